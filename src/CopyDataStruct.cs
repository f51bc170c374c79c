using System;
using System.Runtime.InteropServices;

namespace Telbetra.Framework.Interop.Win32
{
	/// <summary>
	/// Windows copy data struct definition.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct CopyDataStruct
	{
		/// <summary>
		/// Gets or sets the dw data.
		/// </summary>
		/// <value>The dw data.</value>
		public IntPtr dwData { get; set; }

		/// <summary>
		/// Gets or sets the cb data.
		/// </summary>
		/// <value>The cb data.</value>
		public Int32 cbData { get; set; }

		/// <summary>
		/// Gets or sets the lp data.
		/// </summary>
		/// <value>The lp data.</value>
		public IntPtr lpData { get; set; }

		/// <summary>
		/// Determines whether the specified <see cref="CopyDataStruct"/> is equal to the current <see cref="CopyDataStruct"/>.
		/// </summary>
		/// <param name="other">The <see cref="CopyDataStruct"/> to compare with the current <see cref="CopyDataStruct"/>.</param>
		/// <returns>
		/// true if the members of the specified <paramref name="other"/> equal the current instance; otherwise, false.
		/// </returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public Boolean Equals(CopyDataStruct other)
		{
			// Compares all three fields by value; two instances pointing at the same data buffer
			// with a different cbData are not equal.
			return (this.dwData == other.dwData) && (this.cbData == other.cbData) && (this.lpData == other.lpData);
		}

		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to the current <see cref="CopyDataStruct"/>.
		/// </summary>
		/// <param name="obj">The <see cref="System.Object"/> to compare with the current <see cref="CopyDataStruct"/>.</param>
		/// <returns>
		/// false if the value of the <paramref name="obj"/> parameter is <c>null</c>; otherwise, true or false  to indicate whether the members of the specified <paramref name="obj"/> equals the current instance. If <paramref name="obj"/> is not an instance of <see cref="CopyDataStruct"/>, the return value is false.
		/// </returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public override Boolean Equals(Object obj)
		{
			Boolean flag = false;
			// The exact type test means a boxed CopyDataStruct compares equal only to another
			// boxed CopyDataStruct, and a null object always gives false.
			if (!ReferenceEquals(obj, null) && (obj.GetType() == typeof(CopyDataStruct)))
			{
				flag = this.Equals((CopyDataStruct) obj);
			}
			return flag;
		}

		/// <summary>
		/// Hashes the code.
		/// </summary>
		/// <returns>An integer value that specifies a hash value for this <see cref="CopyDataStruct"/> .</returns>
		public override Int32 GetHashCode()
		{
			// Combines the same three fields Equals compares, so equal instances always give the
			// same hash.
			return (this.dwData.GetHashCode() ^ this.cbData.GetHashCode() ^ this.lpData.GetHashCode());
		}

		/// <summary>
		/// Returns a string that represents the current <see cref="CopyDataStruct"/>.
		/// </summary>
		/// <returns>A string that represents the current <see cref="CopyDataStruct"/>.</returns>
		public override String ToString()
		{
			// Shows only the pointer value of lpData, not the data it points to.
			return this.lpData.ToString();
		}

		/// <summary>
		/// Implements the operator ==.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>true if both instances are equal; otherwise, false.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public static Boolean operator ==(CopyDataStruct left, CopyDataStruct right)
		{
			// Value-type operators cannot receive null, so they delegate to the strongly typed
			// Equals.
			return left.Equals(right);
		}

		/// <summary>
		/// Implements the operator !=
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>true if the instances differ; otherwise, false.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public static Boolean operator !=(CopyDataStruct left, CopyDataStruct right)
		{
			return !left.Equals(right);
		}
	}
}
