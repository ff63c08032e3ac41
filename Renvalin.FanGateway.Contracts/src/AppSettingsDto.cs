/// <summary>
/// The app settings in the profile settings reply: feature switches and values.
/// </summary>
public class AppSettingsDto
{
    public AppSettingsModel.Features features { get; set; }
    public AppSettingsModel.Values values { get; set; }
}
