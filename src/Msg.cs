namespace Telbetra.Framework.Interop.Win32 {
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Drawing;
	using System.Security.Permissions;
	/// <summary>
	/// A managed copy of the Win32 MSG fields. The handle and parameter values are copied as-is,
	/// not owned.
	/// </summary>
	public class Msg:
#pragma warning disable 0436
		ICloneable 
#pragma warning restore 0436
	{
		private IntPtr flddhwnd;
		public IntPtr hwnd {
			get {
				IntPtr ret = this.flddhwnd;
				return ret;
			}
			set { 
				this.flddhwnd = value;
			}
		}
		private int flddmessage;
		public int message {
			get {
				int ret = this.flddmessage;
				return ret;
			}
			set { 
				this.flddmessage = value;
			}
		}
		private IntPtr flddwParam;
		public IntPtr wParam {
			get {
				IntPtr ret = this.flddwParam;
				return ret;
			}
			set { 
				this.flddwParam = value;
			}
		}
		private IntPtr flddlParam;
		public IntPtr lParam {
			get {
				IntPtr ret = this.flddlParam;
				return ret;
			}
			set { 
				this.flddlParam = value;
			}
		}
		private int flddtime;
		public int time {
			get {
				int ret = this.flddtime;
				return ret;
			}
			set { 
				this.flddtime = value;
			}
		}
		private System.Drawing.Point flddpt;
		public System.Drawing.Point pt {
			get {
				System.Drawing.Point ret = this.flddpt;
				return ret;
			}
			set { 
				this.flddpt = value;
			}
		}
		/// <summary>
		/// A shallow copy: hwnd, wParam and lParam are copied as raw values, so both instances
		/// refer to the same native objects.
		/// </summary>
		public Msg(Msg other) {
			if (other == null)
				throw new System.ArgumentNullException("other");
			this.hwnd = other.hwnd;
			this.message = other.message;
			this.wParam = other.wParam;
			this.lParam = other.lParam;
			this.time = other.time;
			this.pt = other.pt;
		}
		/// <summary>
		/// pt is not assigned here and keeps its default of (0,0).
		/// </summary>
		public Msg() {
			this.hwnd = System.IntPtr.Zero;
			this.message = 0;
			this.wParam = System.IntPtr.Zero;
			this.lParam = System.IntPtr.Zero;
			this.time = 0;
		}
		public virtual object Clone() {
			object ret = new Msg(this);
			return ret;
		}
	}
}
