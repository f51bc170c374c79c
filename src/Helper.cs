namespace Telbetra.Framework.Interop.Win32
{
    /// <summary>
    ///     Helper class that provides functionality for dealing
    ///     with Win32 functions
    /// </summary>
    public class Helper
    {
    }
}
