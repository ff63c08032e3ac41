using Bunit;
using Renvalin.Pages.Maui.Pages;

namespace Renvalin.Tests.Pages;

/// <summary>
/// Search, against the gateway stand-in's accounts and posts.
/// </summary>
public class SearchTests : PageTest
{
    private static string[] Matches(IRenderedComponent<Search> page) =>
        page.FindAll(".user-username .fs-13").Select(x => x.TextContent).ToArray();

    [Fact]
    public async Task SearchFindsTheCreatorByNameAndItsPostsByHashtag()
    {
        await SignInAsync();
        var page = Context.Render<Search>();
        await page.Find("input").InputAsync(new() { Value = "omar" });
        page.WaitForAssertion(() => Assert.Equal(["omar.sings"], Matches(page)), TimeSpan.FromSeconds(5));

        // A link into search names the tab (4, photos) and the text.
        Navigation.NavigateTo("/search?StartingTabChoice=4&StartingSearchText=%23ontour");
        var tagged = Context.Render<Search>();
        tagged.WaitForAssertion(() => Assert.Equal(12, tagged.FindAll(".posts-row .post").Count), TimeSpan.FromSeconds(5));
    }

    [Fact]
    public async Task AnEmptyQueryClearsTheMatchesAndSearchesNothing()
    {
        await SignInAsync();
        var page = Context.Render<Search>();
        await page.Find("input").InputAsync(new() { Value = "omar" });
        page.WaitForAssertion(() => Assert.NotEmpty(Matches(page)), TimeSpan.FromSeconds(5));

        await page.Find("input").InputAsync(new() { Value = "" });
        page.WaitForAssertion(() => Assert.Empty(Matches(page)), TimeSpan.FromSeconds(5));
        await page.Find("form").SubmitAsync();

        Assert.Empty(page.FindAll("#tab"));
    }
}
