/*
 * Holds installer executable file names as compile-time constants that the launcher references.
 */
namespace PelvaTec.LaunchAtomSDKInstaller.Helper
{
    internal class Constants
    {
        internal const string AtomSDKInstallerExeName = "AtomSDKInstaller.exe";
        internal const string PelvaTecInstallerExeName = "SolriVikInstaller.exe";
    }
}
