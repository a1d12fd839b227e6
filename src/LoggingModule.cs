/*
 * Registers a default log file output, unless one was registered first.
 */
using Ixvidor.Core;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace Ixvidor.Logging;

public sealed class LoggingModule : IxvidorModule
{
    public override void ConfigureServices(ModuleContext context)
    {
        context.Services.TryAddSingleton(new LoggingFileOutput());
    }
}
