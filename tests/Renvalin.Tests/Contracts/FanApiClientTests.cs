using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.Gift.Requests;
using Renvalin.FanGateway.Contracts.Search.Requests;
using Renvalin.FanGateway.Contracts.User.Requests;
using Renvalin.Services.WalletService.Application.Contracts.Requests;

namespace Renvalin.Tests.Contracts;

/// <summary>
/// IFanAPI is the app's one gateway client: the committed generated class, reaching each base
/// interface's own route with its arguments where the attributes put them.
/// </summary>
public class FanApiClientTests
{
    private static readonly Guid Id = Guid.Parse("0d8e3c52-7f41-4b6a-a1f2-93c4d5e6f708");

    public static TheoryData<Func<IFanAPI, Task>, string, string> CallsThroughEachBase => new()
    {
        { api => api.GetCardAsync(Id), "GET", $"/Wallet/GetCard?id={Id}" },
        { api => api.GetPostAsync(Id), "GET", $"/Posts/{Id}" },
        { api => api.GetFanProfile(Id), "GET", $"/Profiles/GetFanProfile/{Id}" },
        { api => api.GetTimelineAsync(lastId: Id), "GET", $"/Timeline?lastId={Id}" },
        { api => api.FollowUnFollowAsync(Id), "POST", $"/Subscription/FollowUnFollow?celebrityProfileId={Id}" },
        { api => api.GetAppSettingsByVersionAsync("1.0.80"), "GET", "/FeatureManagement/AppSettings/1.0.80" },
        { api => api.GetNFTDetailsAsync(Id), "GET", $"/NFT/GetNFTDetails/{Id}" },
        { api => api.GetVotingPostAsync(Id), "GET", $"/Voting/GetVotingPost?votingPostId={Id}" },
        { api => api.VerifyRegistrationEmail(new VerifyEmailDto { Email = "fan@example.test", OTP = "1234" }), "POST", "/User/VerifyRegistrationEmail|fan@example.test" },
        { api => api.ReadNotificationAsync(Id), "POST", $"/readNotification/{Id}" },
        { api => api.SendGiftAsync(new SendGiftInputDto { ToProfileId = Id }), "POST", $"/Gift/SendGift|{Id}" },
        { api => api.GetKycDetailsAsync(), "GET", "/KYC/GetKycDetails" },
        { api => api.SearchPostsByKeywordOrHashtagAsync(new GenericPostSearchInputDto { Term = "jazz" }), "GET", "/postsByKeywordOrHashtag?*Term=jazz" },
    };

    [Theory]
    [MemberData(nameof(CallsThroughEachBase))]
    public async Task EachBaseInterfaceReachesItsOwnRoute(Func<IFanAPI, Task> call, string verb, string expected)
    {
        var (api, handler) = RecordingHandler.For<IFanAPI>("""{"isSuccess":true}""");

        await call(api);

        Assert.StartsWith("Refit.Implementation.Generated+", api.GetType().FullName);
        Assert.Equal(verb, handler.Request.Method.Method);
        var parts = expected.Split('|');
        var target = handler.Request.RequestUri.PathAndQuery;
        if (parts[0].Contains('*'))
        {
            var pathAndQuery = parts[0].Split('*');
            Assert.StartsWith(pathAndQuery[0], target);
            Assert.Contains(pathAndQuery[1], target);
        }
        else
            Assert.Equal(parts[0], target);
        if (parts.Length > 1)
            Assert.Contains(parts[1], handler.RequestBody);
    }

    [Fact]
    public async Task BareTaskAndWrappedRepliesAreReadBack()
    {
        var (wallet, walletHandler) = RecordingHandler.For<IFanAPI>("{}");
        await wallet.FundWalletAsync(new FundWalletModel { CardId = Id, Amount = 25 });
        Assert.Equal("/Wallet/FundWallet", walletHandler.Request.RequestUri.AbsolutePath);
        Assert.Contains("25", walletHandler.RequestBody);

        var (posts, _) = RecordingHandler.For<IFanAPI>($$$"""{"isSuccess":true,"result":{"id":"{{{Id}}}","title":"Opening night"}}""");
        var reply = await posts.GetPostAsync(Id);
        Assert.True(reply.IsSuccess);
        Assert.Equal(Id, reply.Result.Id);
        Assert.Equal("Opening night", reply.Result.Title);
    }
}
