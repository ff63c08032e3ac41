/*
 * Plain message with a full-screen flag and a top-bar restore flag that defaults to true.
 */
namespace Renvalin.Shared;

public class FullScreenMessage 
{
    public FullScreenMessage(bool isFullScreen, bool restoreTopBar = true)
    {
        IsFullScreen = isFullScreen;
        RestoreTopBar = restoreTopBar;  
    }

    public bool IsFullScreen { get; set; }

    public bool RestoreTopBar { get; set; }


}
