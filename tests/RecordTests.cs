/*
 * Checks the managed records and helpers that mirror Win32 macros and structures without calling
 * native code. It covers RGB and language-ID packing, LogFont's face-name limit, CopyDataStruct's
 * equality operators, and Clone on each record. Clone must produce an equal copy that no longer
 * changes when the original is modified.
 */
using System;
using System.Drawing;

namespace Telbetra.Framework.Interop.Win32.Tests
{
    public class RecordTests
    {
        [Fact]
        public void RgbPutsRedLowAndKeepsOnlyTheLowByteOfEachComponent()
        {
            // Red takes the low byte: 1 | 2 << 8 | 3 << 16 = 0x030201. 300 is 0x12C, so only its
            // low byte 0x2C survives. As blue, that byte lands at bits 16 to 23, giving 0x2C0000.
            Assert.Equal(0x030201, WinGdi.Rgb((byte) 1, (byte) 2, (byte) 3));
            Assert.Equal(0x2C, WinGdi.Rgb((short) 300, (short) 0, (short) 0));
            Assert.Equal(0x2C, WinGdi.Rgb(300, 0, 0));
            Assert.Equal(0x2C0000, WinGdi.Rgb(0, 0, 300));
        }

        [Fact]
        public void LanguageIdsPackAsTheSdkMacrosDo()
        {
            // The sublanguage goes above bit 10 and the primary language below it: 1 << 10 | 0x09
            // = 0x0409. MakeLcid places the sort ID above bit 16, so the default sort leaves 0x409
            // unchanged.
            Assert.Equal(0x0409, WinNT.MakeLangId(WinNT.Lang_English, WinNT.Sublang_English_Us));
            Assert.Equal(0x409, WinNT.MakeLcid(0x0409, WinNT.Sort_Default));
            // Only the low 16 bits are kept, so -1 gives 0xFFFF, which is 65535.
            Assert.Equal(65535, WinNT.LangIdFromLcid(-1));
        }

        [Fact]
        public void LogFontFaceNameKeeps31CharactersAndRejectsLongerOrNull()
        {
            var font = new LogFont();
            font.lfFaceName = new string('a', 31);
            Assert.Equal(new string('a', 31), font.lfFaceName);
            // The ArgumentException names the setter's implicit parameter, value. A rejected
            // assignment leaves the earlier name in place.
            Assert.Equal("value", Assert.Throws<ArgumentException>(() => font.lfFaceName = new string('b', 32)).ParamName);
            Assert.Throws<ArgumentNullException>(() => font.lfFaceName = null);
            Assert.Equal(new string('a', 31), font.lfFaceName);
        }

        [Fact]
        public void CopyDataStructComparesAllThreeFields()
        {
            var a = new CopyDataStruct { dwData = (IntPtr) 1, cbData = 2, lpData = (IntPtr) 3 };
            var b = new CopyDataStruct { dwData = (IntPtr) 1, cbData = 2, lpData = (IntPtr) 3 };
            // The Equals overloads, ==, != and GetHashCode must all agree. The loop changes one
            // field at a time, so every field takes part in the comparison.
            Assert.True(a.Equals(b));
            Assert.True(a == b);
            Assert.False(a != b);
            Assert.Equal(a.GetHashCode(), b.GetHashCode());
            Assert.True(a.Equals((object) b));
            foreach (var other in new[]
            {
                new CopyDataStruct { dwData = (IntPtr) 9, cbData = 2, lpData = (IntPtr) 3 },
                new CopyDataStruct { dwData = (IntPtr) 1, cbData = 9, lpData = (IntPtr) 3 },
                new CopyDataStruct { dwData = (IntPtr) 1, cbData = 2, lpData = (IntPtr) 9 },
            })
            {
                Assert.False(a.Equals(other));
                Assert.False(a == other);
                Assert.True(a != other);
            }
            // null and a value of another type are both unequal, not errors.
            Assert.False(a.Equals(null));
            Assert.False(a.Equals("not a CopyDataStruct"));
        }

        [Fact]
        public void ClonesAreEqualCopiesThatDoNotFollowTheOriginal()
        {
            var cpInfo = new CpInfo { MaxCharSize = 2 };
            cpInfo.DefaultChar[0] = 0x3F;
            cpInfo.LeadByte[0] = 0x81;
            // Clone copies the DefaultChar and LeadByte arrays rather than sharing them. Zeroing
            // the original's first bytes afterwards leaves the copy's 0x3F and 0x81 in place.
            var cpCopy = (CpInfo) cpInfo.Clone();
            Assert.Equal(2, cpCopy.MaxCharSize);
            Assert.Equal(cpInfo.DefaultChar, cpCopy.DefaultChar);
            Assert.Equal(cpInfo.LeadByte, cpCopy.LeadByte);
            cpInfo.MaxCharSize = 1;
            cpInfo.DefaultChar[0] = 0;
            cpInfo.LeadByte[0] = 0;
            Assert.Equal(2, cpCopy.MaxCharSize);
            Assert.Equal(0x3F, cpCopy.DefaultChar[0]);
            Assert.Equal(0x81, cpCopy.LeadByte[0]);

            var font = new LogFont { lfHeight = 12, lfWeight = WinGdi.Fw_Bold, lfItalic = true, lfCharSet = 2, lfFaceName = "Arial" };
            // The original's height, italic flag and face name are changed after cloning, and the
            // copy must keep 12, true and Arial.
            var fontCopy = (LogFont) font.Clone();
            font.lfHeight = 1;
            font.lfItalic = false;
            font.lfFaceName = "Other";
            Assert.Equal(12, fontCopy.lfHeight);
            Assert.Equal(WinGdi.Fw_Bold, fontCopy.lfWeight);
            Assert.True(fontCopy.lfItalic);
            Assert.Equal(2, fontCopy.lfCharSet);
            Assert.Equal("Arial", fontCopy.lfFaceName);

            var header = new RgnDataHeader { dwSize = 32, iType = WinGdi.Rdh_Rectangles, nCount = 1, nRgnSize = 16, rcBound = new Rectangle(1, 2, 3, 4) };
            // Changing the count and bounds on the original must not reach the copy's nCount or
            // rcBound.
            var headerCopy = (RgnDataHeader) header.Clone();
            header.nCount = 0;
            header.rcBound = Rectangle.Empty;
            Assert.Equal(32, headerCopy.dwSize);
            Assert.Equal(WinGdi.Rdh_Rectangles, headerCopy.iType);
            Assert.Equal(1, headerCopy.nCount);
            Assert.Equal(16, headerCopy.nRgnSize);
            Assert.Equal(new Rectangle(1, 2, 3, 4), headerCopy.rcBound);

            var time = new SystemTime { wYear = 2026, wMonth = 12, wDayOfWeek = 1, wDay = 14, wHour = 4, wMinute = 5, wSecond = 6, wMilliseconds = 7 };
            // The array lists the copy's fields in declaration order, so a field Clone drops or
            // mixes up shows as a mismatch.
            var timeCopy = (SystemTime) time.Clone();
            time.wYear = 1;
            time.wMilliseconds = 0;
            Assert.Equal(new short[] { 2026, 12, 1, 14, 4, 5, 6, 7 }, new[] { timeCopy.wYear, timeCopy.wMonth, timeCopy.wDayOfWeek, timeCopy.wDay, timeCopy.wHour, timeCopy.wMinute, timeCopy.wSecond, timeCopy.wMilliseconds });

            var message = new Msg { hwnd = (IntPtr) 1, message = 2, wParam = (IntPtr) 3, lParam = (IntPtr) 4, time = 5, pt = new Point(6, 7) };
            // The message number and point are changed on the original after cloning. The copy
            // must keep all six values it was made with.
            var messageCopy = (Msg) message.Clone();
            message.message = 0;
            message.pt = Point.Empty;
            Assert.Equal((IntPtr) 1, messageCopy.hwnd);
            Assert.Equal(2, messageCopy.message);
            Assert.Equal((IntPtr) 3, messageCopy.wParam);
            Assert.Equal((IntPtr) 4, messageCopy.lParam);
            Assert.Equal(5, messageCopy.time);
            Assert.Equal(new Point(6, 7), messageCopy.pt);
        }

        [Fact]
        public void RgnDataCloneHasItsOwnRectangleArray()
        {
            // Buffer's setter is internal, so the rectangles go in as the assembly itself would put them
            var region = new RgnData();
            // Reflection reaches the internal setter through the public property, so the test can
            // fill Buffer the way the assembly itself would.
            typeof(RgnData).GetProperty("Buffer").SetValue(region, new[] { new Rectangle(1, 2, 3, 4), new Rectangle(5, 6, 7, 8) });
            var copy = (RgnData) region.Clone();
            // Equal compares the arrays element by element, while NotSame demands separate array
            // instances. The rdh header must likewise be a separate object.
            Assert.Equal(region.Buffer, copy.Buffer);
            Assert.NotSame(region.Buffer, copy.Buffer);
            Assert.NotSame(region.rdh, copy.rdh);
        }
    }
}
