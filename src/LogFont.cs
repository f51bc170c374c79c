using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.InteropServices;

namespace Telbetra.Framework.Interop.Win32
{
	/// <summary>
	/// The LOGFONT structure defines the attributes of a font.	
	/// This structure specifies typeface name,weight ( from 1 to 1000 , 400 is normal and 700 is bold ), 
	/// Pitch and family, Height and width, Escapement and orientation, Italic,underline, and strikeout, Character set, 
	/// Clip, quality, and output precision
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public class LogFont : ICloneable
	{
		/// <summary>
		/// Backing field so the setter can enforce the face-name length rule; the default
		/// constructor sets it to an empty string, so it is never null after construction.
		/// </summary>
		private string m_lfFaceName;

		/// <summary>
		/// Initializes a new instance of the LogFont class.
		/// </summary>
		/// <param name="other">original copy</param>
		public LogFont(LogFont other)
		{
			// Validate the inputs
			if (other == null)
			{
				// Copying a null source would fail on the first property read, so the null check
				// throws before any field is written.
				throw new ArgumentNullException("other");
			}

			// Copy the Height
			this.lfHeight = other.lfHeight;

			// Copy the Width
			this.lfWidth = other.lfWidth;

			// Copy the Escapement
			this.lfEscapement = other.lfEscapement;

			// Copy the Orientation
			this.lfOrientation = other.lfOrientation;

			// Copy the Weight
			this.lfWeight = other.lfWeight;

			// Copy the Italic
			this.lfItalic = other.lfItalic;

			// Copy the Underline
			this.lfUnderline = other.lfUnderline;

			// Copy the StrikeOut
			this.lfStrikeOut = other.lfStrikeOut;

			// Copy the CharSet
			this.lfCharSet = other.lfCharSet;

			// Copy the OutPrecision
			this.lfOutPrecision = other.lfOutPrecision;

			// Copy the ClipPrecision
			this.lfClipPrecision = other.lfClipPrecision;

			// Copy the Quality
			this.lfQuality = other.lfQuality;

			// Copy the PitchAndFamily
			this.lfPitchAndFamily = other.lfPitchAndFamily;

			// Copy the FaceName
			this.lfFaceName = other.lfFaceName;
		}

		/// <summary>
		/// Initializes a new instance of the LogFont class.
		/// </summary>
		public LogFont()
		{
			// Copy the Height
			this.lfHeight = 0;

			// Copy the Width
			this.lfWidth = 0;

			// Copy the Escapement
			this.lfEscapement = 0;

			// Copy the Orientation
			this.lfOrientation = 0;

			// Copy the Weight
			this.lfWeight = 0;

			// Copy the Italic
			this.lfItalic = false;

			// Copy the Underline
			this.lfUnderline = false;

			// Copy the StrikeOut
			this.lfStrikeOut = false;

			// Copy the CharSet
			this.lfCharSet = 0;

			// Copy the OutPrecision
			this.lfOutPrecision = 0;

			// Copy the ClipPrecision
			this.lfClipPrecision = 0;

			// Copy the Quality
			this.lfQuality = 0;

			// Copy the PitchAndFamily
			this.lfPitchAndFamily = 0;

			// Copy the FaceName
			this.lfFaceName = String.Empty;
		}

		/// <summary>
		/// Gets or sets the height value.
		/// </summary>
		/// <value>The height of the log font.</value>
		public Int32 lfHeight { get; set; }

		/// <summary>
		/// Gets or sets the width value.
		/// </summary>
		/// <value>The width of the log font.</value>
		public Int32 lfWidth { get; set; }

		/// <summary>
		/// Gets or sets the escapement value.
		/// </summary>
		/// <value>The lf escapement.</value>
		public Int32 lfEscapement { get; set; }

		/// <summary>
		/// Gets or sets the orientation value.
		/// </summary>
		/// <value>The lf orientation.</value>
		public Int32 lfOrientation { get; set; }

		/// <summary>
		/// Gets or sets the weight value.
		/// </summary>
		/// <value>The lf weight.</value>
		public Int32 lfWeight { get; set; }

		/// <summary>
		/// Gets or sets the italic value.
		/// </summary>
		/// <value>
		/// <c>true</c> if [lf italic]; otherwise, <c>false</c>.
		/// </value>
		public Boolean lfItalic
		{
			// One-byte marshalling matches the BYTE fields of the native LOGFONT; the default
			// four-byte Boolean would shift every later field.
			[return: MarshalAs(UnmanagedType.U1)] get;
			[param: MarshalAs(UnmanagedType.U1)] set;
		}

		/// <summary>
		/// Gets or sets the underline.
		/// </summary>
		/// <value>
		/// <c>true</c> if [lf underline]; otherwise, <c>false</c>.
		/// </value>
		public Boolean lfUnderline
		{
			[return: MarshalAs(UnmanagedType.U1)] get;
			[param: MarshalAs(UnmanagedType.U1)] set;
		}

		/// <summary>
		/// Gets or sets the strike out.
		/// </summary>
		/// <value>
		/// <c>true</c> if [lf strike out]; otherwise, <c>false</c>.
		/// </value>
		public Boolean lfStrikeOut
		{
			[return: MarshalAs(UnmanagedType.U1)] get;
			[param: MarshalAs(UnmanagedType.U1)] set;
		}

		/// <summary>
		/// Gets or sets the char set.
		/// </summary>
		/// <value>The lf char set.</value>
		public Byte lfCharSet { get; set; }

		/// <summary>
		/// Gets or sets the precision value.
		/// </summary>
		/// <value>The out precision.</value>
		public Byte lfOutPrecision { get; set; }

		/// <summary>
		/// Gets or sets the clip precision value.
		/// </summary>
		/// <value>The clip precision.</value>
		public Byte lfClipPrecision { get; set; }

		/// <summary>
		/// Gets or sets the quality value.
		/// </summary>
		/// <value>The lf quality.</value>
		public Byte lfQuality { get; set; }

		/// <summary>
		/// Gets or sets the pitch and family value.
		/// </summary>
		/// <value>The lf pitch and family.</value>
		public Byte lfPitchAndFamily { get; set; }

        /// <summary>
        /// Gets or sets the name of the font face.
        /// </summary>
        /// <value>The name of the lf face.</value>
        public string lfFaceName
        {
            // Returns the stored reference; the string is immutable, so copies made by the copy
            // constructor share it without risk.
            get { return m_lfFaceName; }

            set
            {
                // A null name is rejected, so lfFaceName stays non-null and can be marshalled as a
                // fixed character array.
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                // The LOGFONT structure se contains an array with 32 elements.
                // The longest string that can be in the lfFaceName array is 31 characters with
                // a null in 32. 
                if (value.Length >= WinGdi.Lf_FaceSize)
                {
                    // The name is not null but too long, so the message goes with an ArgumentException
                    // that names the argument.
                    throw new ArgumentException(
                        string.Format(CultureInfo.InvariantCulture, 
                        "The font face name '{0}' exceeds the maximum length of '{1}'.", 
                        value, (WinGdi.Lf_FaceSize - 1)), "value");
                }
                
                m_lfFaceName = value;
            }
        }

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A new object that is a copy of this instance.
        /// </returns>
        public virtual Object Clone()
        {
            // Clone goes through the copy constructor, so any field added later must also be
            // copied there or clones will lose it.
            return new LogFont(this);
        }
    }
}
