/*
 * Empty message class whose type alone carries the signal to receivers.
 */
namespace Renvalin.Shared;

public class HideAdMessage 
{
    public HideAdMessage()
    {

    }
}
