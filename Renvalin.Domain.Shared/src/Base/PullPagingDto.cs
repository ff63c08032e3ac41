namespace Renvalin.Domain.Shared.Base
{
    /// <summary>
    /// Base of pull-paged list requests. No caller reads a member of it yet.
    /// </summary>
    public class PullPagingDto
    {
    }
}
