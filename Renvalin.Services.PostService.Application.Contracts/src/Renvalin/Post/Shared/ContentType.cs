namespace Renvalin.Post.Shared;

/// <summary>
/// Media kind of a content item.
/// </summary>
public enum ContentType
{
    Video,
    Audio,
    Podcast,
    Picture,
    PodcastAudio,
    PodcastVideo,
    Photo,
    Text,
    VideoUrl,
    ImageUrl,
    NULL,
    Image,
    WelcomeVideo
}
