/*
 * Messenger value message reporting one upload's progress: an id string, a progress number whose
 * range the code does not limit, and a completion flag.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace Renvalin.Shared;

public class BackgroundUploadProgressChangedMessage : ValueChangedMessage<BackgroundUploadProgressChangedUpdate>
{
    public BackgroundUploadProgressChangedMessage(BackgroundUploadProgressChangedUpdate value) : base(value)
    {

    }
}
public class BackgroundUploadProgressChangedUpdate
{
    public string Id { get; set; }
    public double Progress { get; set; }
    public bool IsCompleted { get; set; }
}
