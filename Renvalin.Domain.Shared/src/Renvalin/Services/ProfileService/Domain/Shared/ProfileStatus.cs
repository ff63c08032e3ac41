/*
 * Profile states, written to JSON by name. Each member's EnumOrder sets an Order that is separate
 * from its declared numeric value.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Renvalin.Domain.Shared;

namespace Renvalin.Services.ProfileService.Domain.Shared
{
    [JsonConverter(typeof(JsonStringEnumConverter))]
    public enum ProfileStatus
    {
        [EnumOrder(Order = 0)]
        Unknown,
        /// <summary>
        /// The two orders differ: InComplete has value 1 but Order 6, and Approved has value 4 but
        /// Order 1.
        /// </summary>
        [EnumOrder(Order = 6)]
        [Display(Name = "Incomplete")]
        InComplete,
        [EnumOrder(Order = 2)]
        Pending,
        [EnumOrder(Order = 3)]
        Rejected,
        [EnumOrder(Order = 1)]
        Approved,
        [EnumOrder(Order = 4)]
        Locked,
        [EnumOrder(Order = 5)]
        Blocked,
        [EnumOrder(Order = 7)]
        Deleted,
        [EnumOrder(Order = 8)]
        NotCompleted,
        [EnumOrder(Order = 9)]
        None
    }
}
