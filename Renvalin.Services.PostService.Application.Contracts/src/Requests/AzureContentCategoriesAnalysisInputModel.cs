/*
 * Request body for analysing text against named categories, with a blocklist-halt flag and an
 * output type.
 */
namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class AzureContentCategoriesAnalysisInputModel
{
    public string text { get; set; }
    public string[] categories { get; set; }
    public bool haltOnBlocklistHit { get; set; }
    public string outputType { get; set; }
}
