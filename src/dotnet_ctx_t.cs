using System;

namespace Melratia.wdapi_dotnet
{
    /// <summary>
    /// Managed event callback: receives the native event and the user data pointer that
    /// dotnet_ctx_t carries beside it.
    /// </summary>
    public delegate void EVENT_HANDLER_DOTNET(IntPtr pEvent, IntPtr pData);

    /// <summary>
    /// Pairs a managed event callback with its user data pointer, so both can be passed through a
    /// single native context.
    /// </summary>
    struct dotnet_ctx_t
    {
        internal EVENT_HANDLER_DOTNET func;
        internal IntPtr pData;
    }
}
