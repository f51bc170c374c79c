using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Telbetra.Framework.Interop.Win32
{
	/// <summary>
	/// Contains a <see cref="RgnDataHeader"/> structure followed by the region data. 
	/// Unless the exact region geometry is required, we recommend using the <b>GetRegionData</b> function to get bounding rectangle information.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public class RgnDataHeader : ICloneable
	{
		/// <summary>
		/// Initializes a new instance of the RgnDataHeader class.
		/// </summary>
		/// <param name="other">original copy</param>
		public RgnDataHeader(RgnDataHeader other)
		{
			// Validate the inputs
			if (other == null)
			{
				// The copy reads every field of the source, so a null source is rejected first.
				throw new ArgumentNullException("other");
			}

			// Copy the size of this structure
			this.dwSize = other.dwSize;

			// Copy the iType field that defines the region type (wingdi.h) and that should be set to RDH_RECTANGLES
			this.iType = other.iType;

			// Copy the number of <see cref="Rectangle"/>s that make up the region.
			this.nCount = other.nCount;

			// Copy the size, in bytes, of the region data; if the iType member is RDH_RECTANGLES, this value can be zero
			this.nRgnSize = other.nRgnSize;

			// Copy the bouding rectangle for the region.
			// Rectangle is a value type, so this assignment copies it and the two headers never
			// share a bounding rectangle.
			this.rcBound = other.rcBound;
		}

		/// <summary>
		/// Initializes a new instance of the RgnDataHeader class.
		/// </summary>
		public RgnDataHeader()
		{
			// Copy the size of this structure
			this.dwSize = 0;

			// Copy the iType field that defines the region type (wingdi.h) and that should be set to RDH_RECTANGLES
			this.iType = 0;

			// Copy the number of <see cref="Rectangle"/>s that make up the region.
			this.nCount = 0;

			// Copy the size, in bytes, of the region data; if the iType member is RDH_RECTANGLES, this value can be zero
			this.nRgnSize = 0;
		}

		/// <summary>
		/// Gets or sets the size, in bytes, of this structure.
		/// </summary>
		/// <value>The dw size.</value>
		public Int32 dwSize { get; set; }

		/// <summary>
		/// Gets or sets the <see cref="WinGdi.Rdh_Rectangles"/> that defines the region type that should be set to 1. 
		/// This is the only region type supported.
		/// </summary>
		/// <value>The i type.</value>
		public Int32 iType { get; set; }

		/// <summary>
		/// Gets or sets a number of <see cref="Rectangle"/>s that make up the region.
		/// </summary>
		/// <value>The n count.</value>
		public Int32 nCount { get; set; }

		/// <summary>
		/// Gets or sets the size, in bytes, of the region data; if the <b>iType</b> member is 
		/// <see cref="WinGdi.Rdh_Rectangles"/>, this value can be zero. 
		/// However, we recommend to always set this member to the exact size of the data.
		/// </summary>
		/// <value>The n RGN size.</value>
		public Int32 nRgnSize { get; set; }

		/// <summary>
		/// Gets or sets bouding <see cref="Rectangle"/> for the region.
		/// </summary>
		/// <value>The rc bound.</value>
		public Rectangle rcBound { get; set; }

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>
		/// A new object that is a copy of this instance.
		/// </returns>
		public virtual Object Clone()
		{
			// Returns a separate header built field by field through the copy constructor.
			return new RgnDataHeader(this);
		}
	}

	/// <summary>
	/// Contains information about a region.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public class RgnData : ICloneable
	{
		/// <summary>
		/// Holds the region's rectangles; the setter rejects null and both constructors fill it, so
		/// it is at least an empty array.
		/// </summary>
		private Rectangle[] m_Buffer;

		/// <summary>
		/// Initializes a new instance of the RgnData class.
		/// </summary>
		/// <param name="other">The other.</param>
		public RgnData(RgnData other)
		{
			// Validate the inputs
			if (other == null)
			{
				// The header is cloned from the source, so a null source is rejected before it is
				// read.
				throw new ArgumentNullException("other");
			}

			// Make a clone of the RGNDATAHeader
			this.rdh = (RgnDataHeader) other.rdh.Clone();

			// Copy the rectangles into a new array, so the copy never shares them with the source
			this.m_Buffer = new Rectangle[other.Buffer.Length];
			Array.Copy(other.Buffer, this.m_Buffer, this.m_Buffer.Length);
		}

		/// <summary>
		/// Initializes a new instance of the RgnData class.
		/// </summary>
		public RgnData()
		{
			// Construct a new RGNDATAHeader
			this.rdh = new RgnDataHeader();

			// Create an empty array of Rectangles
			this.Buffer = new Rectangle[] {};
		}

		/// <summary>
		/// Gets or sets a <see cref="RgnDataHeader"/> structure that defines the region data.
		/// </summary>
		/// <value>The rdh.</value>
		public RgnDataHeader rdh { get; set; }

		/// <summary>
		/// Gets the buffer.
		/// </summary>
		/// <value>The buffer.</value>
		public Rectangle[] Buffer
		{
			get { return this.m_Buffer; }

			// The setter is internal, so code outside this assembly can read the rectangles but
			// cannot replace the array.
			internal set
			{
				if (value == null)
				{
					// Rejecting null keeps Buffer non-null for every instance built by the default
					// constructor.
					throw new ArgumentNullException("value");
				}

				this.m_Buffer = value;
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
			return new RgnData(this);
		}
	}
}
