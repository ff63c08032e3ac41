namespace Refit;

/// <summary>
/// Generated.g.cs imports this class with <c>using static</c>; Refit 16.4.0 holds no such class,
/// and the generated code calls none of its members.
/// </summary>
internal static class ApiResponseHelpers
{
}
