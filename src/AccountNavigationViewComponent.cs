/*
 * Renders the account navigation panel as an ASP.NET Core view component. The inherited Process
 * builds a view model from the incoming string, and GetViewPath uses that model to choose the
 * template that View renders.
 */
using GALREVAN.PortalModules.Base.Business;
using GALREVAN.PortalModules.Base.Models;
using GALREVAN.PortalMng.Business;
using Weikio.PluginFramework.Abstractions;
using Microsoft.AspNetCore.Mvc;

namespace GALREVAN.PortalModules.AccountNavigation.Components;

public class AccountNavigationViewComponent : BaseModuleComponent
{
    public AccountNavigationViewComponent(
        IServiceProvider serviceProvider,
        IPluginCatalog pluginCatalog,
        IPortalSettingService portalSettingService) : base(serviceProvider, pluginCatalog, portalSettingService)
 {
 }

    public override async Task<IViewComponentResult> InvokeAsync(string moduleViewModel)
    {
        var vm = await Process(moduleViewModel);
        // Process must finish first, because the template path is chosen from its result.
        var viewPath = GetViewPath(vm,"AccountNavigation","AccountNavigation.cshtml");
        return View(viewPath, vm);
    }
}
