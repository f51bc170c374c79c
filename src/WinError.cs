using static System.Runtime.InteropServices.UnmanagedType;
using static System.Runtime.InteropServices.CharSet;
using DWORD = System.UInt32;
using FARPROC = System.IntPtr;
using UINT = System.UInt32;
using INT = System.Int32;
using BOOL = System.Int32;
using HMODULE = System.IntPtr;
using HWND = System.IntPtr;
using HANDLE = System.IntPtr;

namespace Telbetra.Framework.Interop.Win32
{
    /// <summary>Managed constant class for "WinError".</summary>
    public static class WinError
    {
        // Generic defines 
        #region WinError_Generic_Defines
        /// <summary>SDK constant equal to "258"</summary>
        public const int Wait_Timeout = 258;
        #endregion WinError_Generic_Defines
    }
}
