/*
 * Holds the six fields of a window message in a mutable class: hwnd, message, wParam, lParam, time
 * and pt. The copy constructor copies each field and Clone uses it, so a clone carries the same
 * handle values without sharing the instance.
 */
namespace Telbetra.Framework.Interop.Win32 {
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Drawing;
	using System.Security.Permissions;
	public class Msg : ICloneable
	{
		private IntPtr m_hwnd;
		public IntPtr hwnd {
			get {
				return this.m_hwnd;
			}
			set { 
				this.m_hwnd = value;
			}
		}
		private int m_message;
		public int message {
			get {
				return this.m_message;
			}
			set { 
				this.m_message = value;
			}
		}
		private IntPtr m_wParam;
		public IntPtr wParam {
			get {
				return this.m_wParam;
			}
			set { 
				this.m_wParam = value;
			}
		}
		private IntPtr m_lParam;
		public IntPtr lParam {
			get {
				return this.m_lParam;
			}
			set { 
				this.m_lParam = value;
			}
		}
		private int m_time;
		public int time {
			get {
				return this.m_time;
			}
			set { 
				this.m_time = value;
			}
		}
		private System.Drawing.Point m_pt;
		public System.Drawing.Point pt {
			get {
				return this.m_pt;
			}
			set { 
				this.m_pt = value;
			}
		}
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
		/// pt is not set here and keeps the default Point, which is (0, 0).
		/// </summary>
		public Msg() {
			this.hwnd = System.IntPtr.Zero;
			this.message = 0;
			this.wParam = System.IntPtr.Zero;
			this.lParam = System.IntPtr.Zero;
			this.time = 0;
		}
		public virtual object Clone() {
			return new Msg(this);
		}
	}
}
