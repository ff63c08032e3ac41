/*
 * Lists the icons an alert can show, and None, the first member, is the default value.
 */
namespace Renvalin.Components.Alert
{
    public enum Icon { None, Warning, Crossed, PointerDown, Wave, ThumbsUp, Clap, Clock, CheckCircle, About, Alert, Error, Exclamation, Check, AlertTriangle, Info, EXCLAMATION, Close, PostVoteAlert, Success, Disallow, ErrorNotInCircle, Secondary, StopIcon, InfoIcon, Unsuccessfull, X_Mark }
}
