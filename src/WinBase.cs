using System.Runtime.InteropServices;

using static Telbetra.Framework.Interop.Win32.WinBase;
using static System.Runtime.InteropServices.UnmanagedType;
using static System.Runtime.InteropServices.CharSet;
using DWORD = System.UInt32;
using FARPROC = System.IntPtr;
using UINT = System.UInt32;
using INT = System.Int32;
using BOOL = System.Int32;
using HMODULE = System.IntPtr;
using HWND = System.IntPtr;
using HANDLE = System.IntPtr;

namespace Telbetra.Framework.Interop.Win32
{
    /// <summary>Managed wrapper class for unmanaged type "WinBase".</summary>
    public static class WinBase
    {
        /// <summary>SDK constant equal to "0x00000100".
        /// The function allocates a buffer large enough to hold the formatted
        /// message, and places a pointer to the allocated buffer 
        /// at the address specified by lpBuffer. The nSize parameter specifies 
        /// the minimum number of TCHARs (ANSI or Unicode) to allocate for an output 
        /// message buffer. The caller should use the LocalFree function to free the 
        /// buffer when it is no longer needed.
        /// <para>If the length of the formatted message exceeds 128K bytes, then 
        /// FormatMessage will fail, and a subsequent call to GetLastError will 
        /// return ERROR_NO_SYSTEM_RESOURCES.</para>
        /// </summary>
        public const int Format_Message_Allocate_Buffer = 0x00000100;

        /// <summary>SDK constant equal to "0x00000200".
        /// Insert sequences in the message definition are to be ignored and 
        /// passed through to the output buffer unchanged.
        /// </summary>
        public const int Format_Message_Ignore_Inserts = 0x00000200;

        /// <summary>SDK constant equal to "0x00000400".
        /// The lpSource parameter is a pointer to a null-terminated message 
        /// definition. The message definition may contain insert sequences, 
        /// just as the message text in a message table resource may.
        /// </summary>
        public const int Format_Message_From_String = 0x00000400;

        /// <summary>SDK constant equal to "0x00000800".
        /// The lpSource parameter is a module handle containing the message-table 
        /// resource(s) to search. If this lpSource handle is NULL, the current process's 
        /// application image file will be searched. This flag cannot be used 
        /// with FORMAT_MESSAGE_FROM_STRING.
        /// </summary>
        public const int Format_Message_From_HModule = 0x00000800;

        /// <summary>SDK constant equal to "0x00001000".
        /// The function should search the system message-table resource(s) for the 
        /// requested message. If this flag is specified with FORMAT_MESSAGE_FROM_HMODULE, 
        /// the function searches the system message table if the message is not found in 
        /// the module specified by lpSource. This flag cannot be used with FORMAT_MESSAGE_FROM_STRING.
        /// <para>If this flag is specified, an application can pass the result 
        /// of the GetLastError function to retrieve the message text for a system-defined error.</para>
        /// </summary>
        public const int Format_Message_From_System = 0x00001000;

        /// <summary>SDK constant equal to "0x00002000".
        /// Arguments are treated as 32-bit values and should contain 
        /// one argument for each insert in the message definition.
        /// </summary>
        public const int Format_Message_Argument_Array = 0x00002000;

        /// <summary>SDK constant equal to "0x000000FF".
        /// The function ignores regular line breaks in the message definition text.
        /// </summary>
        public const int Format_Message_Max_Width_Mask = 0xff;

        /// <summary>SDK constant equal to "0x00000001".
        /// If this value is used, and the executable module is a DLL, the system 
        /// does not call DllMain for process and thread initialization and 
        /// termination. Also, the system does not load additional executable 
        /// modules that are referenced by the specified module.
        /// </summary>
        public const int Dont_Resolve_Dll_References = 0x00000001;

        /// <summary>SDK constant equal to "0x00000010".
        /// If this value is used, the system does not check AppLocker rules 
        /// or apply SoftwareRestriction Policies for the DLL. This action 
        /// applies only to the DLL that is being loaded and not to its 
        /// dependents. This value is recommended for use in setup programs 
        /// that must run extracted DLLs during installation.
        /// <para>Windows Server 2003 and Windows XP:  This value is not supported 
        /// until Windows Server 2003 with SP1 and Windows XP with SP2. To determine 
        /// if the calling application can use this value, call GetProcAddress(LoadLibrary("kernel32"), "LoadLibraryExW").</para>
        /// </summary>
        public const int Load_Ignore_Code_Authz_Level = 0x00000010;

        /// <summary>SDK constant equal to "0x00000002".
        /// If this value is used, the system maps the file into the calling 
        /// process's virtual address space as if it were a data file. Nothing 
        /// is done to execute or prepare to execute the mapped file.
        /// </summary>
        public const int Load_Library_As_Datafile = 0x00000002;

        /// <summary>SDK constant equal to "0x00000008".
        /// If this value is used and lpFileName specifies an absolute path, the system 
        /// uses the alternate file search strategy. LoadLibraryEx looks for dependent DLLs 
        /// in the directory that contains the DLL being loaded.
        /// </summary>
        public const int Load_With_Altered_Search_Path = 0x00000008;

        /// <summary>SDK constant equal to "-1".
        /// </summary>
        public const int Wait_Failed = -1;

        /// <summary>SDK constant equal to "0x0000".
        /// Allocates fixed memory. The return value is a pointer.
        /// </summary>
        public const int LMem_Fixed = 0x0000;

        /// <summary>SDK constant equal to "0x0002".
        /// Allocates movable memory. Memory blocks are never moved in physical memory, but they can be moved within the default heap.
        /// <para>The return value is a handle to the memory object. To translate the handle into a pointer, use the LocalLock function. </para>
        /// <para>This value cannot be combined with LMEM_FIXED.</para>
        /// </summary>
        public const int LMem_Moveable = 0x0002;

        /// <summary>SDK constant equal to "0x0040".
        /// Initializes memory contents to zero.
        /// </summary>
        public const int LMem_ZeroInit = 0x0040;

        /// <summary>SDK constant equal to "(LMEM_MOVEABLE | LMEM_ZEROINIT)".
        /// Combines LMEM_MOVEABLE and LMEM_ZEROINIT.
        /// </summary>
        public const int LHnd = (LMem_Moveable | LMem_ZeroInit);

        /// <summary>SDK constant equal to "(LMEM_FIXED | LMEM_ZEROINIT)"
        /// Combines LMEM_FIXED and LMEM_ZEROINIT.
        /// </summary>
        public const int LPtr = (LMem_Fixed | LMem_ZeroInit);


        /// <summary>SDK constant equal to "LMEM_MOVEABLE".
        /// Same as LMEM_MOVEABLE.
        /// </summary>
        public const int NonZeroLHnd = LMem_Moveable;

        /// <summary>SDK constant equal to "LMEM_FIXED".
        /// </summary>
        public const int NonZeroLPtr = LMem_Fixed;
    }
}
