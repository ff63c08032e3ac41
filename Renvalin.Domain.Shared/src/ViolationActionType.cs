/*
 * Penalties for a violation, rising from no action to a permanent ban with a report to
 * authorities. JSON uses member names, and the Display names hold the labels.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Renvalin.Domain.Shared
{
    [JsonConverterAttribute(typeof(JsonStringEnumConverter))]
    public enum ViolationActionType
    {
        [Display(Name = "No action")]
        None,
        [Display(Name = "Email warning")]
        EmailWarning,
        /// <summary>
        /// Lock and block lengths exist only in member names and labels; the enum stores no numeric
        /// duration.
        /// </summary>
        [Display(Name = "Lock for 10 days")]
        LockTenDays,
        [Display(Name = "Lock for 20 days")]
        LockTwentyDays,
        [Display(Name = "Lock for 30 days")]
        LockThirtyDays,
        [Display(Name = "Block for 1 year")]
        BlockOneYear,
        [Display(Name = "Block for 2 years")]
        BlockTwoYears,
        [Display(Name = "Immediate ban + no return to platform")]
        ImmediateBanWithNoReturnToPlatform,
        [Display(Name = "Immediate ban + no return to platform + report to authorities")]
        ImmediateBanWithNoReturnToPlatformAndReportToAuthorities
    }
}
