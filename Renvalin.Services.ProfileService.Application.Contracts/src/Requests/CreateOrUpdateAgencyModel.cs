/*
 * Agency request whose Id is nullable, so it may be sent without one, plus a name.
 */
using System;

namespace Renvalin.Services.ProfileService.Application.Contracts.Requests;
public class CreateOrUpdateAgencyModel
{
    public Guid? Id { get; set; }
    public string Name { get; set; }
}
