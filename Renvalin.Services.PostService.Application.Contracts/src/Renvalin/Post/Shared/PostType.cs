namespace Renvalin.Post.Shared;

/// <summary>
/// Kind of post. Callers name an episode both Podcast and PodCast: the two names are one kind.
/// </summary>
public enum PostType
{
    Podcast,
    PodCast = Podcast,
    MyWire,
    WelcomePost,
    Post
}
