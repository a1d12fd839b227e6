/*
 * Checks that the module, added after a log file output pointing into a fresh temporary folder,
 * yields exactly one log source named Ixvidor.Logging that lists only the expected files from that
 * folder.
 */
#:package xunit.v3.mtp-off@4.0.3
#:project ../src/Ixvidor.csproj
/*
 * Tests the module as the example joins it.
 */
using Ixvidor.Core;
using Ixvidor.Diagnostics;
using Ixvidor.Diagnostics.Logging;
using Ixvidor.Logging;
using Microsoft.Extensions.DependencyInjection;
using Serilog;
using Xunit;

public sealed class LoggingDiagnosticsModuleTests
{
    [Fact]
    public void ListsTheRolledFilesOfTheOutput()
    {
        var folder = Directory.CreateTempSubdirectory().FullName;
        // Only the first two names are expected back; the other two must be left out.
        foreach (var name in new[] { "app20261223.log", "app20261223_001.log", "app2026122.log", "other.log" })
        {
            File.WriteAllText(Path.Combine(folder, name), "");
        }

        var services = new ServiceCollection();
        services.AddSingleton(new LoggingFileOutput { Path = Path.Combine(folder, "app.log"), RollingInterval = RollingInterval.Day });
        new ModuleBuilder(new ModuleContext(services)).AddModule<LoggingDiagnosticsModule>();

        var source = Assert.Single(services.BuildServiceProvider().GetServices<IDiagnosticLogSource>());
        Assert.Equal("Ixvidor.Logging", source.Name);
        // Sorting ordinally makes the check independent of whatever order GetFiles returns.
        Assert.Equal([Path.Combine(folder, "app20261223.log"), Path.Combine(folder, "app20261223_001.log")], source.GetFiles().Order(StringComparer.Ordinal));
    }
}
