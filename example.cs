#:project src/Ixvidor.csproj
/*
 * The host's part: an output from the arguments, the module, then each log source's name and files.
 */
using Ixvidor.Core;
using Ixvidor.Diagnostics;
using Ixvidor.Diagnostics.Logging;
using Ixvidor.Logging;
using Microsoft.Extensions.DependencyInjection;
using Serilog;

var services = new ServiceCollection();
services.AddSingleton(new LoggingFileOutput { Path = args[0], RollingInterval = Enum.Parse<RollingInterval>(args[1]) });
new ModuleBuilder(new ModuleContext(services)).AddModule<LoggingDiagnosticsModule>();
foreach (var source in services.BuildServiceProvider().GetServices<IDiagnosticLogSource>())
{
    Console.WriteLine(source.Name);
    foreach (var file in source.GetFiles())
    {
        Console.WriteLine(file);
    }
}
