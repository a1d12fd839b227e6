/*
 * Registers a log source with the diagnostic services.
 */
using Microsoft.Extensions.DependencyInjection;

namespace Ixvidor.Diagnostics;

public static class DiagnosticServiceCollectionExtensions
{
    public static IServiceCollection AddDiagnosticLogSource<TSource>(this IServiceCollection services)
        where TSource : class, IDiagnosticLogSource
        => services.AddSingleton<IDiagnosticLogSource, TSource>();
}
