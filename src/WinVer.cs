using System.Runtime.InteropServices;

using static Telbetra.Framework.Interop.Win32.WinBase;
using static Telbetra.Framework.Interop.Win32.WinDef;
using static Telbetra.Framework.Interop.Win32.WinVer;
using static System.IntPtr;
using static System.Runtime.InteropServices.UnmanagedType;
using Color = System.Drawing.Color;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;
using Size = System.Drawing.Size;
using WNDPROC = Telbetra.Framework.Interop.Win32.WndProc;
using LPTSTR = System.String;
using DWORD = System.UInt32;
using FARPROC = System.IntPtr;
using UINT = System.UInt32;
using INT = System.Int32;
using BOOL = System.Int32;
using HMODULE = System.IntPtr;
using HWND = System.IntPtr;
using HANDLE = System.IntPtr;
using LPARAM = System.IntPtr;

namespace Telbetra.Framework.Interop.Win32
{
    /// <summary>Managed wrapper class for unmanaged type "WinVer".</summary>
    public static class WinVer
    {
        /// <summary>SDK constant equal to "1".</summary>
        public const short Vs_Version_Info = 1;

        /// <summary>SDK constant equal to "100U".</summary>
        public const short Vs_User_Defined = 100;

        /// <summary>SDK constant equal to "0xFEEF04BD".</summary>
        public const int Vs_Ffi_Signature = unchecked((int)0xFEEF04BD);

        /// <summary>SDK constant equal to "0x00010000L".</summary>
        public const int Vs_Ffi_StrucVersion = unchecked((int)0x00010000);

        /// <summary>SDK constant equal to "0x0000003FL".</summary>
        public const int Vs_Ffi_FileFlagsMask = unchecked((int)0x0000003F);

        /// <summary>SDK constant equal to "0x00000001L".</summary>
        public const int Vs_Ff_Debug = unchecked((int)0x00000001);

        /// <summary>SDK constant equal to "0x00000002L".</summary>
        public const int Vs_Ff_PreRelease = unchecked((int)0x00000002);

        /// <summary>SDK constant equal to "0x00000004L".</summary>
        public const int Vs_Ff_Patched = unchecked((int)0x00000004);

        /// <summary>SDK constant equal to "0x00000008L".</summary>
        public const int Vs_Ff_PrivateBuild = unchecked((int)0x00000008);

        /// <summary>SDK constant equal to "0x00000010L".</summary>
        public const int Vs_Ff_InfoInferred = unchecked((int)0x00000010);

        /// <summary>SDK constant equal to "0x00000020L".</summary>
        public const int Vs_Ff_SpecialBuild = unchecked((int)0x00000020);

        /// <summary>SDK constant equal to "0x00000000L".</summary>
        public const int Vos_Unknown = unchecked((int)0x00000000);

        /// <summary>SDK constant equal to "0x00010000L".</summary>
        public const int Vos_DOS = unchecked((int)0x00010000);

        /// <summary>SDK constant equal to "0x00020000L".</summary>
        public const int Vos_OS216 = unchecked((int)0x00020000);

        /// <summary>SDK constant equal to "0x00030000L".</summary>
        public const int Vos_OS232 = unchecked((int)0x00030000);

        /// <summary>SDK constant equal to "0x00040000L".</summary>
        public const int Vos_NT = unchecked((int)0x00040000);

        /// <summary>SDK constant equal to "0x00050000L".</summary>
        public const int Vos_WinCE = unchecked((int)0x00050000);

        /// <summary>SDK constant equal to "0x00010001L".</summary>
        public const int Vos_DOS_Windows16 = unchecked((int)0x00010001);

        /// <summary>SDK constant equal to "0x00010004L".</summary>
        public const int Vos_DOS_Windows32 = unchecked((int)0x00010004);

        /// <summary>SDK constant equal to "0x00020002L".</summary>
        public const int Vos_OS216_PM16 = unchecked((int)0x00020002);

        /// <summary>SDK constant equal to "0x00030003L".</summary>
        public const int Vos_OS232_PM32 = unchecked((int)0x00030003);

        /// <summary>SDK constant equal to "0x00040004L".</summary>
        public const int Vos_NT_Windows32 = unchecked((int)0x00040004);

        /// <summary>SDK constant equal to "0x00000000L".</summary>
        public const int Vft_Unknown = unchecked((int)0x00000000);

        /// <summary>SDK constant equal to "0x00000001L".</summary>
        public const int Vft_App = unchecked((int)0x00000001);

        /// <summary>SDK constant equal to "0x00000002L".</summary>
        public const int Vft_Dll = unchecked((int)0x00000002);

        /// <summary>SDK constant equal to "0x00000003L".</summary>
        public const int Vft_Drv = unchecked((int)0x00000003);

        /// <summary>SDK constant equal to "0x00000004L".</summary>
        public const int Vft_Font = unchecked((int)0x00000004);

        /// <summary>SDK constant equal to "0x00000005L".</summary>
        public const int Vft_Vxd = unchecked((int)0x00000005);

        /// <summary>SDK constant equal to "0x00000007L".</summary>
        public const int Vft_Static_Lib = unchecked((int)0x00000007);

        /// <summary>SDK constant equal to "0x00000000L".</summary>
        public const int Vft2_Unknown = unchecked((int)0x00000000);

        /// <summary>SDK constant equal to "0x00000001L".</summary>
        public const int Vft2_Drv_Printer = unchecked((int)0x00000001);

        /// <summary>SDK constant equal to "0x00000002L".</summary>
        public const int Vft2_Drv_Keyboard = unchecked((int)0x00000002);

        /// <summary>SDK constant equal to "0x00000003L".</summary>
        public const int Vft2_Drv_Language = unchecked((int)0x00000003);

        /// <summary>SDK constant equal to "0x00000004L".</summary>
        public const int Vft2_Drv_Display = unchecked((int)0x00000004);

        /// <summary>SDK constant equal to "0x00000005L".</summary>
        public const int Vft2_Drv_Mouse = unchecked((int)0x00000005);

        /// <summary>SDK constant equal to "0x00000006L".</summary>
        public const int Vft2_Drv_Network = unchecked((int)0x00000006);

        /// <summary>SDK constant equal to "0x00000007L".</summary>
        public const int Vft2_Drv_System = unchecked((int)0x00000007);

        /// <summary>SDK constant equal to "0x00000008L".</summary>
        public const int Vft2_Drv_Installable = unchecked((int)0x00000008);

        /// <summary>SDK constant equal to "0x00000009L".</summary>
        public const int Vft2_Drv_Sound = unchecked((int)0x00000009);

        /// <summary>SDK constant equal to "0x0000000AL".</summary>
        public const int Vft2_Drv_Comm = unchecked((int)0x0000000A);

        /// <summary>SDK constant equal to "0x0000000BL".</summary>
        public const int Vft2_Drv_InputMethod = unchecked((int)0x0000000B);

        /// <summary>SDK constant equal to "0x0000000CL".</summary>
        public const int Vft2_Drv_VersionedPrinter = unchecked((int)0x0000000C);

        /// <summary>SDK constant equal to "0x00000001L".</summary>
        public const int Vft2_Font_Raster = unchecked((int)0x00000001);

        /// <summary>SDK constant equal to "0x00000002L".</summary>
        public const int Vft2_Font_Vector = unchecked((int)0x00000002);

        /// <summary>SDK constant equal to "0x00000003L".</summary>
        public const int Vft2_Font_TrueType = unchecked((int)0x00000003);
    }
}
