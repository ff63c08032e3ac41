/*
 * Shows the app's log files as one text block on the /logs page and lets the user clear or share
 * them. OnInitializedAsync fills AppLogs once through GetLogs, which joins the myapplog*.txt files
 * found beside AppHelper.LogFile. BuildRenderTree shows that text in a pre element under a header
 * with back, Clear and Share controls. ClearLogs deletes all but the newest file and empties the
 * display, while ShareLogs rebuilds the text, writes it to a temporary logs.txt, passes it to the
 * share service and then deletes it.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Renvalin.Components.BackButton;
using Renvalin.Shared.History;

namespace Renvalin.Pages.Maui
{
    [Authorize]
    [Route("/logs")]
    public class Logs : ComponentBase
    {
        private const string ScopeAttribute = "b-gllmwi2bwn";

        [CascadingParameter]
        protected EventCallback<string> ToggleNav { get; set; }

        [Inject]
        private IShareService shareService { get; set; }

        [Inject]
        private HistoryState historyState { get; set; }

        /// <summary>
        /// Text shown in the pre block; it is set once on initialization and emptied by ClearLogs,
        /// and nothing else refreshes it.
        /// </summary>
        private string AppLogs;

        [Inject]
        private NavigationManager Navigation { get; set; }

        /// <summary>
        /// Sequence numbers are fixed per call site so the renderer can match elements between
        /// renders; renumbering them changes how updates are diffed.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "header-container");
            builder.AddAttribute(2, ScopeAttribute);

            builder.OpenElement(3, "div");
            builder.AddAttribute(4, ScopeAttribute);
            builder.OpenComponent<BackButton>(5);
            builder.AddAttribute(6, "IconName", "cancel");
            builder.AddAttribute(7, "IconColor", "black");
            builder.AddAttribute(8, "IsButton", false);
            builder.AddAttribute(9, "OnBackClick", EventCallback.Factory.Create(this, HandelBackButton));
            builder.CloseComponent();
            builder.CloseElement();

            builder.AddMarkupContent(10, "\r\n    ");

            builder.OpenElement(11, "h2");
            builder.AddAttribute(12, "class", "fs-26 fw-700 actions-header");
            builder.AddAttribute(13, ScopeAttribute);
            builder.AddContent(14, "Logs ");

            builder.OpenElement(15, "button");
            builder.AddAttribute(16, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ClearLogs));
            builder.AddAttribute(17, ScopeAttribute);
            builder.AddContent(18, "Clear");
            builder.CloseElement();

            builder.OpenElement(19, "button");
            builder.AddAttribute(20, "class", "right");
            builder.AddAttribute(21, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShareLogs));
            builder.AddAttribute(22, ScopeAttribute);
            builder.AddContent(23, "Share");
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();

            builder.AddMarkupContent(24, "\r\n");

            builder.OpenElement(25, "div");
            builder.AddAttribute(26, "class", "wrapper");
            builder.AddAttribute(27, ScopeAttribute);
            builder.OpenElement(28, "pre");
            builder.AddAttribute(29, "class", "fs-13 fw-400");
            builder.AddAttribute(30, ScopeAttribute);
            builder.AddContent(31, AppLogs);
            builder.CloseElement();
            builder.CloseElement();
        }

        protected override async Task OnInitializedAsync()
        {
            AppLogs = GetLogs();
            await ToggleNav.InvokeAsync("none");
        }

        private string GetLogs()
        {
            // Sorted by creation time, so the oldest-created file's section comes first.
            var logFiles = Directory.GetFiles(Path.GetDirectoryName(AppHelper.LogFile), "myapplog*.txt")
                .OrderBy(f => File.GetCreationTime(f));
            StringBuilder builder = new StringBuilder();
            foreach (var txt in logFiles)
            {
                var filename = Path.GetFileNameWithoutExtension(txt);
                // The file named exactly myapplog.txt is skipped; every other match gets a header
                // built from the rest of its name, e.g. myapplog_7.txt gives "Date: _7".
                if (filename != "myapplog")
                {
                    try
                    {
                        var suffix = filename.Substring("myapplog".Length);
                        builder.AppendFormat(
                            "\n============================================\nDate: {0}\n============================================\n",
                            suffix);
                        // FileShare.ReadWrite lets the open succeed while another handle still has
                        // the file open for writing.
                        using (FileStream fileStream =
                               File.Open(txt, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        {
                            using (StreamReader streamReader = new StreamReader(fileStream))
                            {
                                builder.AppendLine(streamReader.ReadToEnd());
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // A failure on one file is written into the output text and the loop moves
                        // on to the next file.
                        builder.AppendLine($"Error loading logs. {e.ToString()}");
                    }
                }
            }

            return builder.ToString();
        }

        private void HandelBackButton()
        {
            Navigation.NavigateTo(historyState.PopPage());
        }

        private async Task ClearLogs()
        {
            var logFiles = Directory.GetFiles(Path.GetDirectoryName(AppHelper.LogFile), "myapplog*.txt");
            // Keeps only the newest file by creation time: with 3 files, Take(2) deletes the two
            // oldest; with 0 files, Take(-1) yields nothing.
            var logsToDelete = logFiles.OrderBy(f => File.GetCreationTime(f)).Take(logFiles.Length - 1);
            foreach (var txt in logsToDelete.ToArray())
            {
                try
                {
                    File.Delete(txt);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error deleting log file " + txt + ". " + ex.Message);
                }
            }

            // The display is emptied even though the newest file stays on disk.
            AppLogs = "";
        }

        private async Task ShareLogs()
        {
            // Rebuilt from disk rather than taken from AppLogs, so sharing after Clear still
            // includes the kept file's text unless it is the skipped myapplog.txt.
            var logs = GetLogs();
            var logsFolder = Path.GetDirectoryName(AppHelper.LogFile);
            // logs.txt does not match the myapplog*.txt pattern, so GetLogs never shows it and
            // ClearLogs never deletes it.
            var logFile = Path.Combine(logsFolder, "logs.txt");
            if (File.Exists(logFile))
            {
                File.Delete(logFile);
            }

            File.WriteAllText(logFile, logs);
            await shareService.ShareFileAsync(logFile, "text/plain");
            // Deleted only after the share call completes; if ShareFileAsync throws, the file
            // stays in the folder.
            File.Delete(logFile);
        }
    }
}
