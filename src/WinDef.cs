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
using WNDPROC = Telbetra.Framework.Interop.Win32.WndProc;

namespace Telbetra.Framework.Interop.Win32
{
    /// <summary>Managed wrapper class for unmanaged type "WinDef".</summary>
    public static class WinDef
    {
        /// <summary>SDK constant equal to "0".</summary>
        public const int False = 0;

        /// <summary>SDK constant equal to "1".</summary>
        public const int True = 1;
    }
}
