/*
 * Response shape of a text category analysis: blocklist matches, each with the list name, item id
 * and item text, and per-category results, each with an integer severity.
 */
namespace Renvalin.Services.PostService.Application.Contracts.Responses;
public class AzureContentCategoriesAnalysis
{
    public Blocklistsmatch[] blocklistsMatch { get; set; }
    public categoriesAnalysis[] categoriesAnalysis { get; set; }
    
    
}

public class Blocklistsmatch
{
    public string blocklistName { get; set; }
    public string blocklistItemId { get; set; }
    public string blocklistItemText { get; set; }
}

/// <summary>
/// The lowercase class and property names are kept as they stand, so they line up with the
/// lowercase keys of the analysis response.
/// </summary>
public class categoriesAnalysis
{
    public string category { get; set; }
    public int severity { get; set; }
}
