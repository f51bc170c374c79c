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
using LPCTSTR = System.String;
using LPTSTR = System.String;
using WORD = System.UInt16;
using BYTE = System.Byte;
using WPARAM = System.IntPtr;
using LPARAM = System.IntPtr;
using LRESULT = System.IntPtr;
using LONG = System.Int32;
using CCHAR = System.Char;
using CHAR = System.Char;
using LANGID = System.Int16;
using LCID = System.Int32;
using LCTYPE = System.Int32;
using LPSTR = System.String;
using LPWSTR = System.String;
using SHORT = System.Int16;
using USHORT = System.UInt16;
using DEVMODE = System.IntPtr;
using DWORD_PTR = System.UIntPtr;

namespace Telbetra.Framework.Interop.Win32
{
    /// <summary>Managed constant class for "WinNLS".</summary>
    public static class WinNls
    {
        /// <summary>SDK constant equal to "0"
        /// ANSI Code Page
        /// </summary>
        public const int Cp_Acp = 0;

        /// <summary>SDK constant equal to "1"
        /// OEM Code Page
        /// </summary>
        public const int Cp_OemCp = 1;

        /// <summary>SDK constant equal to "2"
        /// </summary>
        public const int Cp_MacCp = 2;

        /// <summary>SDK constant equal to "3"
        /// Current Thread ANSI code page
        /// </summary>
        public const int Cp_Thread_Acp = 3;

        /// <summary>SDK constant equal to "42"
        /// Symbol code page
        /// </summary>
        public const int Cp_Symbol = 42;

        /// <summary>SDK constant equal to "65000"
        /// UTF-7 code page.
        /// </summary>
        public const int Cp_Utf7 = 65000;

        /// <summary>SDK constant equal to "65001"
        /// UTF-8 code page.
        /// </summary>
        public const int Cp_Utf8 = 65001;

        /// <summary>SDK constant equal to "12"
        /// Maximum leadbytes in a DBCS character
        /// </summary>
        public const int Max_LeadBytes = 12;

        /// <summary>SDK constant equal to "2"
        /// Maximum length of a default character in any code page.
        /// </summary>
        public const int Max_DefaultChar = 2;

        /// <summary>SDK constant equal to "0x00000001"
        /// Use precomposed characters.
        /// </summary>
        public const int Mb_PreComposed = 1;

        /// <summary>SDK constant equal to "0x00000002"
        /// Use composite characters.
        /// </summary>
        public const int Mb_Composite = 2;

        /// <summary>SDK constant equal to "0x00000004"
        /// Use glyph characters instead of control characters.
        /// </summary>
        public const int Mb_UseGlyphChars = 4;

        /// <summary>SDK constant equal to "0x00000008"
        /// Generate error for invalid chars
        /// </summary>
        public const int Mb_Err_Invalid_Chars = 8;

        /// <summary>SDK constant equal to "0x00000200"
        /// Convert composite characters to precomposed characters.
        /// </summary>
        public const int Wc_CompositeCheck = 512;

        /// <summary>SDK constant equal to "0x00000010"
        /// Throw away nonspacing chars
        /// </summary>
        public const int Wc_DiscardNs = 16;


        /// <summary>SDK constant equal to "0x00000020"
        /// Generate separate characters.
        /// </summary>
        public const int Wc_SepChars = 32;

        /// <summary>SDK constant equal to "0x00000040"
        /// </summary>
        public const int Wc_DefaultChar = 64;

        /// <summary>SDK constant equal to "0x00000080"
        /// Error for invalid chars
        /// </summary>
        public const int Wc_ErrInvalidChars = 128;

        /// <summary>SDK constant equal to "0x00000400"
        /// Do not use best fit characters.
        /// </summary>
        public const int Wc_NoBestFitChars = 1024;
    }
}
