/*
 * Adds the diagnostics and logging modules through the module builder, then registers the log-file
 * source with the diagnostic services.
 */
using Ixvidor.Core;
using Ixvidor.Logging;

namespace Ixvidor.Diagnostics.Logging;

public sealed class LoggingDiagnosticsModule : IxvidorModule
{
    public override void ConfigureModule(ModuleBuilder builder)
    {
        builder
            .AddModule<DiagnosticsModule>()
            .AddModule<LoggingModule>();
    }

    public override void ConfigureServices(ModuleContext context)
    {
        context.Services.AddDiagnosticLogSource<IxvidorLogSource>();
    }
}
