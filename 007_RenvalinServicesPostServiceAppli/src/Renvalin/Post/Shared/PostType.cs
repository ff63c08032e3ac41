namespace Renvalin.Post.Shared;

/// <summary>
/// Kind of post. Both Podcast and PodCast are named by callers.
/// </summary>
public enum PostType
{
    Podcast,
    PodCast,
    MyWire,
    WelcomePost,
    Post
}
