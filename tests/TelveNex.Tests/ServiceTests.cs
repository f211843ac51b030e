/*
 * Two xUnit tests check the service assembly from outside: one runs it under mono-service and
 * stops it with SIGTERM, expecting exit code zero and the lock file gone; the other compares the
 * service name with the one registered by the assembly's run-installer type.
 */
using System;
using System.ComponentModel;
using System.Configuration.Install;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Threading;
using Xunit;

namespace Tests
{
    public class ServiceTests
    {
        [Fact]
        public void MonoServiceRunsTelveNexUntilSigterm()
        {
            // The temp file is deleted so that its later appearance signals that mono-service has
            // written its process id there.
            string lockFile = Path.GetTempFileName();
            File.Delete(lockFile);
            var host = Process.Start(new ProcessStartInfo("mono-service",
                "--no-daemon -l:" + lockFile + " -n:TelveNex " + typeof(TelveNex.TelveNex).Assembly.Location)
            { UseShellExecute = false });
            // Waits up to 100 polls of 100 ms, leaving early once the lock file appears or the
            // host exits.
            for (int i = 0; i < 100 && !File.Exists(lockFile) && !host.HasExited; i++) Thread.Sleep(100);
            Thread.Sleep(500);
            Assert.False(host.HasExited);
            Process.Start("kill", "-TERM " + File.ReadAllText(lockFile).Trim()).WaitForExit();
            Assert.True(host.WaitForExit(10000));
            Assert.Equal(0, host.ExitCode);
            Assert.False(File.Exists(lockFile));
        }

        [Fact]
        public void InstallerRegistersTheServiceName()
        {
            Type type = typeof(TelveNex.TelveNex).Assembly.GetExportedTypes().Single(t =>
                typeof(Installer).IsAssignableFrom(t) && t.GetCustomAttributes(typeof(RunInstallerAttribute), false)
                    .Cast<RunInstallerAttribute>().Any(a => a.RunInstaller));
            var installer = (Installer)Activator.CreateInstance(type);
            Assert.Equal(new TelveNex.TelveNex().ServiceName,
                installer.Installers.OfType<ServiceInstaller>().Single().ServiceName);
        }
    }
}
