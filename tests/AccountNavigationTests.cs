/*
 * Hosts the portal program in memory and checks the markup rendered for a config with two settings
 * and for no config.
 */
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

public class AccountNavigationTests(WebApplicationFactory<Program> portal) : IClassFixture<WebApplicationFactory<Program>>
{
    [Fact]
    public async Task TwoSettingsRenderTwoLinks()
    {
        // Escaping keeps the JSON's quotes, braces and spaces intact in the query string.
        var config = Uri.EscapeDataString("""{"Log in":"/account/login","Register":"/account/register"}""");
        Assert.Equal("<nav><a href=\"/account/login\">Log in</a><a href=\"/account/register\">Register</a></nav>",
            (await portal.CreateClient().GetStringAsync("/?config=" + config)).Trim());
    }

    [Fact]
    public async Task NoSettingsRenderEmptyNav() =>
        Assert.Equal("<nav></nav>", (await portal.CreateClient().GetStringAsync("/")).Trim());
}
