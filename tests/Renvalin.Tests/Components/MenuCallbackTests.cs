using Bunit;
using Microsoft.AspNetCore.Components;
using Renvalin.Components.BottomMenu;
using Renvalin.Components.CentralPrompt;

namespace Renvalin.Tests.Components;

/// <summary>
/// The menus hand the picked option's event to their Callback; "Close" only closes.
/// </summary>
public class MenuCallbackTests : IAsyncLifetime
{
    private TestApp app;
    private BunitContext context;
    private readonly List<string> picked = new();

    public async Task InitializeAsync()
    {
        app = await TestApp.StartAsync();
        context = new BunitContext();
        context.JSInterop.Mode = JSRuntimeMode.Loose;
        app.AddServices(context.Services);
    }

    public async Task DisposeAsync()
    {
        await context.DisposeAsync();
        await app.DisposeAsync();
    }

    private static readonly List<string> Texts = new() { "Report", "Share", "Cancel" };
    private static readonly List<string> Events = new() { "Report", "Share", "Close" };
    private static readonly List<string> Colors = new() { "red", "white", "white" };

    [Fact]
    public void BottomMenuPassesThePickedEvent()
    {
        var menu = context.Render<BottomMenu>(p => p
            .Add(x => x.MenuOptionTexts, Texts)
            .Add(x => x.Icons, new List<string> { "flag", "share", "close" })
            .Add(x => x.Events, Events)
            .Add(x => x.Colors, Colors)
            .Add(x => x.Callback, EventCallback.Factory.Create<string>(this, picked.Add)));

        List<AngleSharp.Dom.IElement> Options() => menu.FindAll(".bottom-menu-option").Where(x => x.TextContent.Length > 0).ToList();
        Assert.Equal(Texts, Options().Select(x => x.TextContent.Trim()));
        Options()[1].Click();
        Options()[2].Click();

        menu.WaitForAssertion(() => Assert.Equal(new[] { "Share" }, picked));
    }

    [Fact]
    public void CentralPromptPassesThePickedEvent()
    {
        var prompt = context.Render<CentralPrompt>(p => p
            .Add(x => x.Name, "post-menu")
            .Add(x => x.MenuOptionTexts, Texts)
            .Add(x => x.MenuOptionSubTexts, new List<string> { "", "", "" })
            .Add(x => x.Events, Events)
            .Add(x => x.Colors, Colors)
            .Add(x => x.Callback, EventCallback.Factory.Create<string>(this, picked.Add)));

        prompt.FindAll(".menu-item")[0].Click();
        prompt.FindAll(".menu-item")[2].Click();

        prompt.WaitForAssertion(() => Assert.Equal(new[] { "Report" }, picked));
    }
}
