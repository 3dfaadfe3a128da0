using Microsoft.AspNetCore.Mvc;
using GALREVAN.PortalModules.Base.Business;
using GALREVAN.PortalModules.Base.Models;
using GALREVAN.PortalMng.Business;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Weikio.PluginFramework.Abstractions;

namespace GALREVAN.PortalModules.AccountNavigation.Components
{
    [Description("GALREVAN.PortalModules.AccountNavigation.Components.AccountNavigationViewComponent")]
    public class AccountNavigationViewComponent : BaseModuleComponent
    {
        public AccountNavigationViewComponent(IServiceProvider serviceProvider,
            IPluginCatalog pluginCatalog,
            IPortalSettingService portalSettingService) : base(serviceProvider, pluginCatalog,
                portalSettingService)
        {
        }

        /// <summary>
        /// Entry point for rendering the module; moduleConfig is passed unchanged to the shared
        /// base Process, which builds the view data from the module's settings.
        /// </summary>
        public override async Task<IViewComponentResult> InvokeAsync(string moduleConfig)
        {
            ModuleViewModel result = await Process(moduleConfig);
            // The view path is resolved from the built model plus this module's folder and file
            // names.
            string viewPath = GetViewPath(result, "AccountNavigation", "AccountNavigation.cshtml");
            return View(viewPath, result);
        }
    }
}
