using Bunit;
using Bunit.TestDoubles;
using FanGateway;
using Microsoft.Extensions.DependencyInjection;
using Renvalin.Pages.Maui;

namespace Renvalin.Tests.Pages;

/// <summary>
/// A page test's run: the gateway stand-in, a bunit context with the app's own services, the
/// address the pages navigate to, and the seed's fan account.
/// </summary>
public abstract class PageTest : IAsyncLifetime
{
    protected TestApp App { get; private set; }
    protected BunitContext Context { get; private set; }

    public async Task InitializeAsync()
    {
        App = await TestApp.StartAsync();
        Context = NewContext();
        AddServices(Context.Services);
    }

    /// <summary>A bunit context with the app's own services over this test's gateway and data folder.</summary>
    protected BunitContext NewContext()
    {
        var context = new BunitContext();
        context.JSInterop.Mode = JSRuntimeMode.Loose;
        App.AddServices(context.Services);
        return context;
    }

    public async Task DisposeAsync()
    {
        await Context.DisposeAsync();
        await App.DisposeAsync();
    }

    /// <summary>Registrations a test puts over the app's own, before anything is resolved.</summary>
    protected virtual void AddServices(IServiceCollection services) { }

    protected T Service<T>() => Context.Services.GetRequiredService<T>();

    protected Account Fan => App.State.FindAccount(TestApp.FanEmail, TestApp.FanPassword);

    protected BunitNavigationManager Navigation => Service<BunitNavigationManager>();

    /// <summary>The path and query the app is at now, such as "/main-feed?PostToViewId=...".</summary>
    protected string Location => new Uri(Navigation.Uri).PathAndQuery;

    protected Task SignInAsync() => Service<MyAuthStateProvider>().LogInAsync();

    protected Task<bool> LoadSettingsAsync() => Service<SettingsProvider>().LoadUserSettings();
}
