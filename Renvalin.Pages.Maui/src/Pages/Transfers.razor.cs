/*
 * Blazor page at /transfers that lists transfers from ITransferService as id and progress rows and
 * updates them from BackgroundUploadProgressChangedMessage broadcasts. Initialization takes a
 * snapshot of the service's transfers, then registers for the message. Each message updates its
 * matching row on the component's dispatcher. Cancelling asks the service to cancel, then rebuilds
 * the list from a fresh snapshot. Dispose unregisters and stops the service monitor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Renvalin.Shared;
using Renvalin.FanGateway.Contracts;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;

namespace Renvalin.Pages.Maui.Pages
{
	[Authorize]
	[Microsoft.AspNetCore.Components.Route("/transfers")]
	public partial class Transfers : IDisposable
	{
    [Inject]
    private ITransferService transferService { get; set; }

    [Inject]
    private IFanAPI fanAPI { get; set; }

    private List<ProgressWatch> transfers = new List<ProgressWatch>();

    protected override async Task OnInitializedAsync()
    {
        var groupedTransfers = await transferService.GetTransfers();
        // Each key becomes a row id and its value that row's progress.
        transfers = groupedTransfers.Select(a =>
        {
            return new ProgressWatch()
            {
                Id = a.Key,
                Progress = a.Value
            };
        }).ToList();

        WeakReferenceMessenger.Default.Register<BackgroundUploadProgressChangedMessage>(this, async (r, m) =>
        {
            await HandleBackgroundProgressChange(r, m);
        });
    }

    private async Task HandleBackgroundProgressChange(object recipient, BackgroundUploadProgressChangedMessage updateBackgroundUploadProgressMessage)
    {
        if (updateBackgroundUploadProgressMessage.Value is not null)
        {
            // The list and StateHasChanged are touched only inside InvokeAsync, on the component's
            // dispatcher.
            await InvokeAsync(() =>
            {

                // Messages for ids missing from the list are ignored, including transfers that
                // started after the snapshot.
                var matchingTransferIndex = transfers.FindIndex(a => a.Id == updateBackgroundUploadProgressMessage.Value.Id);
                if (matchingTransferIndex != -1)
                {
                    // NaN progress is shown as 1.
                    transfers[matchingTransferIndex].Progress = double.IsNaN(updateBackgroundUploadProgressMessage.Value.Progress) ? 1 : updateBackgroundUploadProgressMessage.Value.Progress;
                    StateHasChanged();
                }
            });
        }
    }

    private async Task CancelTransfer(string id)
    {
        await transferService.CancelTransfer(id);
        var groupedTransfers = await transferService.GetTransfers();
        // The list is replaced as a whole, so it matches what the service reports after the
        // cancel.
        transfers = groupedTransfers.Select(a =>
        {
            return new ProgressWatch()
            {
                Id = a.Key,
                Progress = a.Value
            };
        }).ToList();
    }

    public void Dispose()
    {
        // Unregistering stops the messenger from calling back into a disposed component.
        WeakReferenceMessenger.Default.Unregister<BackgroundUploadProgressChangedMessage>(this);
        transferService.StopMonitor();
    }

    public class ProgressWatch
    {
        public string Id { get; set; }
        public double Progress { get; set; }
    }
  }
}
