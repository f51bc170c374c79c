/*
 * Holds a calendar date and time as eight separately settable short fields, with a copy
 * constructor that copies all of them and a Clone built on that constructor. The setters store any
 * short as given, and nothing checks ranges or whether wDayOfWeek matches the date, so wMonth = 13
 * stays 13.
 */
namespace Telbetra.Framework.Interop.Win32 {
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Security.Permissions;
	public class SystemTime : ICloneable
	{
		private short m_wYear;
		public short wYear {
			get {
				return this.m_wYear;
			}
			set {
				this.m_wYear = value;
			}
		}
		private short m_wMonth;
		public short wMonth {
			get {
				return this.m_wMonth;
			}
			set {
				this.m_wMonth = value;
			}
		}
		private short m_wDayOfWeek;
		public short wDayOfWeek {
			get {
				return this.m_wDayOfWeek;
			}
			set {
				this.m_wDayOfWeek = value;
			}
		}
		private short m_wDay;
		public short wDay {
			get {
				return this.m_wDay;
			}
			set {
				this.m_wDay = value;
			}
		}
		private short m_wHour;
		public short wHour {
			get {
				return this.m_wHour;
			}
			set {
				this.m_wHour = value;
			}
		}
		private short m_wMinute;
		public short wMinute {
			get {
				return this.m_wMinute;
			}
			set {
				this.m_wMinute = value;
			}
		}
		private short m_wSecond;
		public short wSecond {
			get {
				return this.m_wSecond;
			}
			set {
				this.m_wSecond = value;
			}
		}
		private short m_wMilliseconds;
		public short wMilliseconds {
			get {
				return this.m_wMilliseconds;
			}
			set {
				this.m_wMilliseconds = value;
			}
		}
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
		/// Every field starts at zero, which is not a valid calendar date because month and day
		/// start at 1.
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
		public virtual object Clone() {
			return new SystemTime(this);
		}
	}
}
