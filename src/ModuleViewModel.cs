/*
 * Carries the theme name and per-module string settings to a view.
 */
namespace GALREVAN.PortalModules.Base.Models;

public class ModuleViewModel
{
    public string Theme { get; set; }
    public Dictionary<string, string> Settings { get; set; }
}
