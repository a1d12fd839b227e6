/*
 * Sets modules going, each after the modules it adds.
 */
namespace Ixvidor.Core;

public sealed class ModuleBuilder(ModuleContext context)
{
    public ModuleBuilder AddModule<TModule>()
        where TModule : IxvidorModule, new()
    {
        var module = new TModule();
        module.ConfigureModule(this);
        module.ConfigureServices(context);
        return this;
    }
}
