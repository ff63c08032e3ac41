/*
 * Sets the order of one episode: the episode id goes to the base constructor and Order holds its
 * integer position.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.PostService.Application.Contracts.Responses;

namespace Renvalin.Services.PostService.Application.Contracts.Requests;

public class EpisodeOrderModel : BaseEntityDto<Guid>
{
    public EpisodeOrderModel(Guid id) : base(id)
    {
        
    }
   
    public int Order { get; set; }
    }
