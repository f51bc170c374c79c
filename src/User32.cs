/*
 * Wraps window, message, focus, input and device-context calls, casting IntPtr handles to native
 * HWND or HDC pointers and passing int flags as unsigned where the native API expects that. Most
 * methods return the native result as an int or IntPtr, and a few turn BOOL into bool.
 * MsgWaitForMultipleObjects and GetWindowText marshal arrays or text through a native buffer that
 * they allocate and then free in a finally block, so the buffer never outlives the call.
 */
namespace Telbetra.Framework.Interop.Win32 {
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.InteropServices;
	using System.Security;
	using System.Security.Permissions;
	using System.Text;
	
	public static class User32 {
		public static unsafe int SetForegroundWindow(IntPtr hwnd) {
			return Module1.SetForegroundWindow((HWND__*) hwnd.ToPointer());
		}

		public static int AllowSetForegroundWindow(int dwProcessId) {
			return (int) Module1.AllowSetForegroundWindow((uint) dwProcessId);
		}

		/// <summary>
		/// Queues the message and returns at once, unlike SendMessage, which waits for the window
		/// procedure and returns its result as an IntPtr.
		/// </summary>
		public static unsafe int PostMessage(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam) {
			return Module1.PostMessageW((HWND__*) hwnd.ToPointer(), (uint) msg, wParam.ToPointer(), lParam.ToPointer());
		}

		public static unsafe IntPtr SendMessage(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam) {
			return new IntPtr(Module1.SendMessage((HWND__*) hwnd.ToPointer(), (uint) msg, wParam.ToPointer(), lParam.ToPointer()));
		}

		/// <summary>
		/// Returns at once when the window belongs to another thread, but waits like SendMessage
		/// when the window belongs to the calling thread.
		/// </summary>
		public static unsafe int SendNotifyMessage(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam) {
			return Module1.SendNotifyMessageW((HWND__*) hwnd.ToPointer(), (uint) msg, wParam.ToPointer(), lParam.ToPointer());
		}

		public static unsafe int IsWindowVisible(IntPtr hwnd) {
			return Module1.IsWindowVisible((HWND__*) hwnd.ToPointer());
		}

		public static unsafe int WaitForInputIdle(IntPtr hProcess, int dwMilliseconds) {
			return (int) Module1.WaitForInputIdle(hProcess.ToPointer(), (uint) dwMilliseconds);
		}

		public static unsafe int ShowWindow(IntPtr hwnd, int nCmdShow) {
			return Module1.ShowWindow((HWND__*) hwnd.ToPointer(), nCmdShow);
		}

		public static unsafe int IsWindowEnabled(IntPtr hwnd) {
			return Module1.IsWindowEnabled((HWND__*) hwnd.ToPointer());
		}

		public static unsafe int SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, int uFlags) {
			return Module1.SetWindowPos((HWND__*) hWnd.ToPointer(), (HWND__*) hWndInsertAfter.ToPointer(), X, Y, cx, cy, (uint) uFlags);
		}

		/// <summary>
		/// The result tells whether the window was disabled before the call, not whether the call
		/// succeeded.
		/// </summary>
		public static unsafe int EnableWindow(IntPtr hWnd, [MarshalAs(UnmanagedType.U1)] bool bEnable) {
			return Module1.EnableWindow((HWND__*) hWnd.ToPointer(), bEnable ? 1 : 0);
		}

		public static unsafe IntPtr GetDesktopWindow() {
			return new IntPtr(Module1.GetDesktopWindow());
		}

		public static unsafe int LockWindowUpdate(IntPtr hWndLock) {
			return Module1.LockWindowUpdate((HWND__*) hWndLock.ToPointer());
		}

		/// <summary>
		/// Values are 32-bit ints passed to the W variant, and the previous value is returned;
		/// because zero can also mean failure, GetLastError tells the two apart.
		/// </summary>
		public static unsafe int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong) {
			return Module1.SetWindowLongW((HWND__*) hWnd.ToPointer(), nIndex, dwNewLong);
		}

		public static unsafe int GetWindowLong(IntPtr hWnd, int nIndex) {
			return Module1.GetWindowLongW((HWND__*) hWnd.ToPointer(), nIndex);
		}

		public static void PostQuitMessage(int nExitCode) {
			Module1.PostQuitMessage(nExitCode);
		}

		public static unsafe IntPtr SetFocus(IntPtr hWnd) {
			return new IntPtr(Module1.SetFocus((HWND__*) hWnd.ToPointer()));
		}

		public static unsafe IntPtr GetFocus() {
			return new IntPtr(Module1.GetFocus());
		}

		public static unsafe IntPtr SetCapture(IntPtr hWnd) {
			return new IntPtr(Module1.SetCapture((HWND__*) hWnd.ToPointer()));
		}

		public static unsafe IntPtr GetCapture() {
			return new IntPtr(Module1.GetCapture());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool ReleaseCapture() {
			return Module1.ReleaseCapture() != 0;
		}

		public static int GetDoubleClickTime() {
			return (int) Module1.GetDoubleClickTime();
		}

		public static unsafe IntPtr GetNextDlgTabItem(IntPtr hDlg, IntPtr hCtl, [MarshalAs(UnmanagedType.U1)] bool bPrevious) {
			return new IntPtr(Module1.GetNextDlgTabItem((HWND__*) hDlg.ToPointer(), (HWND__*) hCtl.ToPointer(), bPrevious ? 1 : 0));
		}

		/// <summary>
		/// A device context from GetDC must go back through ReleaseDC with the same window handle.
		/// </summary>
		public static unsafe IntPtr GetDC(IntPtr hWnd) {
			return new IntPtr(Module1.GetDC((HWND__*) hWnd.ToPointer()));
		}

		public static unsafe int ReleaseDC(IntPtr hWnd, IntPtr hDC) {
			return Module1.ReleaseDC((HWND__*) hWnd.ToPointer(), (HDC__*) hDC.ToPointer());
		}

		/// <summary>
		/// Copies the handles into a native array of nCount pointers. nCount must not exceed
		/// pHandles.Length. The array is sized by the process's pointer size.
		/// </summary>
		public static unsafe int MsgWaitForMultipleObjects(int nCount, IntPtr[] pHandles, [MarshalAs(UnmanagedType.U1)] bool waitAll, int dwMilliseconds, int dwWakeMask) {
			void** pHandles_buffer = null;
			int ret = -1;
			try {
				int i;
				if (pHandles != null) {
					int bufferSize;
					// Bounds the count so the byte size fits in a uint: for nCount = 3 the buffer
					// is 24 bytes in a 64-bit process and 12 in a 32-bit one, and a negative
					// nCount exceeds the bound and yields -1.
					if ((uint) nCount <= uint.MaxValue / (uint) sizeof(void*))
						bufferSize = nCount * sizeof(void*);
					else
						bufferSize = -1;
					pHandles_buffer = (void**) Module1.AllocateBuffer((uint) bufferSize);
					// Each IntPtr is stored as a raw pointer, and indexing past the end of
					// pHandles throws while the finally block still frees the buffer.
					for (i = 0; i < nCount; ++i)
						pHandles_buffer[i] = pHandles[i].ToPointer();
				}
				// A null pHandles leaves the buffer null while nCount is still passed to the
				// native call.
				ret = (int) Module1.MsgWaitForMultipleObjects((uint) nCount, pHandles_buffer, waitAll ? 1 : 0, (uint) dwMilliseconds, (uint) dwWakeMask);
			} finally {
				Module1.FreeBuffer(pHandles_buffer);
				pHandles_buffer = null;
			}
			return ret;
		}

		public static unsafe int SetClassLong(IntPtr hWnd, int nIndex, int dwNewLong) {
			return (int) Module1.SetClassLongW((HWND__*) hWnd.ToPointer(), nIndex, dwNewLong);
		}

		public static unsafe int GetClassLong(IntPtr hWnd, int nIndex) {
			return (int) Module1.GetClassLongW((HWND__*) hWnd.ToPointer(), nIndex);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool DestroyIcon(IntPtr hIcon) {
			return Module1.DestroyIcon((HICON__*) hIcon.ToPointer()) != 0;
		}

		public static unsafe IntPtr SetActiveWindow(IntPtr hWnd) {
			return new IntPtr(Module1.SetActiveWindow((HWND__*) hWnd.ToPointer()));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool AttachThreadInput(int idAttach, int idAttachTo, [MarshalAs(UnmanagedType.U1)] bool fAttach) {
			return Module1.AttachThreadInput((uint) idAttach, (uint) idAttachTo, fAttach ? 1 : 0) != 0;
		}

		public static unsafe IntPtr GetParent(IntPtr hWnd) {
			return new IntPtr(Module1.GetParent((HWND__*) hWnd.ToPointer()));
		}

		public static unsafe IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent) {
			return new IntPtr(Module1.SetParent((HWND__*) hWndChild.ToPointer(), (HWND__*) hWndNewParent.ToPointer()));
		}

		public static unsafe void SwitchToThisWindow(IntPtr hWnd, [MarshalAs(UnmanagedType.U1)] bool fAltTab) {
			Module1.SwitchToThisWindow((HWND__*) hWnd.ToPointer(), fAltTab ? 1 : 0);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool LockSetForegroundWindow(int uLockCode) {
			return Module1.LockSetForegroundWindow((uint) uLockCode) != 0;
		}

		/// <summary>
		/// Allocates room for nMaxCount UTF-16 characters (two bytes each), zeroes it, lets
		/// GetWindowTextW fill it and appends exactly ret characters to lpString, so the builder
		/// grows rather than being replaced.
		/// </summary>
		public static unsafe int GetWindowText(IntPtr hWnd, StringBuilder lpString, int nMaxCount) {
			char* lpString_buffer = null;
			int ret;
			try {
				int bufferSize;
				// A negative nMaxCount casts to a value above the bound, so bufferSize becomes -1;
				// 256 characters request 512 bytes.
				if ((uint) nMaxCount <= 0x7FFFFFFF)
					bufferSize = nMaxCount * 2;
				else
					bufferSize = -1;
				lpString_buffer = (char*) Module1.AllocateBuffer((uint) bufferSize);
				Module1.memset(lpString_buffer, 0, (uint) (nMaxCount * 2));
				// ret counts the characters copied without the terminating null, so a 5-character
				// title with nMaxCount = 256 gives 5, and zero means either no text or failure.
				ret = Module1.GetWindowTextW((HWND__*) hWnd.ToPointer(), lpString_buffer, nMaxCount);
				// With a null lpString the window is still queried and only the count is returned.
				if (lpString != null) {
					// Setting Capacity below the builder's current Length throws
					// ArgumentOutOfRangeException, so the builder passed in must not hold more
					// than nMaxCount characters.
					lpString.Capacity = nMaxCount;
					lpString.Append(new string(lpString_buffer, 0, ret));
				}
			} finally {
				Module1.FreeBuffer(lpString_buffer);
				lpString_buffer = null;
			}
			return ret;
		}
	}
}
