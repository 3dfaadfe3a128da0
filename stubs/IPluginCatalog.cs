// Stand-in for Weikio.PluginFramework's plugin catalog, which no registry here serves.
namespace Weikio.PluginFramework.Abstractions;

public interface IPluginCatalog
{
}
