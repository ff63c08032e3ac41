namespace Renvalin.Services.PostService.Application.Contracts;

/// <summary>
/// Geographic point attached to a post.
/// </summary>
public class LocationDto
{
    public double Latitude { get; set; }
    public double Longitude { get; set; }
}
