/*
 * Holds the numeric constants used with the native WDC library and turns status codes into text.
 * Option values are bit flags: each composite constant is ORed from the base bits, so callers can
 * pass a composite directly or combine base bits themselves. Status text comes from the native
 * Stat2Str export, declared in the internal struct, and the public wrapper turns it into a managed
 * string.
 */
using System;

namespace Melratia.wdapi_dotnet
{
	public struct wdc_lib_consts
    {
        public const int MAX_NAME = 128;
        public const int MAX_DESC = 128;
        
        // ****************************************
        // Data size in bytes
        // ****************************************

        public const uint WDC_SIZE_8 = 1;
        public const uint WDC_SIZE_16 = 2;
        public const uint WDC_SIZE_32 = 4;
        public const uint WDC_SIZE_64 = 8;

        // ****************************************
        // WDC address space
        // ****************************************

        public const int WDC_AD_CFG_SPACE = 255;
        
        // ****************************************
        // Flags for WDC Lib init functions 
        // ****************************************

        public const uint WDC_DRV_OPEN_BASIC = 0x0;
        public const uint WDC_DRV_OPEN_CHECK_VER = 0x1;
        public const uint WDC_DRV_OPEN_REG_LIC = 0x2;
        /// <summary>
        /// Both open checks together: 0x1 | 0x2 = 0x3.
        /// </summary>
        public const uint WDC_DRV_OPEN_ALL = (WDC_DRV_OPEN_CHECK_VER | WDC_DRV_OPEN_REG_LIC);
        
        public const uint WDC_DRV_OPEN_KP = 0x0;
        public const uint WDC_DRV_OPEN_DEFAULT = WDC_DRV_OPEN_ALL;

        // ****************************************
        // Debug monitor receiving methods
        // ****************************************

        public const uint WDC_DBG_OUT_DBM = 0x01;
        public const uint WDC_DBG_OUT_FILE = 0x02;
        public const uint WDC_DBG_LEVEL_ERR = 0x10;
        public const uint WDC_DBG_LEVEL_TRACE = 0x20;
        public const uint WDC_DBG_NONE =  0x100;
        
        /// <summary>
        /// Trace level sent to the debug monitor output: 0x20 | 0x01 = 0x21.
        /// </summary>
        public const uint WDC_DBG_DEFAULT = WDC_DBG_LEVEL_TRACE | WDC_DBG_OUT_DBM;
        
        public const uint WDC_DBG_DBM_ERR = WDC_DBG_OUT_DBM | WDC_DBG_LEVEL_ERR;
        public const uint WDC_DBG_DBM_TRACE = WDC_DBG_OUT_DBM | WDC_DBG_LEVEL_TRACE;
        public const uint WDC_DBG_FILE_ERR = WDC_DBG_OUT_FILE | WDC_DBG_LEVEL_ERR;
        public const uint WDC_DBG_FILE_TRACE = WDC_DBG_OUT_FILE | WDC_DBG_LEVEL_TRACE;
        public const uint WDC_DBG_DBM_FILE_ERR = WDC_DBG_DBM_ERR | WDC_DBG_OUT_FILE;
        public const uint WDC_DBG_DBM_FILE_TRACE = WDC_DBG_DBM_TRACE | WDC_DBG_OUT_FILE;
        /// <summary>
        /// Both outputs at trace level: 0x21 | 0x22 = 0x23, since the shared trace bit merges.
        /// </summary>
        public const uint WDC_DBG_FULL = (WDC_DBG_DBM_TRACE | WDC_DBG_FILE_TRACE);
    }

    internal struct utils_nonmanaged
    {
        /// <summary>
        /// Binds to the native export of the same name, and the returned pointer is read as a
        /// null-terminated 8-bit string.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("wdapi1290.dll", EntryPoint = "Stat2Str")]
        public unsafe static extern sbyte* Stat2Str(UInt32 dwStatus);
    }

    public struct utils
    {
        /// <summary>
        /// Returns the text of a status code, copied from the native library's string.
        /// </summary>
        public unsafe static string Stat2Str(UInt32 dwStatus)
        {
            // The sbyte* constructor copies the bytes up to the first null into a new managed
            // string, so the result no longer depends on the native buffer.
            return new string(utils_nonmanaged.Stat2Str(dwStatus));
        }
    }
}
