/*
 * Caches reporting reasons per UI culture name, asking the settings provider only when the current
 * language has no cached list yet.
 */
using Renvalin.FanGateway.Contracts.Post.Responses;
using Renvalin.Shared;
using System.Globalization;

namespace Renvalin.Pages.Maui.Report;

public class ReportState
{
    private readonly ISettingsProvider _settingsProvider;

    /// <summary>
    /// Keyed by the current UI culture name.
    /// </summary>
    private Dictionary<string, List<ReportingReasonDto>> ReportingReasons = new();

    public ReportState(ISettingsProvider settingsProvider)
    {
        _settingsProvider = settingsProvider;
    }

    public async Task<List<ReportingReasonDto>> GetReportingReasons()
    {
        var language = CultureInfo.CurrentUICulture.Name;

        // A null result is not cached, so the next call asks the provider again.
        if (!ReportingReasons.ContainsKey(language))
        {
            var result = await _settingsProvider.GetReportingReasons();
            if (result != null)
                ReportingReasons.Add(language, result.ToList());
            else
                return null;
        }

        return ReportingReasons[language];
    }
}
