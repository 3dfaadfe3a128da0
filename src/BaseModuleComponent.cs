/*
 * Process builds a view model from the portal's Theme setting and the module's JSON settings
 * string, and GetViewPath turns that theme into a view path under ~/Themes; subclasses supply
 * InvokeAsync.
 */
using System.Text.Json;
using GALREVAN.PortalModules.Base.Models;
using GALREVAN.PortalMng.Business;
using Microsoft.AspNetCore.Mvc;
using Weikio.PluginFramework.Abstractions;

namespace GALREVAN.PortalModules.Base.Business;

public abstract class BaseModuleComponent : ViewComponent
{
    /// <summary>
    /// Queried on each Process call, so every render reads the current theme.
    /// </summary>
    private readonly IPortalSettingService portalSettingService;

    protected BaseModuleComponent(IServiceProvider serviceProvider, IPluginCatalog pluginCatalog,
        IPortalSettingService portalSettingService)
    {
        this.portalSettingService = portalSettingService;
    }

    public abstract Task<IViewComponentResult> InvokeAsync(string moduleConfig);

    // moduleConfig is a JSON object of strings; empty or missing means no settings.
    protected async Task<ModuleViewModel> Process(string moduleConfig) => new()
    {
        Theme = await portalSettingService.GetSettingAsync("Theme"),
        Settings = string.IsNullOrEmpty(moduleConfig) ? new()
            : JsonSerializer.Deserialize<Dictionary<string, string>>(moduleConfig)
    };

    /// <summary>
    /// Theme "Dark", folder "Nav" and file "Default.cshtml" give ~/Themes/Dark/Nav/Default.cshtml.
    /// </summary>
    protected string GetViewPath(ModuleViewModel vm, string folder, string file) =>
        $"~/Themes/{vm.Theme}/{folder}/{file}";
}
