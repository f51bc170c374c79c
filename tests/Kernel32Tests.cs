/*
 * Checks the Kernel32 wrappers. One test lays out the library's own DLL bytes in LocalAlloc memory
 * and looks up its version resource. It then checks how each failed lookup reports its error. The
 * other test covers zeroed allocation, event and handle calls, per-thread IDs and console
 * ownership, and each failure's GetLastError value.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace Telbetra.Framework.Interop.Win32.Tests
{
    public class Kernel32Tests
    {
        [Fact]
        public void VersionResourceIsFoundInTheLibrarysOwnImage()
        {
            // The library's DLL, its file bytes in memory, as LoadLibraryEx with
            // Load_Library_As_Datafile would map it.
            byte[] image = File.ReadAllBytes(typeof(Kernel32).Assembly.Location);
            // LPtr memory is fixed, so the returned handle doubles as a pointer and Marshal.Copy
            // can write the file's bytes straight into it.
            IntPtr module = Kernel32.LocalAlloc(WinBase.LPtr, image.Length);
            Marshal.Copy(image, 0, module, image.Length);
            try
            {
                short neutral = (short) WinNT.MakeLangId(WinNT.Lang_Neutral, WinNT.Sublang_Neutral);
                IntPtr info = Kernel32.FindResourceEx(module, WinUser.Rt_Version, (IntPtr) WinVer.Vs_Version_Info, neutral);
                Assert.NotEqual(IntPtr.Zero, info);
                int size = Kernel32.SizeOfResource(module, info);
                IntPtr data = Kernel32.LockResource(Kernel32.LoadResource(module, info));
                // VS_VERSIONINFO: three WORDs and the key "VS_VERSION_INFO", padded to 40 bytes,
                // then VS_FIXEDFILEINFO.
                Assert.True(size > 40 + 52);
                // VS_FIXEDFILEINFO's signature sits at byte 40. VS_VERSIONINFO's first WORD is its
                // total length, which must equal the resource size.
                Assert.Equal(WinVer.Vs_Ffi_Signature, Marshal.ReadInt32(data, 40));
                Assert.Equal(size, Marshal.ReadInt16(data));

                // Each failing lookup leaves its own error code: a wrong type, a wrong name, a
                // language with no resource (0x0407), and a zero module all report different
                // values.
                Assert.Equal(IntPtr.Zero, Kernel32.FindResourceEx(module, (IntPtr) 2, (IntPtr) WinVer.Vs_Version_Info, neutral));
                Assert.Equal(1813, Kernel32.GetLastError);
                Assert.Equal(IntPtr.Zero, Kernel32.FindResourceEx(module, WinUser.Rt_Version, (IntPtr) 2, neutral));
                Assert.Equal(1814, Kernel32.GetLastError);
                Assert.Equal(IntPtr.Zero, Kernel32.FindResourceEx(module, WinUser.Rt_Version, (IntPtr) WinVer.Vs_Version_Info, 0x0407));
                Assert.Equal(1815, Kernel32.GetLastError);
                Assert.Equal(IntPtr.Zero, Kernel32.FindResourceEx(IntPtr.Zero, WinUser.Rt_Version, (IntPtr) WinVer.Vs_Version_Info, neutral));
                Assert.Equal(1812, Kernel32.GetLastError);

                Assert.Equal(0, Kernel32.FreeResource(data));
                Assert.Equal(WinDef.True, Kernel32.FreeLibrary(module));
            }
            finally
            {
                // LocalFree returns zero on success. The finally block frees the block even when
                // an assertion above throws.
                Assert.Equal(IntPtr.Zero, Kernel32.LocalFree(module));
            }
        }

        [Fact]
        public void MemoryEventsThreadsAndConsole()
        {
            IntPtr block = Kernel32.LocalAlloc(WinBase.LPtr, 64);
            Assert.NotEqual(IntPtr.Zero, block);
            // LPtr memory comes back zeroed, so all 64 bytes must read 0. A flag value of 0x1000
            // is refused with error 87.
            for (int i = 0; i < 64; i++)
                Assert.Equal(0, Marshal.ReadByte(block, i));
            Assert.Equal(IntPtr.Zero, Kernel32.LocalFree(block));
            Assert.Equal(IntPtr.Zero, Kernel32.LocalAlloc(0x1000, 64));
            Assert.Equal(87, Kernel32.GetLastError);

            Assert.Equal(WinDef.True, Kernel32.SetEvent((IntPtr) 0x5000));
            Assert.Equal(WinDef.True, Kernel32.CloseHandle((IntPtr) 0x5000));
            // A zero handle makes both SetEvent and CloseHandle fail with error 6.
            Assert.Equal(WinDef.False, Kernel32.SetEvent(IntPtr.Zero));
            Assert.Equal(6, Kernel32.GetLastError);
            Assert.Equal(WinDef.False, Kernel32.CloseHandle(IntPtr.Zero));
            Assert.Equal(6, Kernel32.GetLastError);

            int here = Kernel32.GetCurrentThreadId(), there = 0;
            var thread = new Thread(() => there = Kernel32.GetCurrentThreadId());
            thread.Start();
            // Join makes the other thread's write to there visible here. Each thread gets its own
            // ID, and this thread's ID stays the same afterwards.
            thread.Join();
            Assert.Equal(here, Kernel32.GetCurrentThreadId());
            Assert.NotEqual(here, there);

            // A process holds at most one console, so a second AllocConsole fails. Likewise,
            // freeing the console twice fails the second time.
            Assert.True(Kernel32.AllocConsole());
            Assert.False(Kernel32.AllocConsole());
            Assert.True(Kernel32.FreeConsole());
            Assert.False(Kernel32.FreeConsole());

            Assert.Equal(437, Kernel32.GetOEMCP());
            Assert.Equal(WinDef.True, Kernel32.EndUpdateResource((IntPtr) 0x6000, WinDef.False));
        }
    }
}
