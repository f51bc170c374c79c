/*
 * Exercises the User32 wrapper with made-up window handles, asserting the return value and side
 * effect each call is expected to have. Each test builds its own state from its own handle range
 * (0x1xxxx, 0x2xxxx and so on), so state set in one test stays out of another's assertions.
 * Several checks depend on call order: a child's visibility follows its parent, only one window
 * holds the update lock at a time, and a queued message is reported by one wait and then gone.
 */
using System;
using System.Linq;
using System.Text;

namespace Telbetra.Framework.Interop.Win32.Tests
{
    // Any non-zero value stands for a window; each test uses handles of its own.
    public unsafe class User32Tests
    {
        /// <summary>
        /// Sent through SendMessage with a pointer to a pinned string, so the window's text is set
        /// from that char buffer.
        /// </summary>
        private const int WM_SETTEXT = 0x000C;
        /// <summary>
        /// Defined here beside the CommCtrl constants; the header test uses it to read a column's
        /// format back.
        /// </summary>
        private const int HDM_GETITEMW = 0x120B;

        [Fact]
        public void WindowState()
        {
            // SetParent returns the previous parent, zero at first; making parent a child of its
            // own child is refused with error 87 and leaves parent with no parent.
            IntPtr parent = (IntPtr) 0x10001, child = (IntPtr) 0x10002, other = (IntPtr) 0x10003;
            Assert.Equal(IntPtr.Zero, User32.SetParent(child, parent));
            Assert.Equal(parent, User32.GetParent(child));
            Assert.Equal(IntPtr.Zero, User32.SetParent(parent, child));
            Assert.Equal(87, Kernel32.GetLastError);
            Assert.Equal(IntPtr.Zero, User32.GetParent(parent));

            // ShowWindow returns the previous visibility, so the first call gives 0; the child
            // still reads as invisible until its parent is shown.
            Assert.Equal(0, User32.ShowWindow(child, WinUser.Sw_Show));
            Assert.Equal(0, User32.IsWindowVisible(child));
            User32.ShowWindow(parent, WinUser.Sw_ShowNormal);
            Assert.Equal(1, User32.IsWindowVisible(child));
            // Hiding returns 1 because the child was visible before the call.
            Assert.Equal(1, User32.ShowWindow(child, WinUser.Sw_Hide));
            Assert.Equal(0, User32.IsWindowVisible(child));

            // EnableWindow returns non-zero only when the window was disabled before the call: 0
            // on the first call, non-zero after disabling.
            Assert.Equal(0, User32.EnableWindow(child, false));
            Assert.Equal(0, User32.IsWindowEnabled(child));
            Assert.NotEqual(0, User32.EnableWindow(child, true));
            Assert.Equal(1, User32.IsWindowEnabled(child));

            // keep leaves position, size and z-order alone, so only the show or hide flag takes
            // effect.
            int keep = WinUser.Swp_NoMove | WinUser.Swp_NoSize | WinUser.Swp_NoZOrder;
            Assert.Equal(1, User32.SetWindowPos(parent, IntPtr.Zero, 0, 0, 0, 0, keep | WinUser.Swp_HideWindow));
            Assert.Equal(0, User32.IsWindowVisible(parent));
            Assert.Equal(1, User32.SetWindowPos(parent, IntPtr.Zero, 0, 0, 0, 0, keep | WinUser.Swp_ShowWindow));
            Assert.Equal(1, User32.IsWindowVisible(parent));

            // Locking other fails while parent holds the lock; passing zero releases it, after
            // which other can take it.
            Assert.Equal(1, User32.LockWindowUpdate(parent));
            Assert.Equal(0, User32.LockWindowUpdate(other));
            Assert.Equal(1, User32.LockWindowUpdate(IntPtr.Zero));
            Assert.Equal(1, User32.LockWindowUpdate(other));
            Assert.Equal(1, User32.LockWindowUpdate(IntPtr.Zero));

            // A zero handle is rejected, and the error is then read from Kernel32.GetLastError.
            Assert.Equal(0, User32.ShowWindow(IntPtr.Zero, WinUser.Sw_Show));
            Assert.Equal(1400, Kernel32.GetLastError);
        }

        [Fact]
        public void ActivationAndInput()
        {
            // SetActiveWindow returns the previously active window, which is how these checks read
            // the current one.
            IntPtr first = (IntPtr) 0x20001, second = (IntPtr) 0x20002;
            User32.SetActiveWindow(first);
            Assert.Equal(first, User32.SetActiveWindow(second));

            // While locked, SetForegroundWindow fails; after unlocking it succeeds and also makes
            // first active. A code other than Lsfw_Lock or Lsfw_Unlock, such as 3, is refused.
            Assert.True(User32.LockSetForegroundWindow(WinUser.Lsfw_Lock));
            Assert.Equal(0, User32.SetForegroundWindow(first));
            Assert.True(User32.LockSetForegroundWindow(WinUser.Lsfw_Unlock));
            Assert.Equal(1, User32.SetForegroundWindow(first));
            Assert.Equal(first, User32.SetActiveWindow(second));
            Assert.False(User32.LockSetForegroundWindow(3));
            Assert.Equal(1, User32.AllowSetForegroundWindow(0));

            // SwitchToThisWindow both shows and activates the window.
            User32.SwitchToThisWindow(first, false);
            Assert.Equal(1, User32.IsWindowVisible(first));
            Assert.Equal(first, User32.SetActiveWindow(second));

            User32.SetFocus(first);
            Assert.Equal(first, User32.GetFocus());
            Assert.Equal(first, User32.SetFocus(second));

            // Releasing capture makes GetCapture return zero afterwards.
            User32.SetCapture(first);
            Assert.Equal(first, User32.GetCapture());
            Assert.True(User32.ReleaseCapture());
            Assert.Equal(IntPtr.Zero, User32.GetCapture());

            // The three controls, parented and shown in this order, form the dialog's tab order.
            IntPtr dialog = (IntPtr) 0x21000;
            IntPtr[] controls = { (IntPtr) 0x21001, (IntPtr) 0x21002, (IntPtr) 0x21003 };
            foreach (IntPtr control in controls)
            {
                User32.SetParent(control, dialog);
                User32.ShowWindow(control, WinUser.Sw_Show);
            }
            // Starting from zero gives the first control; moving forward past the last wraps to
            // the first, and moving backward from the first wraps to the last.
            Assert.Equal(controls[0], User32.GetNextDlgTabItem(dialog, IntPtr.Zero, false));
            Assert.Equal(controls[1], User32.GetNextDlgTabItem(dialog, controls[0], false));
            Assert.Equal(controls[0], User32.GetNextDlgTabItem(dialog, controls[2], false));
            Assert.Equal(controls[2], User32.GetNextDlgTabItem(dialog, controls[0], true));
            // A disabled control is skipped, so forward from controls[0] gives controls[2]; a
            // window with no children gives zero.
            User32.EnableWindow(controls[1], false);
            Assert.Equal(controls[2], User32.GetNextDlgTabItem(dialog, controls[0], false));
            Assert.Equal(IntPtr.Zero, User32.GetNextDlgTabItem((IntPtr) 0x21100, IntPtr.Zero, false));

            int thread = Kernel32.GetCurrentThreadId();
            // Attaching to another thread id succeeds, attaching a thread to itself fails.
            Assert.True(User32.AttachThreadInput(thread, thread + 1, true));
            Assert.False(User32.AttachThreadInput(thread, thread, true));
            Assert.Equal(500, User32.GetDoubleClickTime());
        }

        [Fact]
        public void WindowDataAndText()
        {
            IntPtr window = (IntPtr) 0x30001;
            // SetWindowLong returns the value it replaces: 0 on the first set, then 42 when
            // overwritten with 43; Gwl_Id, never set, reads as 0.
            Assert.Equal(0, User32.SetWindowLong(window, WinUser.Gwl_UserData, 42));
            Assert.Equal(42, User32.SetWindowLong(window, WinUser.Gwl_UserData, 43));
            Assert.Equal(43, User32.GetWindowLong(window, WinUser.Gwl_UserData));
            Assert.Equal(0, User32.GetWindowLong(window, WinUser.Gwl_Id));
            // Class style slots follow the same replace-and-return rule.
            Assert.Equal(0, User32.SetClassLong(window, WinUser.Gcl_Style, WinUser.Cs_DblClks));
            Assert.Equal(WinUser.Cs_DblClks, User32.SetClassLong(window, WinUser.Gcl_Style, WinUser.Cs_OwnDc));
            Assert.Equal(WinUser.Cs_OwnDc, User32.GetClassLong(window, WinUser.Gcl_Style));

            // fixed pins the string so its pointer stays valid during the WM_SETTEXT call.
            fixed (char* title = "Settings")
                Assert.Equal((IntPtr) 1, User32.SendMessage(window, WM_SETTEXT, IntPtr.Zero, (IntPtr) title));
            var text = new StringBuilder();
            Assert.Equal(8, User32.GetWindowText(window, text, 256));
            Assert.Equal("Settings", text.ToString());
            text = new StringBuilder();
            // A buffer size of 5 fits only 4 characters, since one slot is kept for the
            // terminating null.
            Assert.Equal(4, User32.GetWindowText(window, text, 5));
            Assert.Equal("Sett", text.ToString());
            // A null builder still reports the full length, 8.
            Assert.Equal(8, User32.GetWindowText(window, null, 256));
        }

        [Fact]
        public void MessagesAndWaits()
        {
            IntPtr window = (IntPtr) 0x40001;
            IntPtr[] events = Enumerable.Range(0x40100, 8).Select(i => (IntPtr) i).ToArray();
            // With only events[7] signalled, a zero-timeout wait returns its index, 7.
            Assert.Equal(1, Kernel32.SetEvent(events[7]));
            Assert.Equal(7, User32.MsgWaitForMultipleObjects(8, events, false, 0, WinUser.Qs_AllInput));

            // A posted message is reported as index 8, one past the last handle, once; the next
            // wait times out. A quit message behaves the same.
            Assert.Equal(1, User32.PostMessage(window, WinUser.Wm_User, IntPtr.Zero, IntPtr.Zero));
            Assert.Equal(8, User32.MsgWaitForMultipleObjects(8, events, false, 0, WinUser.Qs_AllInput));
            Assert.Equal(WinError.Wait_Timeout, User32.MsgWaitForMultipleObjects(8, events, false, 0, WinUser.Qs_AllInput));
            User32.PostQuitMessage(0);
            Assert.Equal(8, User32.MsgWaitForMultipleObjects(8, events, false, 0, WinUser.Qs_AllInput));
            Assert.Equal(WinError.Wait_Timeout, User32.MsgWaitForMultipleObjects(8, events, false, 0, WinUser.Qs_AllInput));
            // Sixty-four handles are rejected with Wait_Failed.
            Assert.Equal(WinUser.Wait_Failed, User32.MsgWaitForMultipleObjects(64, new IntPtr[64], false, 0, WinUser.Qs_AllInput));

            Assert.Equal(1, User32.SendNotifyMessage(window, WinUser.Wm_User, IntPtr.Zero, IntPtr.Zero));
            Assert.Equal(0, User32.WaitForInputIdle((IntPtr) 0x40200, 0));

            byte[] buffer = { 1, 2, 3 };
            fixed (byte* data = buffer)
            {
                // buffer is pinned for the SendMessage call so lpData stays valid; cbData is 3.
                var copyData = new CopyDataStruct { dwData = (IntPtr) 1, cbData = buffer.Length, lpData = (IntPtr) data };
                Assert.Equal((IntPtr) 1, User32.SendMessage(window, WinUser.Wm_CopyData, window, (IntPtr) (&copyData)));
            }
        }

        [Fact]
        public void ListViewColumnSortArrow()
        {
            IntPtr listView = (IntPtr) 0x50001;
            // The header handle is non-zero and the same on every request.
            IntPtr header = User32.SendMessage(listView, CommCtrl.Lvm_GetHeader, IntPtr.Zero, IntPtr.Zero);
            Assert.NotEqual(IntPtr.Zero, header);
            Assert.Equal(header, User32.SendMessage(listView, CommCtrl.Lvm_GetHeader, IntPtr.Zero, IntPtr.Zero));

            // Column 2 gets string format with the ascending sort arrow, then is read back with
            // only Hdi_Format in the mask.
            var item = new HdItem { mask = CommCtrl.Hdi_Format, fmt = CommCtrl.Hdf_String | CommCtrl.Hdf_SortUp };
            Assert.Equal((IntPtr) 1, User32.SendMessage(header, CommCtrl.Hdm_SetItem, (IntPtr) 2, (IntPtr) (&item)));
            var read = new HdItem { mask = CommCtrl.Hdi_Format };
            Assert.Equal((IntPtr) 1, User32.SendMessage(header, HDM_GETITEMW, (IntPtr) 2, (IntPtr) (&read)));
            Assert.Equal(CommCtrl.Hdf_String | CommCtrl.Hdf_SortUp, read.fmt);
            // Reading column 3 gives zero, as does sending Hdm_SetItem to the list view instead of
            // its header.
            Assert.Equal(IntPtr.Zero, User32.SendMessage(header, HDM_GETITEMW, (IntPtr) 3, (IntPtr) (&read)));
            Assert.Equal(IntPtr.Zero, User32.SendMessage(listView, CommCtrl.Hdm_SetItem, (IntPtr) 2, (IntPtr) (&item)));
        }
    }
}
