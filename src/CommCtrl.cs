using static Telbetra.Framework.Interop.Win32.WinDef;
using static Telbetra.Framework.Interop.Win32.WinError;
using static Telbetra.Framework.Interop.Win32.WinNT;
using static Telbetra.Framework.Interop.Win32.WinNls;
using static System.IntPtr;
using static System.Runtime.InteropServices.UnmanagedType;
using static System.Runtime.InteropServices.CharSet;
using Color = System.Drawing.Color;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;
using Size = System.Drawing.Size;
using WNDPROC = Telbetra.Framework.Interop.Win32.WndProc;
using FARPROC = System.IntPtr;
using BOOL = System.Int32;
using UINT = System.UInt32;
using DWORD = System.UInt32;
using INT = System.Int32;
using HWND = System.IntPtr;
using IntPtr = System.IntPtr;
using HANDLE = System.IntPtr;
using HMODULE = System.IntPtr;

namespace Telbetra.Framework.Interop.Win32
{
    /// <summary>Managed wrapper class for unmanaged type "CommCtrl".</summary>
    public static class CommCtrl
    {
        // Some Messages
        #region CommCtrl_Messages
        /// <summary>SDK constant equal to "(LVM_FIRST + 31)".
        /// Retrieves the handle to the header control used by a list-view control.
        /// To send the message, call the SendMessage function.
        /// <para>If successful, returns the handle to the header control, or NULL if the
        /// list-view control is not in report view.</para>
        /// <para>If unsuccessful, returns an error code.</para>
        /// </summary>
        public const int Lvm_GetHeader = 4127;

        // Constants used in the HEADERITEM struct.
        /// <summary>SDK constant equal to "(HDM_FIRST + 12)".
        /// <para>Sets the attributes of the specified item in a header control.</para>
        /// <para>To send this message, call the SendMessage function.</para>
        /// <para>If successful, returns nonzero.</para>
        /// </summary>
        public const int Hdm_SetItem = 4620;

        /// <summary>SDK constant equal to "0x0004".
        /// Indicates the fmt member is valid. If this flag is not set, the fmt member is ignored.
        /// </summary>
        public const int Hdi_Format = 4;

        /// <summary>SDK constant equal to "0x0000".
        /// Text is aligned with the left edge of the column. Equivalent to LVCFMT_LEFT.
        /// </summary>
        public const int Hdf_Left = 0;

        /// <summary>SDK constant equal to "0x0001".
        /// Text is aligned with the right edge of the column. Equivalent to LVCFMT_RIGHT.
        /// </summary>
        public const int Hdf_Right = 1;

        /// <summary>SDK constant equal to "0x0002".
        /// Text is centered in the column. Equivalent to LVCFMT_CENTER.
        /// </summary>
        public const int Hdf_Center = 2;

        /// <summary>SDK constant equal to "0x4000".
        /// Item displays a string. Equivalent to LVCFMT_STRING.
        /// </summary>
        public const int Hdf_String = 16384;

        /// <summary>SDK constant equal to "0x1000".
        /// Bitmap appears to the right of text. Equivalent to LVCFMT_BITMAP_ON_RIGHT.
        /// </summary>
        public const int Hdf_Bitmap_On_Right = 4096;

        /// <summary>SDK constant equal to "0x0400".
        /// Header displays triangle pointed upward to indicate increasing order.
        /// </summary>
        public const int Hdf_SortUp = 1024;

        /// <summary>SDK constant equal to "0x0200".
        /// Header displays triangle pointed downward to indicate decreasing order.
        /// </summary>
        public const int Hdf_SortDown = 512;
        #endregion CommCtrl_Messages
    }
}
