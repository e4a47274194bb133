using System;

namespace Melratia.wdapi_dotnet
{
    /// <summary>
    /// Pairs a managed event callback with its user data pointer, so both can be passed through a
    /// single native context.
    /// </summary>
    struct dotnet_ctx_t
    {
        internal Melratia.wdapi_dotnet.EVENT_HANDLER_DOTNET func;
        internal IntPtr pData;
    }
}
