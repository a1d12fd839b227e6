/*
 * The base of every module.
 */
namespace Ixvidor.Core;

public abstract class IxvidorModule
{
    public virtual void ConfigureModule(ModuleBuilder builder)
    {
    }

    public virtual void ConfigureServices(ModuleContext context)
    {
    }
}
