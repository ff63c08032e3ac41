namespace Renvalin.FanGateway.ContractsRefitInternalGenerated
{
    /// <summary>
    /// Marker that the committed Refit clients carry, as the Refit generator would emit it.
    /// </summary>
    sealed class PreserveAttribute : global::System.Attribute
    {
    }
}
