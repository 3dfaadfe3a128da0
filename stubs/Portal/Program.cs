// Stand-in for the portal: starts the module and renders it on GET /?config=<settings JSON>.
using GALREVAN.PortalMng.Business;
using Microsoft.AspNetCore.Mvc;
using Weikio.PluginFramework.Abstractions;

// Serves GET / by rendering the AccountNavigation view component with the config query value as
// moduleConfig.
var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllersWithViews();
builder.Services.AddSingleton<IPortalSettingService, SettingService>();
builder.Services.AddSingleton<IPluginCatalog, PluginCatalog>();
var app = builder.Build();
app.MapControllers();
app.Run();

class SettingService(IConfiguration configuration) : IPortalSettingService
{
    public Task<string> GetSettingAsync(string name) => Task.FromResult(configuration[$"Portal:{name}"]);
}

class PluginCatalog : IPluginCatalog
{
}

public class PortalController : Controller
{
    [HttpGet("/")]
    public IActionResult Index(string config) =>
        ViewComponent("AccountNavigation", new { moduleConfig = config });
}
