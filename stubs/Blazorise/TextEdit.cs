// Stand-in for Blazorise's TextEdit component (the Blazorise package needs a paid licence).
namespace Blazorise;

/// <summary>A one-line text field: a plain HTML input of type text.</summary>
public class TextEdit : TextInputBase
{
    protected override string ElementName => "input";

    protected override string InputType => "text";
}
