using Renvalin.Services.NFTService.Application.Contracts;
using Renvalin.Services.PostService.Application.Contracts;
using Renvalin.Services.SettingsService.Application.Contracts.Currency;
using Renvalin.Services.SubscriptionsService.Application.Contracts;
using Renvalin.Services.SubscriptionsService.Application.Contracts.Requests;
using Renvalin.Services.WalletService.Application.Contracts;

namespace Renvalin.Tests.Contracts;

/// <summary>
/// Each service-contracts project hands out its committed generated client through
/// RestService.For, and a call goes out with the verb and route that its interface names.
/// </summary>
public class ServiceContractClientTests
{
    private static readonly Guid Id = Guid.Parse("5b1c7f0e-8a52-4a3e-9d0c-2f6a1b7c9e11");

    [Fact]
    public async Task NftServiceReadsACollectionByItsRoute()
    {
        var (client, handler) = RecordingHandler.For<INFTService>($$$"""{"isSuccess":true,"result":{"id":"{{{Id}}}","name":"Gold"}}""");

        var reply = await client.GetCollectionAsync(Id);

        Assert.StartsWith("Refit.Implementation.Generated+", client.GetType().FullName);
        Assert.Equal(HttpMethod.Get, handler.Request.Method);
        Assert.Equal($"/Collections/{Id}", handler.Request.RequestUri.AbsolutePath);
        Assert.Equal("Gold", reply.Result.Name);
    }

    [Fact]
    public async Task PostServiceSendsTheQueryFlagWithThePostRoute()
    {
        var (client, handler) = RecordingHandler.For<IPostService>($$$"""{"isSuccess":true,"result":{"id":"{{{Id}}}","title":"First"}}""");

        var reply = await client.GetPostAsync(Id, true);

        Assert.Equal(HttpMethod.Get, handler.Request.Method);
        Assert.Equal($"/Posts/{Id}", handler.Request.RequestUri.AbsolutePath);
        Assert.Contains("includeLikesCount=True", handler.Request.RequestUri.Query);
        Assert.Equal("First", reply.Result.Title);
    }

    [Fact]
    public async Task SettingsServiceDeletesACurrencyByItsRoute()
    {
        var (client, handler) = RecordingHandler.For<ICurrencyService>("""{"isSuccess":true}""");

        var reply = await client.DeleteCurrencyAsync(Id);

        Assert.Equal(HttpMethod.Delete, handler.Request.Method);
        Assert.Equal($"/Currencies/{Id}", handler.Request.RequestUri.AbsolutePath);
        Assert.True(reply.IsSuccess);
    }

    [Fact]
    public async Task SubscriptionServicePostsTheModelAsBody()
    {
        var (client, handler) = RecordingHandler.For<ISubscriptionService>("""{"isSuccess":true}""");

        var reply = await client.SubscribeUnsubscribeAsync(new SubscribeUnsubscribeModel { CelebrityProfileId = Id });

        Assert.Equal(HttpMethod.Post, handler.Request.Method);
        Assert.Equal("/Subscriptions/SubscribeUnsubscribe", handler.Request.RequestUri.AbsolutePath);
        Assert.Contains(Id.ToString(), handler.RequestBody);
        Assert.True(reply.IsSuccess);
    }

    [Fact]
    public async Task WalletServiceSendsTheBankAccountIdInItsRoute()
    {
        var (client, handler) = RecordingHandler.For<IWalletService>("""{"isSuccess":true}""");

        var reply = await client.DeactivateBankAccountAsync(Id);

        Assert.Equal(HttpMethod.Post, handler.Request.Method);
        Assert.Equal($"/api/walletservice/banking/account/disable/{Id}", handler.Request.RequestUri.AbsolutePath);
        Assert.True(reply.IsSuccess);
    }
}
