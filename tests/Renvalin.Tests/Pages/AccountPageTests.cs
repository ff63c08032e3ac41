using Bunit;
using Renvalin.Pages.Maui;
using Renvalin.Pages.Maui.DeleteAccount;
using Renvalin.Pages.Maui.UserMessages;
using Renvalin.Services.ProfileService.Domain.Shared;
using Renvalin.Shared.History;
using Renvalin.Shared.Subscriptions;

namespace Renvalin.Tests.Pages;

/// <summary>
/// Deleting and recovering the signed-in account, against the gateway's account.
/// </summary>
public class AccountPageTests : PageTest
{
    [Fact]
    public async Task DeleteAccountNamesTheUserGoesToTheFormAndRemembersItself()
    {
        await SignInAsync();
        Navigation.NavigateTo("/delete-account");
        var page = Context.Render<DeleteAccount>();
        Assert.Contains("Delete the account lena.fan?", page.Find(".delete-prompt").TextContent);

        await page.Find(".button-container button").ClickAsync(new());

        Assert.Equal("/delete-account-form", Location);
        Assert.Equal("delete-account", Service<HistoryState>().PopPage());
    }

    [Fact]
    public async Task DeleteAccountFormDeletesWithThePickedReasonAndSignsOutLeavingNoSubscriptionsBehind()
    {
        await SignInAsync();
        Assert.NotEmpty(await Service<SubscriptionState>().GetSubscriptions());
        var form = Context.Render<DeleteAccountForm>();
        form.WaitForAssertion(() => Assert.Equal(
            App.State.AccountClosureReasons.Select(x => x.Name),
            form.FindAll("label.reason").Select(x => x.TextContent.Trim())), TimeSpan.FromSeconds(10));
        Assert.True(form.Find("button.btn-primary").HasAttribute("disabled"));

        form.FindAll("input[type=radio]")[1].Change(true);
        await form.Find("button.btn-primary").ClickAsync(new());

        Assert.Equal(ProfileStatus.Blocked, Fan.ProfileStatus);
        Assert.Equal(App.State.AccountClosureReasons[1].Id, Fan.ClosureReasonId);
        Assert.False(Service<MyAuthStateProvider>().IsAuthenticated);
        Assert.Equal("/landing", Location);
        (App.Email, App.Password) = ("creator2@example.test", "creator-pass-2");
        await SignInAsync();
        Assert.Empty(await Service<SubscriptionState>().GetSubscriptions());
    }

    [Fact]
    public async Task RecoverAccountApprovesTheBlockedAccountAndOpensTheFeed()
    {
        Fan.ProfileStatus = ProfileStatus.Blocked;
        await SignInAsync();
        var page = Context.Render<AccountRecovery>();

        await page.Find("button.button").ClickAsync(new());

        Assert.Equal(ProfileStatus.Approved, Fan.ProfileStatus);
        Assert.Equal(ProfileStatus.Approved, Service<UserProvider>().ProfileStatus);
        Assert.Equal("/main-feed", Location);
    }
}
