/*
 * Exercises the Gdi32 wrappers, along with the User32 calls that hand out device contexts and
 * destroy icons. Each test follows one handle through its life: get or create it, use it, check
 * the previous object or colour each call returns, then delete it and check that further use
 * fails. RegionsAndPaths also probes single points to pin down fill modes, combine modes and how
 * paths are consumed.
 */
using System;
using System.Drawing;
using System.Linq;

namespace Telbetra.Framework.Interop.Win32.Tests
{
    public class Gdi32Tests
    {
        [Fact]
        public void DeviceContextsAndDrawing()
        {
            IntPtr window = (IntPtr) 0x60001;
            IntPtr windowDc = User32.GetDC(window);
            Assert.NotEqual(IntPtr.Zero, windowDc);
            // A DC must be released with the window it came from. A mismatched window fails, and a
            // second release of the same DC fails too.
            Assert.Equal(0, User32.ReleaseDC((IntPtr) 0x60002, windowDc));
            Assert.Equal(1, User32.ReleaseDC(window, windowDc));
            Assert.Equal(0, User32.ReleaseDC(window, windowDc));

            IntPtr dc = Gdi32.CreateCompatibleDC(IntPtr.Zero);
            IntPtr bitmap = Gdi32.CreateCompatibleBitmap(dc, 10, 10);
            // A fresh memory DC already holds a bitmap, and SelectObject returns the object of the
            // same kind that it replaces. Selecting firstBitmap back therefore returns ours.
            IntPtr firstBitmap = Gdi32.SelectObject(dc, bitmap);
            Assert.NotEqual(IntPtr.Zero, firstBitmap);
            Assert.Equal(bitmap, Gdi32.SelectObject(dc, firstBitmap));
            IntPtr brush = Gdi32.CreateSolidBrush(WinGdi.Rgb(255, 0, 0));
            // The default brush of a new DC is the stock white brush, and the default pen is the
            // stock black pen.
            Assert.Equal(Gdi32.GetStockObject(WinGdi.WhiteBrush), Gdi32.SelectObject(dc, brush));
            IntPtr pen = Gdi32.CreatePen(WinGdi.Ps_Solid, 1, WinGdi.Rgb(0, 0, 255));
            Assert.Equal(Gdi32.GetStockObject(WinGdi.BlackPen), Gdi32.SelectObject(dc, pen));
            Assert.Equal(IntPtr.Zero, Gdi32.GetStockObject(9));

            // Text colour starts black and background colour starts white. Each setter hands back
            // the colour it replaced.
            Assert.Equal(WinGdi.Rgb(0, 0, 0), Gdi32.SetTextColor(dc, WinGdi.Rgb(255, 0, 0)));
            Assert.Equal(WinGdi.Rgb(255, 0, 0), Gdi32.SetTextColor(dc, WinGdi.Rgb(0, 0, 0)));
            Assert.Equal(WinGdi.Rgb(255, 255, 255), Gdi32.SetBkColor(dc, WinGdi.Rgb(0, 128, 0)));

            Assert.True(Gdi32.Rectangle(dc, 0, 0, 10, 10));
            Assert.True(Gdi32.Ellipse(dc, 0, 0, 10, 10));
            Assert.True(Gdi32.AngleArc(dc, 5, 5, 4, 0f, 90f));
            Assert.True(Gdi32.SetPixelV(dc, 1, 1, WinGdi.Rgb(0, 0, 0)));
            // Blackness uses no source, so a null source DC is accepted. SrcCopy reads from the
            // source, so the same call then fails.
            Assert.True(Gdi32.BitBlt(dc, 0, 0, 10, 10, IntPtr.Zero, 0, 0, WinGdi.Blackness));
            Assert.False(Gdi32.BitBlt(dc, 0, 0, 10, 10, IntPtr.Zero, 0, 0, WinGdi.SrcCopy));
            IntPtr source = Gdi32.CreateCompatibleDC(dc);
            Assert.True(Gdi32.StretchBlt(dc, 0, 0, 10, 10, source, 0, 0, 5, 5, WinGdi.SrcCopy));

            // The brush is swapped out for the stock one before it is deleted. Deleting it a
            // second time fails, while deleting a stock object is still reported as success.
            Assert.Equal(brush, Gdi32.SelectObject(dc, Gdi32.GetStockObject(WinGdi.WhiteBrush)));
            Assert.True(Gdi32.DeleteObject(brush));
            Assert.False(Gdi32.DeleteObject(brush));
            Assert.True(Gdi32.DeleteObject(pen));
            Assert.True(Gdi32.DeleteObject(Gdi32.GetStockObject(WinGdi.BlackPen)));
            Assert.True(Gdi32.DeleteDC(source));
            // Once the source DC is deleted, StretchBlt from it fails, just as drawing on a
            // deleted DC does.
            Assert.False(Gdi32.StretchBlt(dc, 0, 0, 10, 10, source, 0, 0, 5, 5, WinGdi.SrcCopy));
            Assert.True(Gdi32.DeleteDC(dc));
            Assert.False(Gdi32.DeleteDC(dc));
            Assert.False(Gdi32.Rectangle(dc, 0, 0, 10, 10));
            // On a deleted DC, SetTextColor returns -1 instead of a previous colour.
            Assert.Equal(-1, Gdi32.SetTextColor(dc, 0));

            Assert.True(User32.DestroyIcon((IntPtr) 0x60100));
            Assert.False(User32.DestroyIcon(IntPtr.Zero));
        }

        [Fact]
        public void RegionsAndPaths()
        {
            IntPtr rectangle = Gdi32.CreateRectRgn(0, 0, 10, 10);
            // The right and bottom edges are exclusive: (9, 9) is inside the 0..10 rectangle but
            // (10, 5) is not. The ellipse's corner (0, 0) lies outside its curve.
            Assert.True(Gdi32.PtInRegion(rectangle, 0, 0));
            Assert.True(Gdi32.PtInRegion(rectangle, 9, 9));
            Assert.False(Gdi32.PtInRegion(rectangle, 10, 5));
            IntPtr ellipse = Gdi32.CreateEllipticRgn(0, 0, 20, 20);
            Assert.True(Gdi32.PtInRegion(ellipse, 10, 10));
            Assert.False(Gdi32.PtInRegion(ellipse, 0, 0));

            // A five-pointed star, drawn from each point to the second one after it.
            Point[] star = { new Point(50, 10), new Point(74, 82), new Point(12, 38), new Point(88, 38), new Point(26, 82) };
            // The copy lets the later check confirm that CreatePolygonRgn leaves the caller's
            // point array unchanged.
            Point[] drawn = (Point[]) star.Clone();
            IntPtr winding = Gdi32.CreatePolygonRgn(star, star.Length, WinGdi.Winding);
            IntPtr alternate = Gdi32.CreatePolygonRgn(star, star.Length, WinGdi.Alternate);
            // The star's central pentagon is covered twice. Winding fills it, while Alternate
            // leaves it empty because a ray from inside crosses an even number of edges. A tip
            // such as (50, 20) is filled in both modes.
            Assert.True(Gdi32.PtInRegion(winding, 50, 50));
            Assert.False(Gdi32.PtInRegion(alternate, 50, 50));
            Assert.True(Gdi32.PtInRegion(alternate, 50, 20));
            Assert.False(Gdi32.PtInRegion(winding, 10, 80));
            Assert.Equal(drawn, star);
            // Two points cannot make a polygon, so no region is created.
            Assert.Equal(IntPtr.Zero, Gdi32.CreatePolygonRgn(star, 2, WinGdi.Winding));

            // Points only in a, in both, only in b, and in neither.
            IntPtr a = Gdi32.CreateRectRgn(0, 0, 10, 10), b = Gdi32.CreateRectRgn(5, 0, 15, 10);
            // CombineRgn writes into an existing region, so the destination is created first as an
            // empty region.
            IntPtr result = Gdi32.CreateRectRgn(0, 0, 0, 0);
            var expected = new (int Mode, int Complexity, bool[] Inside)[]
            {
                (WinGdi.Rgn_And, WinGdi.ComplexRegion, new[] { false, true, false, false }),
                (WinGdi.Rgn_Or, WinGdi.ComplexRegion, new[] { true, true, true, false }),
                (WinGdi.Rgn_Xor, WinGdi.ComplexRegion, new[] { true, false, true, false }),
                (WinGdi.Rgn_Diff, WinGdi.ComplexRegion, new[] { true, false, false, false }),
                (WinGdi.Rgn_Copy, WinGdi.SimpleRegion, new[] { true, true, false, false }),
            };
            foreach (var (mode, complexity, inside) in expected)
            {
                Assert.Equal(complexity, Gdi32.CombineRgn(result, a, b, mode));
                // a spans x 0..9 and b spans x 5..14 at y = 5. So x = 2 is only in a, 7 is in
                // both, 12 is only in b, and 20 is in neither.
                Assert.Equal(inside, new[] { 2, 7, 12, 20 }.Select(x => Gdi32.PtInRegion(result, x, 5)).ToArray());
            }
            // Mode 6 matches no combine mode, and a zero source handle also makes the call return
            // Error.
            Assert.Equal(WinGdi.Error, Gdi32.CombineRgn(result, a, b, 6));
            Assert.Equal(WinGdi.Error, Gdi32.CombineRgn(result, a, IntPtr.Zero, WinGdi.Rgn_Or));
            Gdi32.CombineRgn(result, a, b, WinGdi.Rgn_Or);
            // a serves as both destination and source. Afterwards (2, 5) has left a, yet result,
            // built earlier from a, still holds it, so combining copies shapes rather than
            // referring to them.
            Assert.Equal(WinGdi.ComplexRegion, Gdi32.CombineRgn(a, a, b, WinGdi.Rgn_And));
            Assert.False(Gdi32.PtInRegion(a, 2, 5));
            Assert.True(Gdi32.PtInRegion(result, 2, 5));

            IntPtr dc = Gdi32.CreateCompatibleDC(IntPtr.Zero);
            // With no path open, both FillPath and EndPath fail.
            Assert.False(Gdi32.FillPath(dc));
            Assert.False(Gdi32.EndPath(dc));
            Assert.True(Gdi32.BeginPath(dc));
            // Drawing starts from the DC's current position at (0, 0). Three lines trace a 20 by
            // 20 square, which the region closes back to the start.
            Assert.True(Gdi32.LineTo(dc, 20, 0));
            Assert.True(Gdi32.LineTo(dc, 20, 20));
            Assert.True(Gdi32.LineTo(dc, 0, 20));
            Assert.True(Gdi32.EndPath(dc));
            IntPtr path = Gdi32.PathToRegion(dc);
            Assert.True(Gdi32.PtInRegion(path, 10, 10));
            Assert.False(Gdi32.PtInRegion(path, 30, 10));
            // PathToRegion consumes the path, so a second call finds none.
            Assert.Equal(IntPtr.Zero, Gdi32.PathToRegion(dc));
            Gdi32.BeginPath(dc);
            Gdi32.LineTo(dc, 0, 0);
            Gdi32.EndPath(dc);
            // StrokeAndFillPath also consumes the path, so the FillPath that follows has nothing
            // to fill.
            Assert.True(Gdi32.StrokeAndFillPath(dc));
            Assert.False(Gdi32.FillPath(dc));
            Assert.True(Gdi32.FillRgn(dc, path, Gdi32.GetStockObject(WinGdi.BlackBrush)));
            // A DC handle passed where a region is expected is rejected.
            Assert.False(Gdi32.FillRgn(dc, dc, Gdi32.GetStockObject(WinGdi.BlackBrush)));
            Gdi32.DeleteDC(dc);
        }

        [Fact]
        public void FontsAreMadeFromAFaceName()
        {
            IntPtr font = Gdi32.CreateFont(-12, 0, 0, 0, WinGdi.Fw_Normal, false, true, false, WinGdi.AnsiCharSet, WinGdi.OutDefaultPrecis, WinGdi.ClipDefaultPrecis, WinGdi.ClearTypeQuality, WinGdi.DefaultPitch | WinGdi.Ff_Swiss, "Segoe UI");
            Assert.NotEqual(IntPtr.Zero, font);
            IntPtr dc = Gdi32.CreateCompatibleDC(IntPtr.Zero);
            IntPtr systemFont = Gdi32.SelectObject(dc, font);
            // The font a new DC starts with is the stock system font.
            Assert.Equal(Gdi32.GetStockObject(WinGdi.SystemFont), systemFont);
            Assert.Equal(font, Gdi32.SelectObject(dc, systemFont));
            Assert.True(Gdi32.DeleteObject(font));
            Assert.True(Gdi32.DeleteDC(dc));

            // A 32-character face name breaks the LogFont limit, so CreateFont throws. A null
            // LogFont yields a zero handle instead of an exception.
            Assert.Throws<ArgumentException>(() => Gdi32.CreateFont(-12, 0, 0, 0, WinGdi.Fw_Normal, false, false, false, 0, 0, 0, 0, 0, new string('x', 32)));
            Assert.Equal(IntPtr.Zero, Gdi32.CreateFontIndirect(null));
        }
    }
}
