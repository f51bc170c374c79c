using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace Telbetra.Framework.Interop.Win32
{
	/// <summary>
	/// The CPINFO structure contains information about a code page.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public class CpInfo : ICloneable
	{
		/// <summary>
		/// Two bytes for the default character and twelve for the lead-byte ranges, set in the
		/// default constructor.
		/// </summary>
		private Byte[] m_DefaultChar;

		private Byte[] m_LeadByte;

		/// <summary>
		/// Initializes a new instance of the CpInfo class.
		/// </summary>
		/// <param name="other">The original.</param>
		public CpInfo(CpInfo other)
		{
			// Validate the inputs
			if (other == null)
			{
				// The source's arrays are read for their lengths, so a null source must be
				// rejected before any copy.
				throw new ArgumentNullException("other");
			}

			// Copy the maximum character size
			this.MaxCharSize = other.MaxCharSize;

			// Copy the default character
			this.m_DefaultChar = new Byte[other.DefaultChar.Length];
			// New arrays are allocated so the copy never shares storage with the source; changing
			// one instance's bytes leaves the other unchanged.
			this.m_LeadByte = new Byte[other.LeadByte.Length];
			// The copy length is taken from the new array, which was sized from the source, so the
			// two lengths always match.
			Array.Copy(other.DefaultChar, this.DefaultChar, this.DefaultChar.Length);
			Array.Copy(other.LeadByte, this.LeadByte, this.LeadByte.Length);
		}

		/// <summary>
		/// Initializes a new instance of the CpInfo class.
		/// </summary>
		public CpInfo()
		{
			// Copy the maximum character size
			this.MaxCharSize = 0;
			// Two default-character bytes and twelve lead-byte bytes: five two-byte ranges plus a
			// two-byte zero terminator.
			this.m_DefaultChar = new Byte[WinNls.Max_DefaultChar];
			this.m_LeadByte = new Byte[WinNls.Max_LeadBytes];
		}

		/// <summary>
		/// Gets or sets the maximum size, in bytes, of a character in the code page.
		/// </summary>
		/// <value>The size of the max char.</value>
		public Int32 MaxCharSize { get; set; }

		#region Extended Members

		/// <summary>
		/// Gets the default character that can be used when translating strings using the <b>WideCharToMultiByte</b> function.
		/// </summary>
		/// <value>The string.</value>
		public Byte[] DefaultChar
		{
			// Returns the array itself, so callers can fill it in place but cannot replace it.
			get { return this.m_DefaultChar; }
		}

		/// <summary>
		/// Gets an array of lead-byte ranges; there are a maximum of five lead byte ranges, with each range consisting of two bytes; 
		/// the array is terminated by two null bytes. A lead byte is the first byte of a two-byte character; a lead-byte range specifies the range of possible values for a lead byte.
		/// </summary>
		/// <value>The <b>array</b> of bytes.</value>
		public Byte[] LeadByte
		{
			get { return this.m_LeadByte; }
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>
		/// A new object that is a copy of this instance.
		/// </returns>
		public virtual Object Clone()
		{
			return new CpInfo(this);
		}

		#endregion
	}
}
