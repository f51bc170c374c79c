/*
 * Wraps kernel calls for libraries, resources, local memory, handles, threads and consoles,
 * casting IntPtr arguments to native pointers and returning results either unchanged or as bool.
 * Resource data is reached in order: FindResourceEx gives an info handle, SizeOfResource and
 * LoadResource take it together with the same module, and LockResource turns the loaded handle
 * into a pointer to the data.
 */
namespace Telbetra.Framework.Interop.Win32 {
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.InteropServices;
	using System.Security;
	using System.Security.Permissions;
	public static class Kernel32 {
		public static unsafe int FreeLibrary(IntPtr hModule) {
			return Module1.FreeLibrary((HINSTANCE__*) hModule.ToPointer());
		}

		/// <summary>
		/// Read this right after the failing call, before another native call on the same thread
		/// replaces the code.
		/// </summary>
		public static int GetLastError {
			get {
				return (int) Module1.GetLastError();
			}
		}

		/// <summary>
		/// Only the low 16 bits of lpType and lpName are kept, so both are treated as integer
		/// resource IDs (0x10006 becomes 6), and on a 64-bit value that does not fit in an int,
		/// ToInt32 throws OverflowException.
		/// </summary>
		public static unsafe IntPtr FindResourceEx(IntPtr hModule, IntPtr lpType, IntPtr lpName, short wLanguage) {
			char* type = (char*) (ushort) lpType.ToInt32();
			char* name = (char*) (ushort) lpName.ToInt32();
			return new IntPtr(Module1.FindResourceExW((HINSTANCE__*) hModule.ToPointer(), type, name, (ushort) wLanguage));
		}

		public static unsafe int SizeOfResource(IntPtr hModule, IntPtr hResInfo) {
			return (int) Module1.SizeofResource((HINSTANCE__*) hModule.ToPointer(), (HRSRC__*) hResInfo.ToPointer());
		}

		public static unsafe IntPtr LoadResource(IntPtr hModule, IntPtr hResInfo) {
			return new IntPtr(Module1.LoadResource((HINSTANCE__*) hModule.ToPointer(), (HRSRC__*) hResInfo.ToPointer()));
		}

		public static unsafe IntPtr LockResource(IntPtr hResData) {
			return new IntPtr(Module1.LockResource(hResData.ToPointer()));
		}

		public static unsafe int FreeResource(IntPtr hglbResource) {
			return Module1.FreeResource(hglbResource.ToPointer());
		}

		public static unsafe int EndUpdateResource(IntPtr hUpdate, int fDiscard) {
			return Module1.EndUpdateResourceW(hUpdate.ToPointer(), fDiscard);
		}

		public static unsafe IntPtr LocalAlloc(int uFlags, int uBytes) {
			return new IntPtr(Module1.LocalAlloc((uint) uFlags, (uint) uBytes));
		}

		/// <summary>
		/// A zero result means the memory was freed, and a nonzero result is the handle that could
		/// not be freed.
		/// </summary>
		public static unsafe IntPtr LocalFree(IntPtr hMem) {
			return new IntPtr(Module1.LocalFree(hMem.ToPointer()));
		}

		public static unsafe int SetEvent(IntPtr hEvent) {
			return Module1.SetEvent(hEvent.ToPointer());
		}

		public static unsafe int CloseHandle(IntPtr hObject) {
			return Module1.CloseHandle(hObject.ToPointer());
		}

		public static int GetCurrentThreadId() {
			return (int) Module1.GetCurrentThreadId();
		}

		public static int GetOEMCP() {
			return (int) Module1.GetOEMCP();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool AllocConsole() {
			return Module1.AllocConsole() != 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool FreeConsole() {
			return Module1.FreeConsole() != 0;
		}
	}
}
