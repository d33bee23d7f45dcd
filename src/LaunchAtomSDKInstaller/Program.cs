using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using PelvaTec.ThirdPartyInstallerLauncher;

namespace PelvaTec.LaunchAtomSDKInstaller
{
    internal class Program
    {
        private static async Task<int> Main()
        {
            int exitCode = await new DependenciesInstaller().InstallDependencies();

            // The SDK installer is launched only once the dependencies are installed, and is not waited for.
            if (exitCode == 0)
            {
                var exePath = Helper.Constants.AtomSDKInstallerExeName;
                Process.Start(new ProcessStartInfo(Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), exePath)))?.Dispose();
            }

            return exitCode;
        }
    }
}
