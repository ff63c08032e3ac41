namespace Renvalin.Services.NFTService.Application.ContractsRefitInternalGenerated
{
    /// <summary>
    /// Marker that the committed Refit client carries, as the Refit generator would emit it.
    /// </summary>
    sealed class PreserveAttribute : global::System.Attribute
    {
    }
}
