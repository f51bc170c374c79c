using System;
namespace Telbetra.Framework.Interop.Win32 {
	public static partial class Gdi32 {
		/// <summary>
		/// Copies the LogFont's fields into a native LOGFONTW, its face name ending in NUL, and
		/// creates the font from it. A null lplf passes a null LOGFONTW to the native call. The
		/// returned handle must be freed with DeleteObject.
		/// </summary>
		public static unsafe IntPtr CreateFontIndirect(LogFont lplf) {
			tagLOGFONTW lplf_buffer = default(tagLOGFONTW);
			tagLOGFONTW* lplf_pointer = null;
			if (lplf != null) {
				lplf_buffer.lfHeight = lplf.lfHeight;
				lplf_buffer.lfWidth = lplf.lfWidth;
				lplf_buffer.lfEscapement = lplf.lfEscapement;
				lplf_buffer.lfOrientation = lplf.lfOrientation;
				lplf_buffer.lfWeight = lplf.lfWeight;
				lplf_buffer.lfItalic = (byte) (lplf.lfItalic ? 1 : 0);
				lplf_buffer.lfUnderline = (byte) (lplf.lfUnderline ? 1 : 0);
				lplf_buffer.lfStrikeOut = (byte) (lplf.lfStrikeOut ? 1 : 0);
				lplf_buffer.lfCharSet = lplf.lfCharSet;
				lplf_buffer.lfOutPrecision = lplf.lfOutPrecision;
				lplf_buffer.lfClipPrecision = lplf.lfClipPrecision;
				lplf_buffer.lfQuality = lplf.lfQuality;
				lplf_buffer.lfPitchAndFamily = lplf.lfPitchAndFamily;
				// The LogFont setter keeps the name under Lf_FaceSize characters, so the zeroed
				// buffer always keeps a NUL after it.
				string faceName = lplf.lfFaceName;
				for (int i = 0; i < faceName.Length; ++i)
					lplf_buffer.lfFaceName[i] = faceName[i];
				lplf_pointer = &lplf_buffer;
			}
			return new IntPtr(Module1.CreateFontIndirectW(lplf_pointer));
		}
	}
}
