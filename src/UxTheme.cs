using System.Runtime.InteropServices;
using static System.IntPtr;
using static System.Runtime.InteropServices.UnmanagedType;
using Color = System.Drawing.Color;
using IntPtr = System.IntPtr;

namespace Telbetra.Framework.Interop.Win32
{
    /// <summary>Managed wrapper class for unmanaged type "UxTheme".</summary>
    public static class UxTheme
    {
        /// <summary>
        /// Managed wrapper function for unmanaged type "CloseThemeData".
        /// <para>Original C++ signature: "HRESULT CloseThemeData (HTHEME)"</para>
        /// </summary>
        public static unsafe int CloseThemeData(IntPtr hTheme)
        {
            // The HRESULT from the native call is returned unchanged as an int; callers check it
            // themselves.
            return Module1.CloseThemeData(hTheme.ToPointer());
        }

        /// <summary>
        /// Managed wrapper function for unmanaged type "GetThemeSysColor".
        /// <para>Original C++ signature: "COLORREF GetThemeSysColor (HTHEME,int)"</para>
        /// </summary>
        public static unsafe Color GetThemeSysColor(IntPtr hTheme, int iColorID)
        {
            // The native COLORREF packs red in the low byte, then green, then blue, with the top
            // byte unused.
            var rgb = Module1.GetThemeSysColor(hTheme.ToPointer(), iColorID);
            // Alpha is always forced to 255. Red, green and blue come from the low, middle and
            // high bytes, so 0x00FF8000 gives R=0x00, G=0x80, B=0xFF.
            return Color.FromArgb(255, (byte)(rgb & 0xFF), (byte)((rgb >> 8) & 0xFF), (byte)((rgb >> 16) & 0xFF));
        }

        /// <summary>
        /// Managed wrapper function for unmanaged type "IsThemeActive".
        /// <para>Original C++ signature: "BOOL IsThemeActive ()"</para>
        /// </summary>
        [return: MarshalAs(U1)]
        public static bool IsThemeActive()
        {
            // Only an exact 1 counts as true; any other nonzero value is read as false.
            return Module1.IsThemeActive() == 1;
        }
    }
}
