namespace Renvalin.Domain.Shared.ServiceIdentitiy
{
    /// <summary>
    /// Keeps the namespace that the settings request models import; none of them calls a member of it yet.
    /// </summary>
    public static class ServiceIdentitiyNamespace
    {
    }
}
