using System;
using System.Runtime.InteropServices;

namespace Telbetra.Framework.Interop.Win32
{
	/// <summary>
	///     An utility class to handle floating point exceptions under windows
	/// </summary>
	public static class FloatingPoint
	{
		#region Public Methods

		/// <summary>
		///     Resets the floating-point processor after a floating-point error. 
		///     _fpreset should be used only in extreme circumstances, such as when an assert error occurs because the floating-point status word is scrambled. 
		///     For example, if the floating-point control word is changed to allow exceptions, these exceptions must be masked before using any of the C run-time 
		///     library routines to avoid problems.
		/// </summary>
		public static void FpReset()
		{
			// Delegates to the C runtime in msvcrt.dll, so it resets that runtime's floating-point
			// state for the calling thread, not any state the managed runtime keeps for itself.
			_fpreset();
		}

		/// <summary>
		///     Returns the floating-point status word.
		/// </summary>
		/// <returns>returns the value of the floating-point status word.</returns>
		public static int StatusFp()
		{
			// The native result is unsigned; casting to int gives a negative value whenever the
			// top bit of the status word is set.
			return (int) _statusfp();
		}

		/// <summary>
		///     Combines two arguments with an OR operation and uses the result 
		///     to set the control fp value.
		/// </summary>
		/// <param name="newValue">newValue</param>
		/// <param name="mask">mask to OR with newValue</param>
		public static void SetControlFp(UInt32 newValue, UInt32 mask)
		{
			// Only bits set in mask are taken from newValue; bits clear in mask keep their current
			// value, so a zero mask changes nothing.
			_set_controlfp(newValue, mask);
		}

		/// <summary>
		///     Returns the processor's floating-point status (control) word.
		///     To restore the floating-point state, use _control87 as in the following sample:
		///     fpstat = _control87(0, 0) ;
		///     -Do processing-
		///     _control87(fpstat, 0xFFFFFFFF) ;
		/// </summary>
		/// <param name="_NewValue">Control word that specifies new control values.</param>
		/// <param name="_Mask">Specifies which bits to allow to change.</param>
		/// <returns>the current setting of the floating-point control word,</returns>
		public static UInt32 Control87(UInt32 _NewValue, UInt32 _Mask)
		{
			// Passing 0 for both arguments reads the control word without changing it, which is
			// how the sample in the summary saves the state before restoring it.
			return _control87(_NewValue, _Mask);
		}

		/// <summary>
		///     Gets a bitmask that contains the floating point control 
		///     values that cause an exception to be thrown. That is, if one of the floating point
		///     control values is turned on then an exception will occur.
		/// </summary>
		/// <returns>returns the bitmask that contains the floating point
		/// control values that cause an exception to be thrown</returns>
		public static UInt32 GetInterruptExceptionMask()
		{
			// Fixed bit pattern returned unchanged on every call; it is not read from the
			// processor.
			return 0x0008001F;
		}

		#endregion Public Methods

		#region Native Methods

		/// <summary>
		/// The runtime functions use the cdecl convention, so the CallingConvention must stay Cdecl
		/// or the stack is unbalanced after each call.
		/// </summary>
		[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void _fpreset();

		[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern UInt32 _statusfp();

		[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void _set_controlfp(UInt32 newValue, UInt32 mask);

		/// <summary>
		/// The value returned is the control word after the change, so a caller saving state must
		/// read it with a zero mask first.
		/// </summary>
		[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern UInt32 _control87(UInt32 newValue, UInt32 mask);

		#endregion Native Methods
	}
}
