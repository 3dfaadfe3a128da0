// Stand-in for the portal's setting service, which the portal hands to its modules.
namespace GALREVAN.PortalMng.Business;

public interface IPortalSettingService
{
    Task<string> GetSettingAsync(string name);
}
