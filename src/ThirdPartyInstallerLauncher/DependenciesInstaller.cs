/*
 * Starts an installer executable from the entry assembly's folder, polls once a second until it
 * exits, and returns its exit code; any exception while starting or waiting yields -1 instead.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;

namespace PelvaTec.ThirdPartyInstallerLauncher
{
    public class DependenciesInstaller
    {
        public async Task<int> InstallDependencies()
        {
            return await InstallPelvaTec();
        }


        private async Task<int> InstallPelvaTec()
        {
            try
            {
                var exePath = LaunchAtomSDKInstaller.Helper.Constants.PelvaTecInstallerExeName;

                // Resolves the path against the entry assembly's directory, not the current
                // working directory.
                var startInfo = new ProcessStartInfo(Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), exePath));
                using Process process = Process.Start(startInfo);

                // Awaiting Task.Delay between checks leaves the calling thread free while the
                // installer runs.
                while (!process.HasExited)
                {
                    await Task.Delay(1000);
                }

                return process.ExitCode;
            }
            catch (Exception)
            {
            }

            return -1;
        }
    }
}
