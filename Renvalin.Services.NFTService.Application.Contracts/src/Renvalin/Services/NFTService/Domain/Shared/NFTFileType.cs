namespace Renvalin.Services.NFTService.Domain.Shared
{
    /// <summary>
    /// Kind of file an NFT holds. No member is named anywhere in the code yet.
    /// </summary>
    public enum NFTFileType
    {
    }
}
