/*
 * Exposes GDI drawing, region and object calls to managed code: each IntPtr argument is cast to
 * the native handle pointer type and passed to the matching Module1 function. Nonzero BOOL results
 * become true, and returned pointers are wrapped in IntPtr. Path calls follow GDI's order:
 * BeginPath, then drawing calls such as LineTo, Ellipse, AngleArc or Rectangle, then EndPath,
 * after which FillPath, StrokeAndFillPath or PathToRegion use the path. Handles from the Create
 * methods belong to the caller and go back through DeleteObject or DeleteDC, and CreatePolygonRgn
 * is the only method here that uses a native buffer of its own.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
namespace Telbetra.Framework.Interop.Win32 {
	public static partial class Gdi32 {
		/// <summary>
		/// Win32 BOOL is an int, so any nonzero value counts as success, and the U1 attribute
		/// marshals the result to interop callers as a single byte.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool BeginPath(IntPtr hdc) {
			return Module1.BeginPath((HDC__*) hdc.ToPointer()) != 0;
		}

		/// <summary>
		/// GDI returns the object that was selected before, so keep it and select it back before
		/// deleting the new object to leave the device context as it was.
		/// </summary>
		public static unsafe IntPtr SelectObject(IntPtr hdc, IntPtr hgdiobj) {
			return new IntPtr(Module1.SelectObject((HDC__*) hdc.ToPointer(), hgdiobj.ToPointer()));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool DeleteObject(IntPtr hObject) {
			return Module1.DeleteObject(hObject.ToPointer()) != 0;
		}

		/// <summary>
		/// This call is only valid after EndPath has closed the path, and the region handle it
		/// returns belongs to the caller and is freed with DeleteObject.
		/// </summary>
		public static unsafe IntPtr PathToRegion(IntPtr hdc) {
			return new IntPtr(Module1.PathToRegion((HDC__*) hdc.ToPointer()));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool PtInRegion(IntPtr hrgn, int x, int y) {
			return Module1.PtInRegion((HRGN__*) hrgn.ToPointer(), x, y) != 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool FillRgn(IntPtr hdc, IntPtr hrgn, IntPtr hbr) {
			return Module1.FillRgn((HDC__*) hdc.ToPointer(), (HRGN__*) hrgn.ToPointer(), (HBRUSH__*) hbr.ToPointer()) != 0;
		}

		/// <summary>
		/// The native region-type code comes back unchanged rather than as a bool, because it tells
		/// the shape of the combined region as well as failure.
		/// </summary>
		public static unsafe int CombineRgn(IntPtr hrgnDest, IntPtr hrgnSrc1, IntPtr hrgnSrc2, int fnCombineMode) {
			return Module1.CombineRgn((HRGN__*) hrgnDest.ToPointer(), (HRGN__*) hrgnSrc1.ToPointer(), (HRGN__*) hrgnSrc2.ToPointer(), fnCombineMode);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool LineTo(IntPtr hdc, int nXEnd, int nYEnd) {
			return Module1.LineTo((HDC__*) hdc.ToPointer(), nXEnd, nYEnd) != 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool EndPath(IntPtr hdc) {
			return Module1.EndPath((HDC__*) hdc.ToPointer()) != 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool FillPath(IntPtr hdc) {
			return Module1.FillPath((HDC__*) hdc.ToPointer()) != 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool StrokeAndFillPath(IntPtr hdc) {
			return Module1.StrokeAndFillPath((HDC__*) hdc.ToPointer()) != 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool Ellipse(IntPtr hdc, int nLeftRect, int nTopRect, int nRightRect, int nBottomRect) {
			return Module1.Ellipse((HDC__*) hdc.ToPointer(), nLeftRect, nTopRect, nRightRect, nBottomRect) != 0;
		}

		/// <summary>
		/// The radius is reinterpreted as unsigned, so -1 reaches GDI as 4294967295, while the
		/// start and sweep angles pass through as floats in degrees.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool AngleArc(IntPtr hdc, int nMpx, int nMpy, int nRad, float nStartWinkel, float nSweepWinkel) {
			return Module1.AngleArc((HDC__*) hdc.ToPointer(), nMpx, nMpy, (uint) nRad, nStartWinkel, nSweepWinkel) != 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool Rectangle(IntPtr hdc, int nLeftRect, int nTopRect, int nRightRect, int nBottomRect) {
			return Module1.Rectangle((HDC__*) hdc.ToPointer(), nLeftRect, nTopRect, nRightRect, nBottomRect) != 0;
		}

		public static unsafe IntPtr CreateCompatibleDC(IntPtr hdc) {
			return new IntPtr(Module1.CreateCompatibleDC((HDC__*) hdc.ToPointer()));
		}

		public static unsafe IntPtr CreateRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect) {
			return new IntPtr(Module1.CreateRectRgn(nLeftRect, nTopRect, nRightRect, nBottomRect));
		}

		public static unsafe IntPtr CreateEllipticRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect) {
			return new IntPtr(Module1.CreateEllipticRgn(nLeftRect, nTopRect, nRightRect, nBottomRect));
		}

		/// <summary>
		/// The int is reinterpreted bit for bit as a COLORREF, so a color built as 0x00BBGGRR keeps
		/// its bits, and CreatePen, SetPixelV and the color setters use the same cast.
		/// </summary>
		public static unsafe IntPtr CreateSolidBrush(int crColor) {
			return new IntPtr(Module1.CreateSolidBrush((uint) crColor));
		}

		public static unsafe IntPtr CreatePen(int fnPenStyle, int nWidth, int crColor) {
			return new IntPtr(Module1.CreatePen(fnPenStyle, nWidth, (uint) crColor));
		}

		/// <summary>
		/// Copies the managed points into a native tagPOINT buffer of 8 bytes per point (two 32-bit
		/// ints), builds the region, then writes the buffer back into lppt. The finally block frees
		/// the buffer on every path, including the IndexOutOfRangeException thrown when cPoints
		/// exceeds lppt.Length.
		/// </summary>
		public static unsafe IntPtr CreatePolygonRgn(System.Drawing.Point[] lppt, int cPoints, int fnPolyFillMode) {
			tagPOINT* lppt_buffer = null;
			HRGN__* ret;
			try {
				int i;
				if (lppt != null) {
					int bufferSize;
					// A negative cPoints turns into a large unsigned value above the bound, so
					// bufferSize becomes -1 and is requested as uint.MaxValue bytes; for cPoints =
					// 3 the request is 24 bytes.
					if ((uint) cPoints <= 0x1FFFFFFF)
						bufferSize = cPoints * 8;
					else
						bufferSize = -1;
					lppt_buffer = (tagPOINT*) Module1.AllocateBuffer((uint) bufferSize);
					for (i = 0; i < cPoints; ++i) {
						lppt_buffer[i].x = lppt[i].X;
						lppt_buffer[i].y = lppt[i].Y;
					}
				}
				// With a null lppt the buffer stays null but cPoints is still passed, so the
				// native call alone decides the outcome.
				ret = Module1.CreatePolygonRgn(lppt_buffer, cPoints, fnPolyFillMode);
				if (lppt != null) {
					for (i = 0; i < cPoints; ++i) {
						lppt[i].X = lppt_buffer[i].x;
						lppt[i].Y = lppt_buffer[i].y;
					}
				}
			} finally {
				Module1.FreeBuffer(lppt_buffer);
			}
			return new IntPtr(ret);
		}

		public static unsafe IntPtr CreateCompatibleBitmap(IntPtr hdc, int nWidth, int nHeight) {
			return new IntPtr(Module1.CreateCompatibleBitmap((HDC__*) hdc.ToPointer(), nWidth, nHeight));
		}

		/// <summary>
		/// Fills a LogFont from the separate arguments, passes it to CreateFontIndirect and returns
		/// that handle.
		/// </summary>
		public static IntPtr CreateFont(int nHeight, int nWidth, int nEscapement, int nOrientation, int fnWeight, [MarshalAs(UnmanagedType.U1)] bool fdwItalic, [MarshalAs(UnmanagedType.U1)] bool fdwUnderline, [MarshalAs(UnmanagedType.U1)] bool fdwStrikeOut, byte fdwCharSet, byte fdwOutputPrecision, byte fdwClipPrecision, byte fdwQuality, byte fdwPitchAndFamily, string lpszFace) {
			LogFont logFont = new LogFont();
			logFont.lfHeight = nHeight;
			logFont.lfWidth = nWidth;
			logFont.lfEscapement = nEscapement;
			logFont.lfOrientation = nOrientation;
			logFont.lfWeight = fnWeight;
			logFont.lfItalic = fdwItalic;
			logFont.lfUnderline = fdwUnderline;
			logFont.lfStrikeOut = fdwStrikeOut;
			logFont.lfCharSet = fdwCharSet;
			logFont.lfOutPrecision = fdwOutputPrecision;
			logFont.lfClipPrecision = fdwClipPrecision;
			logFont.lfQuality = fdwQuality;
			logFont.lfPitchAndFamily = fdwPitchAndFamily;
			logFont.lfFaceName = lpszFace;
			return CreateFontIndirect(logFont);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool DeleteDC(IntPtr hdc) {
			return Module1.DeleteDC((HDC__*) hdc.ToPointer()) != 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool BitBlt(IntPtr hdcDest, int nXDest, int nYDest, int nWidth, int nHeight, IntPtr hdcSrc, int nXSrc, int nYSrc, int dwRop) {
			return Module1.BitBlt((HDC__*) hdcDest.ToPointer(), nXDest, nYDest, nWidth, nHeight, (HDC__*) hdcSrc.ToPointer(), nXSrc, nYSrc, (uint) dwRop) != 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool StretchBlt(IntPtr hdcDest, int nXDest, int nYDest, int nWidthDest, int nHeightDest, IntPtr hdcSrc, int nXSrc, int nYSrc, int nWidthSrc, int nHeightSrc, int dwRop) {
			return Module1.StretchBlt((HDC__*) hdcDest.ToPointer(), nXDest, nYDest, nWidthDest, nHeightDest, (HDC__*) hdcSrc.ToPointer(), nXSrc, nYSrc, nWidthSrc, nHeightSrc, (uint) dwRop) != 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool SetPixelV(IntPtr hdc, int X, int Y, int crColor) {
			return Module1.SetPixelV((HDC__*) hdc.ToPointer(), X, Y, (uint) crColor) != 0;
		}

		/// <summary>
		/// Returns the previous text color as an int, so it can be passed back later to restore the
		/// device context.
		/// </summary>
		public static unsafe int SetTextColor(IntPtr hdc, int crColor) {
			return (int) Module1.SetTextColor((HDC__*) hdc.ToPointer(), (uint) crColor);
		}

		public static unsafe int SetBkColor(IntPtr hdc, int crColor) {
			return (int) Module1.SetBkColor((HDC__*) hdc.ToPointer(), (uint) crColor);
		}

		/// <summary>
		/// Stock objects are owned by the system, so the handle can be selected into a device
		/// context but is not the caller's to delete.
		/// </summary>
		public static unsafe IntPtr GetStockObject(int fnObject) {
			return new IntPtr(Module1.GetStockObject(fnObject));
		}
	}
}
