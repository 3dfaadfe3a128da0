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
using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace GALREVAN.PortalModules.AccountNavigation.Components;

[Description("GALREVAN.PortalModules.AccountNavigation.Components.AccountNavigationViewComponent")]
public class AccountNavigationViewComponent : BaseModuleComponent
{
    public AccountNavigationViewComponent(
        IServiceProvider serviceProvider,
        IPluginCatalog pluginCatalog,
        IPortalSettingService portalSettingService) : base(serviceProvider, pluginCatalog, portalSettingService)
 {
 }

    /// <summary>
    /// Entry point for rendering the module; moduleConfig is passed unchanged to the shared
    /// base Process, which builds the view data from the module's settings.
    /// </summary>
    public override async Task<IViewComponentResult> InvokeAsync(string moduleConfig)
    {
        var vm = await Process(moduleConfig);
        // Process must finish first, because the template path is chosen from its result.
        // The view path is resolved from the built model plus this module's folder and file
        // names.
        var viewPath = GetViewPath(vm,"AccountNavigation","AccountNavigation.cshtml");
        return View(viewPath, vm);
    }
}
