using Microsoft.Extensions.DependencyInjection;
using Renvalin.Pages.Maui;
using Renvalin.Services.ProfileService.Domain.Shared;

namespace Renvalin.Tests.SignIn;

/// <summary>
/// Sign-in through MyAuthStateProvider against the gateway stand-in: log in, restore on the next
/// run, refresh, log out.
/// </summary>
public class SignInTests : IAsyncLifetime
{
    private TestApp app;

    public async Task InitializeAsync() => app = await TestApp.StartAsync();

    public async Task DisposeAsync() => await app.DisposeAsync();

    [Fact]
    public async Task SignedInUserIsRestoredOnTheNextRunAndSignsOut()
    {
        var run = app.NewRun();
        var auth = run.GetRequiredService<MyAuthStateProvider>();

        await auth.LogInAsync();

        Assert.True(auth.IsAuthenticated);
        var user = run.GetRequiredService<UserProvider>();
        Assert.Equal(("lena.fan", "Lena", "Fischer", ProfileStatus.Approved), (user.Username, user.FirstName, user.LastName, user.ProfileStatus));
        Assert.Equal(app.State.FindAccount(TestApp.FanEmail, TestApp.FanPassword).ProfileId, auth.ProfileId);

        var nextRun = app.NewRun();
        var restored = nextRun.GetRequiredService<MyAuthStateProvider>();
        Assert.True(await restored.LoadStateAsync());
        Assert.True(restored.IsAuthenticated);
        Assert.Equal("lena.fan", nextRun.GetRequiredService<UserProvider>().Username);

        await restored.LogoutAsync();
        Assert.False(restored.IsAuthenticated);
        Assert.False(await app.NewRun().GetRequiredService<MyAuthStateProvider>().LoadStateAsync());
    }
}
