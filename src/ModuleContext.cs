/*
 * The service collection that modules register into.
 */
using Microsoft.Extensions.DependencyInjection;

namespace Ixvidor.Core;

public sealed class ModuleContext(IServiceCollection services)
{
    public IServiceCollection Services => services;
}
