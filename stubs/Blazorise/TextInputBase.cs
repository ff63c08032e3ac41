// Stand-in for Blazorise's text input components (the Blazorise package needs a paid licence).
// Renders one plain HTML field; what the user types reaches TextChanged, debounced when asked.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Blazorise;

/// <summary>
/// Shared body of <see cref="TextEdit"/> and <see cref="MemoEdit"/>.
/// </summary>
public abstract class TextInputBase : ComponentBase, IDisposable
{
    private ElementReference element;
    private string currentText;
    private string lastText;
    private string reportedText;
    private CancellationTokenSource debounce;

    [Parameter] public string Text { get; set; }

    [Parameter] public EventCallback<string> TextChanged { get; set; }

    /// <summary>When true, TextChanged fires only after typing pauses for DebounceInterval ms.</summary>
    [Parameter] public bool? Debounce { get; set; }

    [Parameter] public int? DebounceInterval { get; set; }

    [Parameter] public string Placeholder { get; set; }

    [Parameter] public int? MaxLength { get; set; }

    [Parameter] public string Class { get; set; }

    /// <summary>Any other attribute set on the component goes onto the HTML field.</summary>
    [Parameter(CaptureUnmatchedValues = true)]
    public Dictionary<string, object> Attributes { get; set; }

    /// <summary>The HTML element rendered: "input" or "textarea".</summary>
    protected abstract string ElementName { get; }

    /// <summary>The input type attribute, or null where the element has none.</summary>
    protected virtual string InputType => null;

    /// <summary>Moves the focus to the field.</summary>
    public Task Focus(bool scrollToElement = true)
    {
        return element.FocusAsync(preventScroll: !scrollToElement).AsTask();
    }

    protected override void OnParametersSet()
    {
        if (Text == lastText)
            return;

        lastText = Text;
        // The parent echoing what this field just reported keeps what was typed since.
        if (Text != reportedText)
            currentText = Text;
        reportedText = null;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, ElementName);
        builder.AddMultipleAttributes(1, Attributes);
        builder.AddAttribute(2, "type", InputType);
        builder.AddAttribute(3, "class", Class);
        builder.AddAttribute(4, "placeholder", Placeholder);
        if (MaxLength.HasValue)
            builder.AddAttribute(5, "maxlength", MaxLength.Value);
        builder.AddAttribute(6, "value", currentText);
        builder.AddAttribute(7, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, OnInput));
        builder.AddElementReferenceCapture(8, value => element = value);
        builder.CloseElement();
    }

    private Task OnInput(ChangeEventArgs e)
    {
        currentText = e.Value?.ToString();
        debounce?.Cancel();

        if (Debounce != true)
            return Report(currentText);

        debounce = new CancellationTokenSource();
        _ = ReportAfterPause(currentText, debounce.Token);
        return Task.CompletedTask;
    }

    private async Task ReportAfterPause(string text, CancellationToken token)
    {
        try
        {
            await Task.Delay(DebounceInterval ?? 0, token);
        }
        catch (OperationCanceledException)
        {
            return;
        }

        try
        {
            await InvokeAsync(() => Report(text));
        }
        catch (Exception ex)
        {
            // Raised as any event handler's failure would be.
            await DispatchExceptionAsync(ex);
        }
    }

    private Task Report(string text)
    {
        reportedText = text;
        return TextChanged.InvokeAsync(text);
    }

    public void Dispose()
    {
        debounce?.Cancel();
    }
}
