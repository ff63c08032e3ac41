using Bunit;
using FanGateway;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.Enums;
using Renvalin.FanGateway.Contracts.Wallet.Requests;
using Renvalin.Pages.Maui.Subscription;
using Renvalin.Pages.Maui.Wallet;
using Renvalin.Pages.Maui.Withdraw;
using Renvalin.Services.KYCService.Domain.Shared;

namespace Renvalin.Tests.Pages;

/// <summary>
/// Money through the pages: subscribing and unsubscribing, sending milz, a top-up, bank accounts
/// and a withdrawal, against the balances the gateway stand-in holds.
/// </summary>
public class MoneyTests : PageTest
{
    /// <summary>
    /// GoodIban passes the IBAN check digits. Germany and Euro are the values picked in the bank
    /// form's country and currency lists, and they are passed as ids in the API calls.
    /// </summary>
    private const string GoodIban = "DE89 3704 0044 0532 0130 00", Germany = "0b1e7d20-0001-4c00-8000-000000000001", Euro = "0b1e7d20-0003-4c00-8000-000000000001";

    private Account Creator => App.State.FindAccount("creator@example.test", "creator-pass-1");

    private IFanAPI Api => Service<IFanAPI>();

    /// <summary>
    /// Waits until the stand-in's state holds; the pages keep their processing sheet up for seconds
    /// after a payment, so no render tells when it has gone through.
    /// </summary>
    private static async Task UntilAsync(Func<bool> condition)
    {
        // Polls every 100 ms for at most 100 tries, about ten seconds. The final assert makes a
        // timeout fail instead of passing quietly.
        for (var i = 0; i < 100 && !condition(); i++)
            await Task.Delay(100);
        Assert.True(condition());
    }

    [Fact]
    public async Task UnsubscribingStopsTheRenewalAndKeepsTheExclusiveFeedAndSubscribingPaysThePriceAndOpensIt()
    {
        await SignInAsync();
        var drawer = Context.Render<UnsubscribeDrawer>(p => p.Add(x => x.ProfileId, Creator.ProfileId).Add(x => x.Username, "omar.sings"));
        // The drawer's second menu item turns auto-renewal off. The asserts that follow check that
        // the subscription itself stays, along with the exclusive feed it opens.
        await drawer.FindAll(".menu-item")[1].ClickAsync(new());
        drawer.WaitForAssertion(() => Assert.False(App.State.Subscriptions.Single(x => x.SubscriberId == Fan.ProfileId).AutoRenewal));
        Assert.True(App.State.IsSubscribed(Fan.ProfileId, Creator.ProfileId));
        Assert.NotEmpty((await Api.GetExclusiveTimelineAsync()).Result.Posts);

        var creator2 = App.State.FindAccount("creator2@example.test", "creator-pass-2");
        // The price comes in the query. Paying it takes 40 from the fan's 500, leaving 460, and
        // credits creator2 with 40.
        Navigation.NavigateTo($"/subscription-confirmation?CelebrityProfileId={creator2.ProfileId}&Username=nadia.paints&PriceInMilz=40");
        var confirmation = Context.Render<SubscriptionConfirmation>();
        // The confirm button starts disabled, so the click waits until it is enabled.
        confirmation.WaitForAssertion(() => Assert.False(confirmation.Find(".button-container button").HasAttribute("disabled")));
        await confirmation.Find(".button-container button").ClickAsync(new());

        await UntilAsync(() => (Fan.Balance, creator2.Balance) == (460m, 40m));
        Assert.Contains((await Api.GetExclusiveTimelineAsync()).Result.Posts, x => x.ProfileId == creator2.ProfileId);
    }

    [Fact]
    public async Task SendMilzMovesThemToTheProfileAndMoreThanTheBalanceIsRefused()
    {
        await SignInAsync();
        Navigation.NavigateTo($"/send-milz?ProfileId={Creator.ProfileId}&Username=omar.sings");
        var page = Context.Render<SendMilz>();
        page.WaitForAssertion(() => Assert.Contains("500", page.Find(".balance-wrapper").TextContent));

        // 501 is one more than the 500 shown, so the button becomes a top-up offer instead of
        // sending.
        page.Find("#amount").Input("501");
        page.WaitForAssertion(() => Assert.Equal("Top up wallet", page.Find(".button-container button").TextContent));
        page.Find("#amount").Input("120");
        await page.Find(".button-container button").ClickAsync(new());

        // Sending 120 leaves the fan 500 − 120 = 380 and brings the creator to 2000 + 120 = 2120.
        await UntilAsync(() => (Fan.Balance, Creator.Balance) == (380m, 2120m));
        // 381 is one above what the fan has left; the gateway refuses it and moves nothing.
        Assert.False((await Api.SendMLZAsync(new SendMLZDto { ToProfileId = Creator.ProfileId, Amount = 381 })).IsSuccess);
        Assert.Equal((380m, 2120m), (Fan.Balance, Creator.Balance));
    }

    [Fact]
    public async Task ATopUpComesBackUnpaidAndCreditsNothing()
    {
        // The phone number is set on the account before sign-in, so the signed-in session starts
        // with it.
        Fan.PhoneNumber = "+49301234567";
        await SignInAsync();
        var wallet = Context.Render<MyWallet>();
        wallet.WaitForAssertion(() => wallet.Find("button.top-up").Click());
        wallet.WaitForAssertion(() => Assert.Equal(6, wallet.FindAll(".topup-chip").Count));

        // Picks the first package. With no store, the purchase throws UserCancelled, so the
        // payment opened for it ends as ConsumeFailed and the balance stays 500.
        wallet.FindAll(".borderd")[0].Click();
        await wallet.Find("button.custom-button").ClickAsync(new());

        wallet.WaitForAssertion(() => Assert.Single(wallet.FindAll(".top-up-failed")));
        Assert.Equal(500m, Fan.Balance);
        Assert.Equal(PaymentStatus.ConsumeFailed, Assert.Single(App.State.Payments.Values).Status);
    }

    [Fact]
    public async Task ABankAccountWithABadIbanIsRefusedAndAGoodOneIsListed()
    {
        await SignInAsync();
        var form = Context.Render<EditBankAccounts>();
        form.WaitForAssertion(() => Assert.Equal(3, form.FindAll("#BankCountry option").Count));
        form.Find("#BankCountry").Change(Germany);
        form.Find("#Currency").Change(Euro);
        form.Find("#SwiftCode").Input("COBADEFF");
        form.Find("#BankName").Input("Commerzbank");
        form.Find("#BeneficiaryAddress").Input("Kantstrasse 1, Berlin");
        form.Find("#AccountHolderName").Input("Lena Fischer");

        // The same digits as GoodIban except the last, so the mod-97 check fails; the form shows
        // an alert and saves nothing.
        form.Find("#IBAN").Input("DE89370400440532013001");
        await form.Find("button.custom-button").ClickAsync(new());
        Assert.Single(form.FindAll(".alert"));
        Assert.Empty(App.State.BankAccounts);

        form.Find("#IBAN").Input(GoodIban);
        form.WaitForAssertion(() => Assert.Empty(form.FindAll(".alert")));
        await form.Find("button.custom-button").ClickAsync(new());
        var list = Context.Render<BankAccounts>();
        // The list shows the bank's name and the IBAN's last two digits.
        list.WaitForAssertion(() => Assert.Contains("Commerzbank • • • • 00", list.Markup));
    }

    [Fact]
    public async Task AWithdrawalLowersTheBalanceAndMoreThanItIsRefused()
    {
        (App.Email, App.Password) = ("creator@example.test", "creator-pass-1");
        // Set before sign-in, so the withdrawal runs for a verified creator.
        Creator.KycStatus = KYCStatusEnum.Verified;
        await SignInAsync();
        var account = await Api.CreateOrUpdateBankAccountAsync(new CreateOrUpdateBankAccountInputDto(null)
        {
            IBAN = GoodIban, CountryId = Guid.Parse(Germany), CurrencyId = Guid.Parse(Euro), SwiftCode = "COBADEFF", AccountHolderName = "Omar Haddad",
        });
        var page = Context.Render<Withdraw>();
        // The page shows amounts at 0.09 per milz: 2000 milz read as 180, and the 108 entered
        // later becomes 1200 milz, leaving 800.
        page.WaitForAssertion(() => Assert.StartsWith("180", page.Find(".balance-box .amount").TextContent));

        page.Find("#Amount").Input("108");
        await page.Find("button.custom-button").ClickAsync(new());
        page.WaitForAssertion(() => page.Find("#EmailCode").Input(App.State.EmailCodes[Creator.Email]));
        await page.Find("button.custom-button").ClickAsync(new());

        page.WaitForAssertion(() => Assert.Equal(800m, Creator.Balance));
        Assert.Equal(1200m, Assert.Single(App.State.Settlements).Amount);
        // 801 is one above the 800 left, so the request is refused and the balance stays.
        Assert.False((await Api.RequestSettlementAsync(new RequestSettlementInputDto { Amount = 801, BankAccountId = account.Result.Value })).IsSuccess);
        Assert.Equal(800m, Creator.Balance);
    }

    [Fact]
    public async Task AWithdrawalAfterEditingTheSelectedAccountGoesToThatAccount()
    {
        (App.Email, App.Password) = ("creator@example.test", "creator-pass-1");
        Creator.KycStatus = KYCStatusEnum.Verified;
        await SignInAsync();
        foreach (var (holder, isDefault) in new[] { ("Omar Haddad", true), ("Omar Haddad Savings", false) })
            await Api.CreateOrUpdateBankAccountAsync(new CreateOrUpdateBankAccountInputDto(null)
            {
                IBAN = GoodIban, CountryId = Guid.Parse(Germany), CurrencyId = Guid.Parse(Euro), SwiftCode = "COBADEFF", AccountHolderName = holder, BeneficiaryAddress = "Kantstrasse 1, Berlin", IsDefault = isDefault,
            });
        // The second account added, which is not the default one.
        var second = App.State.BankAccounts[1].Model.Id;
        var page = Context.Render<Withdraw>();
        page.WaitForAssertion(() => Assert.StartsWith("180", page.Find(".balance-box .amount").TextContent));
        page.WaitForAssertion(() => Assert.Equal(2, page.FindAll(".account").Count));

        // Selects the second account, then opens the edit form for it.
        page.FindAll(".account")[1].Click();
        page.Find("button.text-button").Click();
        page.WaitForAssertion(() => Assert.Equal("Omar Haddad Savings", page.Find("#AccountHolderName").GetAttribute("value")));
        page.Find("#AccountHolderName").Input("Omar Haddad Reserve");
        await page.Find("button.custom-button").ClickAsync(new());
        page.WaitForAssertion(() => page.Find("#Amount").Input("108"));
        await page.Find("button.custom-button").ClickAsync(new());
        page.WaitForAssertion(() => page.Find("#EmailCode").Input(App.State.EmailCodes[Creator.Email]));
        await page.Find("button.custom-button").ClickAsync(new());

        // The settlement goes to the account that was edited. The next assert shows the edit
        // changed that entry in place rather than adding a third.
        page.WaitForAssertion(() => Assert.Equal(second, Assert.Single(App.State.Settlements).BankAccountId));
        Assert.Equal("Omar Haddad Reserve", App.State.BankAccounts[1].Model.AccountHolderName);
    }

    [Fact]
    public async Task TheKycPageShowsARejectedIdentityCheckAsRejected()
    {
        (App.Email, App.Password) = ("creator@example.test", "creator-pass-1");
        (Creator.KycStatus, Creator.KycFailedAttempts) = (KYCStatusEnum.Rejected, 2);
        await SignInAsync();
        var page = Context.Render<KYC>();

        // A Rejected status with two failed attempts is shown as the word Rejected in the personal
        // section.
        page.WaitForAssertion(() => Assert.Equal("Rejected", page.Find(".personal-section .status span").TextContent));
    }
}
