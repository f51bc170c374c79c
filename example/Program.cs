using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Telbetra.Framework.Interop.Win32.Example
{
    /// <summary>
    /// Runs a few of the library's calls and prints what each gives. On these machines the calls
    /// are answered by the Windows stand-in (stubs/win32), where any non-zero value is a window.
    /// </summary>
    public static class Program
    {
        private const int WM_SETTEXT = 0x000C;

        public static unsafe void Main()
        {
            // A dialog with two child controls.
            IntPtr dialog = (IntPtr) 0x1000, first = (IntPtr) 0x1001, second = (IntPtr) 0x1002;
            foreach (IntPtr control in new[] { first, second })
            {
                User32.SetParent(control, dialog);
                User32.ShowWindow(control, WinUser.Sw_Show);
            }
            User32.ShowWindow(dialog, WinUser.Sw_ShowNormal);
            fixed (char* title = "Example dialog")
                User32.SendMessage(dialog, WM_SETTEXT, IntPtr.Zero, (IntPtr) title);
            var text = new StringBuilder();
            User32.GetWindowText(dialog, text, 256);
            Console.WriteLine("dialog title: {0}", text);
            Console.WriteLine("control after 0x{0:X}: 0x{1:X}", (long) first, (long) User32.GetNextDlgTabItem(dialog, first, false));

            // A rectangle and an ellipse combined into one region.
            IntPtr region = Gdi32.CreateRectRgn(0, 0, 0, 0);
            IntPtr rectangle = Gdi32.CreateRectRgn(0, 0, 100, 50);
            IntPtr ellipse = Gdi32.CreateEllipticRgn(50, 0, 150, 100);
            Console.WriteLine("CombineRgn(Rgn_Or): {0}", Gdi32.CombineRgn(region, rectangle, ellipse, WinGdi.Rgn_Or));
            Console.WriteLine("(10, 10) in region: {0}", Gdi32.PtInRegion(region, 10, 10));
            Console.WriteLine("(10, 90) in region: {0}", Gdi32.PtInRegion(region, 10, 90));
            Gdi32.DeleteObject(rectangle);
            Gdi32.DeleteObject(ellipse);
            Gdi32.DeleteObject(region);

            // The library's own DLL as a module: its bytes laid out as in the file.
            byte[] image = File.ReadAllBytes(typeof(Kernel32).Assembly.Location);
            IntPtr module = Kernel32.LocalAlloc(WinBase.LPtr, image.Length);
            Marshal.Copy(image, 0, module, image.Length);
            IntPtr info = Kernel32.FindResourceEx(module, WinUser.Rt_Version, (IntPtr) WinVer.Vs_Version_Info, (short) WinNT.MakeLangId(WinNT.Lang_Neutral, WinNT.Sublang_Neutral));
            if (info == IntPtr.Zero)
            {
                Console.WriteLine("version resource: not found, error {0}", Kernel32.GetLastError);
            }
            else
            {
                // VS_FIXEDFILEINFO starts 40 bytes in: signature, struct version, then the file version.
                IntPtr data = Kernel32.LockResource(Kernel32.LoadResource(module, info));
                int high = Marshal.ReadInt32(data, 48), low = Marshal.ReadInt32(data, 52);
                Console.WriteLine("version resource: {0} bytes, signature 0x{1:X8}", Kernel32.SizeOfResource(module, info), Marshal.ReadInt32(data, 40));
                Console.WriteLine("file version: {0}.{1}.{2}.{3}", (high >> 16) & 0xFFFF, high & 0xFFFF, (low >> 16) & 0xFFFF, low & 0xFFFF);
            }
            Kernel32.LocalFree(module);

            // The theme's highlight colour.
            Console.WriteLine("highlight colour: {0}", UxTheme.GetThemeSysColor(IntPtr.Zero, WinUser.Color_Highlight));
        }
    }
}
