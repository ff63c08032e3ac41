/*
 * Request naming a profile by Id and the DeletionType to apply to it.
 */
using Renvalin.Domain.Shared;

namespace Renvalin.Services.ProfileService.Application.Contracts.Requests;
public class DeleteProfileModel
{
    public Guid Id { get; set; }
    public DeletionType DeletionType { get; set; }
}
