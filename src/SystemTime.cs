namespace Telbetra.Framework.Interop.Win32 {
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Security.Permissions;
	/// <summary>
	/// A mutable managed copy of the Win32 SYSTEMTIME fields, all 16-bit. It has no layout
	/// attributes, so it is not itself a blittable struct.
	/// </summary>
	public class SystemTime:
#pragma warning disable 0436
		ICloneable 
#pragma warning restore 0436
	{
		private short flddwYear;
		public short wYear {
			get {
				short ret = this.flddwYear;
				return ret;
			}
			set {
				this.flddwYear = value;
			}
		}
		private short flddwMonth;
		public short wMonth {
			get {
				short ret = this.flddwMonth;
				return ret;
			}
			set {
				this.flddwMonth = value;
			}
		}
		private short flddwDayOfWeek;
		public short wDayOfWeek {
			get {
				short ret = this.flddwDayOfWeek;
				return ret;
			}
			set {
				this.flddwDayOfWeek = value;
			}
		}
		private short flddwDay;
		public short wDay {
			get {
				short ret = this.flddwDay;
				return ret;
			}
			set {
				this.flddwDay = value;
			}
		}
		private short flddwHour;
		public short wHour {
			get {
				short ret = this.flddwHour;
				return ret;
			}
			set {
				this.flddwHour = value;
			}
		}
		private short flddwMinute;
		public short wMinute {
			get {
				short ret = this.flddwMinute;
				return ret;
			}
			set {
				this.flddwMinute = value;
			}
		}
		private short flddwSecond;
		public short wSecond {
			get {
				short ret = this.flddwSecond;
				return ret;
			}
			set {
				this.flddwSecond = value;
			}
		}
		private short flddwMilliseconds;
		public short wMilliseconds {
			get {
				short ret = this.flddwMilliseconds;
				return ret;
			}
			set {
				this.flddwMilliseconds = value;
			}
		}
		/// <summary>
		/// A field-by-field copy. Every member is a value type, so the copy shares no state with
		/// the source. A null source throws instead of producing a zeroed record.
		/// </summary>
		public SystemTime(SystemTime other) {
			if (other == null)
				throw new System.ArgumentNullException("other");
			this.wYear = other.wYear;
			this.wMonth = other.wMonth;
			this.wDayOfWeek = other.wDayOfWeek;
			this.wDay = other.wDay;
			this.wHour = other.wHour;
			this.wMinute = other.wMinute;
			this.wSecond = other.wSecond;
			this.wMilliseconds = other.wMilliseconds;
		}
		/// <summary>
		/// All fields start at zero, so wMonth and wDay hold values that are not a valid calendar
		/// date until they are set.
		/// </summary>
		public SystemTime() {
			this.wYear = 0;
			this.wMonth = 0;
			this.wDayOfWeek = 0;
			this.wDay = 0;
			this.wHour = 0;
			this.wMinute = 0;
			this.wSecond = 0;
			this.wMilliseconds = 0;
		}
		/// <summary>
		/// Returns a new independent instance through the copy constructor. It is virtual so a
		/// subclass can return its own type.
		/// </summary>
		public virtual object Clone() {
			object ret = new SystemTime(this);
			return ret;
		}
	}
}
