/*
 * One interaction chart point: a category label and its count.
 */
using Renvalin.Domain.Shared;

namespace Renvalin.Services.PostService.Application.Contracts.Responses
{
    public class UserInteractionsDataModel
    {
        public string Category { get; set; }

        public int Count { get; set; }
    }
}
