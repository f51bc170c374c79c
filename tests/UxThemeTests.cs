/*
 * Checks that theming reports active, that a theme colour comes back as an opaque Color, and what
 * CloseThemeData returns for zero and non-zero handles.
 */
using System;
using System.Drawing;

namespace Telbetra.Framework.Interop.Win32.Tests
{
    public class UxThemeTests
    {
        [Fact]
        public void ThemeColoursComeFromTheColourRef()
        {
            Assert.True(UxTheme.IsThemeActive());
            Assert.Equal(Color.FromArgb(255, 0, 120, 215), UxTheme.GetThemeSysColor((IntPtr) 0x7000, WinUser.Color_Highlight));
            Assert.Equal(unchecked((int) 0x80070006), UxTheme.CloseThemeData(IntPtr.Zero));
            Assert.Equal(0, UxTheme.CloseThemeData((IntPtr) 0x7000));
        }
    }
}
