namespace Renvalin.Domain.Shared.APIService
{
    /// <summary>
    /// Marker base of every gateway Refit contract; it carries no members.
    /// </summary>
    public interface IAPIService
    {
    }
}
