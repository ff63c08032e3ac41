// Stand-in for Blazorise's MemoEdit component (the Blazorise package needs a paid licence).
namespace Blazorise;

/// <summary>A multi-line text field: a plain HTML textarea.</summary>
public class MemoEdit : TextInputBase
{
    protected override string ElementName => "textarea";
}
