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
    /// <summary>Managed wrapper class for unmanaged type "EnumResLangProc".</summary>
    public delegate int EnumResLangProc(nint hModule, nint lpszType, nint lpszName, short wIDLanguage, nint lParam);
}
