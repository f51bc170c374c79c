/*
 * Declares the native types and imports that the library's Win32 wrappers call through. Each
 * handle kind is a pointer to its own empty struct (HWND__, HDC__, HRGN__ and the rest), so a
 * window handle cannot be passed where a region is expected without a cast. Handles with no struct
 * here travel as void*. tagPOINT and tagLOGFONTW copy native structures field for field and rely
 * on C#'s default sequential layout for structs. Module1 holds three buffer helpers and one extern
 * per native entry point, grouped by DLL, with BOOL results coming back as int.
 */
namespace Telbetra.Framework.Interop.Win32 {
	using System;
	using System.Runtime.InteropServices;

	// Opaque native handle types, declared as windows.h declares them: a struct with one unused
	// member, used only through pointers, so the member is never assigned.
#pragma warning disable 0649
	internal struct HWND__ { public int unused; }

	internal struct HDC__ { public int unused; }

	internal struct HINSTANCE__ { public int unused; }

	internal struct HRSRC__ { public int unused; }

	internal struct HRGN__ { public int unused; }

	internal struct HBRUSH__ { public int unused; }

	internal struct HICON__ { public int unused; }
#pragma warning restore 0649

	/// <summary>
	/// The native POINT: two 32-bit coordinates.
	/// </summary>
	internal struct tagPOINT {
		/// <summary>
		/// Fields are in native order, x then y, 8 bytes in all. An array of these is what
		/// CreatePolygonRgn receives, with cPoint giving its length.
		/// </summary>
		public int x;
		public int y;
	}

	/// <summary>
	/// The native LOGFONTW: BYTE flags and a face name of Lf_FaceSize UTF-16 units ending in NUL.
	/// </summary>
	internal unsafe struct tagLOGFONTW {
		/// <summary>
		/// With the default sequential layout, the five ints take bytes 0 to 19 and the eight flag
		/// bytes take bytes 20 to 27. The face name therefore starts at byte 28, which matches
		/// LOGFONTW's offsets.
		/// </summary>
		public int lfHeight;
		public int lfWidth;
		public int lfEscapement;
		public int lfOrientation;
		public int lfWeight;
		/// <summary>
		/// The flags are stored as single bytes. CreateFontIndirect writes 1 for true and 0 for
		/// false into them.
		/// </summary>
		public byte lfItalic;
		public byte lfUnderline;
		public byte lfStrikeOut;
		public byte lfCharSet;
		public byte lfOutPrecision;
		public byte lfClipPrecision;
		public byte lfQuality;
		public byte lfPitchAndFamily;
		/// <summary>
		/// A fixed buffer lies inline in the struct, so the whole name travels with it by value.
		/// CreateFontIndirect starts from default(tagLOGFONTW), so every character past the copied
		/// name is NUL.
		/// </summary>
		public fixed char lfFaceName[WinGdi.Lf_FaceSize];
	}

	/// <summary>
	/// The module's native imports. Every native call of User32, Gdi32, Kernel32 and UxTheme goes
	/// through here, with the Win32 parameter and return types; the wrappers convert them.
	/// </summary>
	internal static unsafe class Module1 {
		// C runtime helpers, written as managed code: AllocateBuffer is operator new[], FreeBuffer
		// operator delete[].
		internal static void* AllocateBuffer(uint size) {
			// Marshal.AllocHGlobal throws OutOfMemoryException on failure rather than returning
			// null. The memory it returns is not zeroed; use memset where zeroes are needed.
			return Marshal.AllocHGlobal((nint) size).ToPointer();
		}

		internal static void FreeBuffer(void* p) {
			// p must come from AllocateBuffer, because FreeHGlobal releases memory from the same
			// allocator that AllocHGlobal uses.
			Marshal.FreeHGlobal((IntPtr) p);
		}

		internal static void* memset(void* p, int value, uint count) {
			// Only the low byte of value is written, as with C memset: 0x1FF fills every byte with
			// 0xFF. count is cast to int for the Span, so it must not exceed int.MaxValue.
			// Returning p matches what memset returns.
			new Span<byte>(p, (int) count).Fill((byte) value);
			return p;
		}

		// user32.dll
		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern uint AllowSetForegroundWindow(uint dwProcessId);

		/// <summary>
		/// ExactSpelling = true stops the marshaller from trying names with an A or W suffix, so
		/// each import must name its export exactly. That is why the Unicode functions carry their
		/// W in the method name.
		/// </summary>
		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern int AttachThreadInput(uint idAttach, uint idAttachTo, int fAttach);

		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern int DestroyIcon(HICON__* hIcon);

		/// <summary>
		/// BOOL parameters such as bEnable are plain ints, and any non-zero value counts as true
		/// natively.
		/// </summary>
		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern int EnableWindow(HWND__* hWnd, int bEnable);

		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern HWND__* GetCapture();

		/// <summary>
		/// GetClassLongW returns a DWORD, hence uint. SetClassLongW, by contrast, takes its new
		/// value as a signed int.
		/// </summary>
		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern uint GetClassLongW(HWND__* hWnd, int nIndex);

		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern HDC__* GetDC(HWND__* hWnd);

		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern HWND__* GetDesktopWindow();

		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern uint GetDoubleClickTime();

		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern HWND__* GetFocus();

		/// <summary>
		/// bPrevious is a BOOL: zero searches forward from hCtl, and non-zero searches backward.
		/// </summary>
		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern HWND__* GetNextDlgTabItem(HWND__* hDlg, HWND__* hCtl, int bPrevious);

		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern HWND__* GetParent(HWND__* hWnd);

		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern int GetWindowLongW(HWND__* hWnd, int nIndex);

		/// <summary>
		/// lpString is a raw UTF-16 buffer of nMaxCount characters, counting the terminating NUL.
		/// The return value is the number of characters copied, without the NUL.
		/// </summary>
		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern int GetWindowTextW(HWND__* hWnd, char* lpString, int nMaxCount);

		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern int IsWindowEnabled(HWND__* hWnd);

		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern int IsWindowVisible(HWND__* hWnd);

		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern int LockSetForegroundWindow(uint uLockCode);

		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern int LockWindowUpdate(HWND__* hWndLock);

		/// <summary>
		/// pHandles points to an array of nCount handles. fWaitAll is a BOOL.
		/// </summary>
		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern uint MsgWaitForMultipleObjects(uint nCount, void** pHandles, int fWaitAll, uint dwMilliseconds, uint dwWakeMask);

		/// <summary>
		/// wParam and lParam are pointer-sized, so void* stands for WPARAM and LPARAM in both
		/// 32-bit and 64-bit processes.
		/// </summary>
		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern int PostMessageW(HWND__* hWnd, uint Msg, void* wParam, void* lParam);

		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern void PostQuitMessage(int nExitCode);

		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern int ReleaseCapture();

		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern int ReleaseDC(HWND__* hWnd, HDC__* hDC);

		/// <summary>
		/// EntryPoint maps this unsuffixed managed name to the SendMessageW export. The void*
		/// result carries the pointer-sized LRESULT.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "SendMessageW", ExactSpelling = true)]
		internal static extern void* SendMessage(HWND__* hWnd, uint Msg, void* wParam, void* lParam);

		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern int SendNotifyMessageW(HWND__* hWnd, uint Msg, void* wParam, void* lParam);

		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern HWND__* SetActiveWindow(HWND__* hWnd);

		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern HWND__* SetCapture(HWND__* hWnd);

		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern uint SetClassLongW(HWND__* hWnd, int nIndex, int dwNewLong);

		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern HWND__* SetFocus(HWND__* hWnd);

		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern int SetForegroundWindow(HWND__* hWnd);

		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern HWND__* SetParent(HWND__* hWndChild, HWND__* hWndNewParent);

		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern int SetWindowLongW(HWND__* hWnd, int nIndex, int dwNewLong);

		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern int SetWindowPos(HWND__* hWnd, HWND__* hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern int ShowWindow(HWND__* hWnd, int nCmdShow);

		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern void SwitchToThisWindow(HWND__* hWnd, int fAltTab);

		/// <summary>
		/// hProcess is an untyped kernel handle, so it stays void*.
		/// </summary>
		[DllImport("user32.dll", ExactSpelling = true)]
		internal static extern uint WaitForInputIdle(void* hProcess, uint dwMilliseconds);

		// gdi32.dll
		[DllImport("gdi32.dll", ExactSpelling = true)]
		internal static extern int AngleArc(HDC__* hdc, int x, int y, uint r, float StartAngle, float SweepAngle);

		[DllImport("gdi32.dll", ExactSpelling = true)]
		internal static extern int BeginPath(HDC__* hdc);

		[DllImport("gdi32.dll", ExactSpelling = true)]
		internal static extern int BitBlt(HDC__* hdc, int x, int y, int cx, int cy, HDC__* hdcSrc, int x1, int y1, uint rop);

		/// <summary>
		/// The result is a region-complexity code, not a BOOL. The tests compare it with
		/// WinGdi.SimpleRegion, ComplexRegion and Error.
		/// </summary>
		[DllImport("gdi32.dll", ExactSpelling = true)]
		internal static extern int CombineRgn(HRGN__* hrgnDst, HRGN__* hrgnSrc1, HRGN__* hrgnSrc2, int iMode);

		/// <summary>
		/// Bitmaps have no handle struct here, so they travel as void*. DeleteObject and
		/// SelectObject take void* for the same reason, which lets them accept any GDI handle.
		/// </summary>
		[DllImport("gdi32.dll", ExactSpelling = true)]
		internal static extern void* CreateCompatibleBitmap(HDC__* hdc, int cx, int cy);

		[DllImport("gdi32.dll", ExactSpelling = true)]
		internal static extern HDC__* CreateCompatibleDC(HDC__* hdc);

		[DllImport("gdi32.dll", ExactSpelling = true)]
		internal static extern HRGN__* CreateEllipticRgn(int x1, int y1, int x2, int y2);

		/// <summary>
		/// CreateFontIndirect passes a null pointer here when its LogFont is null.
		/// </summary>
		[DllImport("gdi32.dll", ExactSpelling = true)]
		internal static extern void* CreateFontIndirectW(tagLOGFONTW* lplf);

		[DllImport("gdi32.dll", ExactSpelling = true)]
		internal static extern void* CreatePen(int iStyle, int cWidth, uint color);

		/// <summary>
		/// pptl points to cPoint consecutive points. iMode is the polygon fill mode; the tests pass
		/// WinGdi.Winding or WinGdi.Alternate.
		/// </summary>
		[DllImport("gdi32.dll", ExactSpelling = true)]
		internal static extern HRGN__* CreatePolygonRgn(tagPOINT* pptl, int cPoint, int iMode);

		[DllImport("gdi32.dll", ExactSpelling = true)]
		internal static extern HRGN__* CreateRectRgn(int x1, int y1, int x2, int y2);

		[DllImport("gdi32.dll", ExactSpelling = true)]
		internal static extern HBRUSH__* CreateSolidBrush(uint color);

		[DllImport("gdi32.dll", ExactSpelling = true)]
		internal static extern int DeleteDC(HDC__* hdc);

		[DllImport("gdi32.dll", ExactSpelling = true)]
		internal static extern int DeleteObject(void* ho);

		[DllImport("gdi32.dll", ExactSpelling = true)]
		internal static extern int Ellipse(HDC__* hdc, int left, int top, int right, int bottom);

		[DllImport("gdi32.dll", ExactSpelling = true)]
		internal static extern int EndPath(HDC__* hdc);

		[DllImport("gdi32.dll", ExactSpelling = true)]
		internal static extern int FillPath(HDC__* hdc);

		[DllImport("gdi32.dll", ExactSpelling = true)]
		internal static extern int FillRgn(HDC__* hdc, HRGN__* hrgn, HBRUSH__* hbr);

		[DllImport("gdi32.dll", ExactSpelling = true)]
		internal static extern void* GetStockObject(int i);

		[DllImport("gdi32.dll", ExactSpelling = true)]
		internal static extern int LineTo(HDC__* hdc, int x, int y);

		[DllImport("gdi32.dll", ExactSpelling = true)]
		internal static extern HRGN__* PathToRegion(HDC__* hdc);

		/// <summary>
		/// Returns a BOOL as int, where non-zero means the point lies inside the region.
		/// </summary>
		[DllImport("gdi32.dll", ExactSpelling = true)]
		internal static extern int PtInRegion(HRGN__* hrgn, int x, int y);

		[DllImport("gdi32.dll", ExactSpelling = true)]
		internal static extern int Rectangle(HDC__* hdc, int left, int top, int right, int bottom);

		[DllImport("gdi32.dll", ExactSpelling = true)]
		internal static extern void* SelectObject(HDC__* hdc, void* h);

		/// <summary>
		/// Colours are COLORREF values passed as uint. Each of these setters returns the colour it
		/// replaced.
		/// </summary>
		[DllImport("gdi32.dll", ExactSpelling = true)]
		internal static extern uint SetBkColor(HDC__* hdc, uint color);

		[DllImport("gdi32.dll", ExactSpelling = true)]
		internal static extern int SetPixelV(HDC__* hdc, int x, int y, uint color);

		[DllImport("gdi32.dll", ExactSpelling = true)]
		internal static extern uint SetTextColor(HDC__* hdc, uint color);

		[DllImport("gdi32.dll", ExactSpelling = true)]
		internal static extern int StretchBlt(HDC__* hdcDest, int xDest, int yDest, int wDest, int hDest, HDC__* hdcSrc, int xSrc, int ySrc, int wSrc, int hSrc, uint rop);

		[DllImport("gdi32.dll", ExactSpelling = true)]
		internal static extern int StrokeAndFillPath(HDC__* hdc);

		// kernel32.dll
		[DllImport("kernel32.dll", ExactSpelling = true)]
		internal static extern int AllocConsole();

		[DllImport("kernel32.dll", ExactSpelling = true)]
		internal static extern int CloseHandle(void* hObject);

		[DllImport("kernel32.dll", ExactSpelling = true)]
		internal static extern int EndUpdateResourceW(void* hUpdate, int fDiscard);

		/// <summary>
		/// lpType and lpName take either a string pointer or an integer ID cast to a pointer; the
		/// callers pass (IntPtr) WinVer.Vs_Version_Info this way. wLanguage is a LANGID such as
		/// MakeLangId produces.
		/// </summary>
		[DllImport("kernel32.dll", ExactSpelling = true)]
		internal static extern HRSRC__* FindResourceExW(HINSTANCE__* hModule, char* lpType, char* lpName, ushort wLanguage);

		[DllImport("kernel32.dll", ExactSpelling = true)]
		internal static extern int FreeConsole();

		[DllImport("kernel32.dll", ExactSpelling = true)]
		internal static extern int FreeLibrary(HINSTANCE__* hLibModule);

		[DllImport("kernel32.dll", ExactSpelling = true)]
		internal static extern int FreeResource(void* hResData);

		[DllImport("kernel32.dll", ExactSpelling = true)]
		internal static extern uint GetCurrentThreadId();

		[DllImport("kernel32.dll", ExactSpelling = true)]
		internal static extern uint GetLastError();

		[DllImport("kernel32.dll", ExactSpelling = true)]
		internal static extern uint GetOEMCP();

		[DllImport("kernel32.dll", ExactSpelling = true)]
		internal static extern void* LoadResource(HINSTANCE__* hModule, HRSRC__* hResInfo);

		/// <summary>
		/// uBytes is nuint, so sizes follow the process's pointer width. uFlags selects the kind of
		/// allocation, for example WinBase.LPtr.
		/// </summary>
		[DllImport("kernel32.dll", ExactSpelling = true)]
		internal static extern void* LocalAlloc(uint uFlags, nuint uBytes);

		[DllImport("kernel32.dll", ExactSpelling = true)]
		internal static extern void* LocalFree(void* hMem);

		/// <summary>
		/// Takes the handle that LoadResource returned and yields a pointer to the resource's
		/// bytes.
		/// </summary>
		[DllImport("kernel32.dll", ExactSpelling = true)]
		internal static extern void* LockResource(void* hResData);

		[DllImport("kernel32.dll", ExactSpelling = true)]
		internal static extern int SetEvent(void* hEvent);

		/// <summary>
		/// The export is spelled SizeofResource with a lowercase o, and ExactSpelling requires that
		/// spelling. The wrapper calls it SizeOfResource.
		/// </summary>
		[DllImport("kernel32.dll", ExactSpelling = true)]
		internal static extern uint SizeofResource(HINSTANCE__* hModule, HRSRC__* hResInfo);

		// uxtheme.dll
		[DllImport("uxtheme.dll", ExactSpelling = true)]
		internal static extern int CloseThemeData(void* hTheme);

		[DllImport("uxtheme.dll", ExactSpelling = true)]
		internal static extern uint GetThemeSysColor(void* hTheme, int iColorId);

		[DllImport("uxtheme.dll", ExactSpelling = true)]
		internal static extern int IsThemeActive();
	}
}
