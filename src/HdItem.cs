using System;
using System.Runtime.InteropServices;

namespace Telbetra.Framework.Interop.Win32
{
	//http://www.pinvoke.net/default.aspx/Structures/HDITEM.html
	/// <summary>
	///     The HDITEM structure is equivalent to the LVCOLUMN structure for a list-view control.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct HdItem
	{
		/// <summary>
		///     Mask indicating which members of the structure contain valid data.
		/// </summary>
		public UInt32 mask { get; set; }

		/// <summary>
		///     New item's width, in pixels.
		/// </summary>
		public Int32 cxy { get; set; }

		/// <summary>
		///     Long unsigned pointer to a string buffer containing the item text for display type items, 
		///     typically this is going to be the header text.  But it will only be 256 characters with 
		///     null included thanks to silly Windows development limitations.
		/// </summary>
		unsafe public char* pszText { get; set; }

		/// <summary>
		///     Handle to the new item's bitmap.
		/// </summary>
		public IntPtr hbm { get; set; }

		/// <summary>
		///     Size of the buffer pointed to by the pszText member, in bytes.
		/// </summary>
		public Int32 cchTextMax { get; set; }

		/// <summary>
		///     New item's format flags. This member can be one or more of the following values:
		/// </summary>
		public Int32 fmt { get; set; }

		/// <summary>
		///     Application-defined value associated with the new item.
		/// </summary>
		public IntPtr lParam { get; set; }

		/// <summary>
		///     New item's image in the image list, if any.
		/// </summary>
		public Int32 iImage { get; set; }

		/// <summary>
		///     New item's position in the header control.
		/// </summary>
		public Int32 iOrder { get; set; }

		/// <summary>
		///     Version 5.80. Type of item. This member can be one or more of the following values.
		/// </summary>
		public UInt32 type { get; set; }

		/// <summary>
		///     Version 5.80. Pointer to a filter used in a header control. This member is currently not supported; 
		///     the value of this member should be NULL.
		/// </summary>
		public IntPtr pvFilter { get; set; }

		/// <summary>
		///     Version 6.00. Callback button values, may be zero. This member can be one or more of the
		/// </summary>
		public UInt32 state { get; set; }
	}
}
