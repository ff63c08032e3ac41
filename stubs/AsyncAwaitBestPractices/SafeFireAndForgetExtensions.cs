// Stand-in for the AsyncAwaitBestPractices package's SafeFireAndForget extension (no registry
// serves the package here). Only the ValueTask form is called by the pages.
namespace AsyncAwaitBestPractices;

public static class SafeFireAndForgetExtensions
{
    /// <summary>
    /// Lets the work run on without waiting for it; if it fails, its exception goes to
    /// onException, on the captured context when continueOnCapturedContext is true.
    /// </summary>
    public static void SafeFireAndForget(this ValueTask task, Action<Exception> onException, bool continueOnCapturedContext = false)
    {
        Observe(task, onException, continueOnCapturedContext);
    }

    private static async void Observe(ValueTask task, Action<Exception> onException, bool continueOnCapturedContext)
    {
        try
        {
            await task.ConfigureAwait(continueOnCapturedContext);
        }
        catch (Exception ex)
        {
            onException(ex);
        }
    }
}
