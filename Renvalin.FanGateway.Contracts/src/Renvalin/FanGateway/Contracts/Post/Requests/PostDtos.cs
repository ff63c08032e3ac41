using System;
using System.ComponentModel.DataAnnotations;

namespace Renvalin.FanGateway.Contracts.Post.Requests
{
    /// <summary>
    /// Body for SubmitPostComplaintAsync. The attributes only take effect where DataAnnotations
    /// validation is actually run.
    /// </summary>
    public partial class SubmitPostComplaintDto
    {
        /// <summary>
        /// Guid is a value type and never null, so Required alone lets Guid.Empty through.
        /// </summary>
        [Required]
        public Guid PostId { get; set; }

        /// <summary>
        /// Required always passes for an enum. EnumDataType is what rejects numbers outside the
        /// members below, including the default 0.
        /// </summary>
        [Required]
        [EnumDataType(typeof(ReportingReason))]
        public ReportingReason Reason { get; set; }

        /// <summary>
        /// Per the class summary, only meaningful when Reason is OtherReason. Nothing on this
        /// property forces it to be set.
        /// </summary>
        public OtherReportDetails OtherReportDetails { get; set; }
    }

    /// <summary>
    /// Backed by byte, so values must stay within 0 to 255. Numbering starts at 1, which leaves the
    /// default 0 undefined. Existing numbers may be stored or sent as raw values, so renumbering
    /// them changes their meaning.
    /// </summary>
    public enum ReportingReason : byte
    {
        /// <summary>
        /// استغلال الأطفال
        /// </summary>
        ChildExploitation = 1,
        /// <summary>
        /// العنف
        /// </summary>
        Violence = 2,
        /// <summary>
        /// التحرش
        /// </summary>
        Harassment = 3,
        /// <summary>
        /// الأفعال الخطرة
        /// </summary>
        DangerousActs = 4,
        /// <summary>
        /// انتحال شخصية
        /// </summary>
        ImpersonatingSomeone = 5,
        /// <summary>
        /// خرق الخصوصية
        /// </summary>
        PrivacyBreach = 6,
        /// <summary>
        /// الهوية المزيفة
        /// </summary>
        ForgedIdentification = 7,
        /// <summary>
        ///  إساءة استخدام حقوق الملكية الفكرية
        /// </summary>
        IntellectualPropertyRightsAbuse = 8,
        /// <summary>
        /// مقابل القيام بعمل تخريبي
        /// </summary>
        ForSabotageWork = 9,
        /// <summary>
        /// بسبب كراهية فردية
        /// </summary>
        ByIndividualHatred = 10,
        /// <summary>
        /// بسبب الكراهية الثقافية
        /// </summary>
        CulturalHatred = 11,
        /// <summary>
        /// ألسبب الممارسات الفاحشة
        /// </summary>
        ObsceneExercisesReason = 12,
        /// <summary>
        /// بسبب الاستغلال
        /// </summary>
        ByExploitation = 13,
        /// <summary>
        /// بسبب مضمون نباتي
        /// </summary>
        ByVegetableContent = 14,
        /// <summary>
        /// سبب آخر
        /// </summary>
        OtherReason = 15
    }

    /// <summary>
    /// Needed in case reason = ReportingReason.OtherReason
    /// </summary>
    public class OtherReportDetails
    {
        /// <summary>
        /// Nullable, so a new report can leave it unset.
        /// </summary>
        public Guid? Id { get; set; }

        /// <summary>
        /// An int that may be null, not text. The free text goes in Message.
        /// </summary>
        public int? Title { get; set; }

        public string Message { get; set; }
    }
}
