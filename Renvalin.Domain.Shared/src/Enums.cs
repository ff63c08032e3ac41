using System.Text.Json.Serialization;

namespace Renvalin.Domain.Shared
{
    /// <summary>
    /// No explicit values: numbers follow declaration order, so inserting or reordering members
    /// changes stored or sent numbers.
    /// </summary>
    public enum ActiveProfilePointsSource
    {
        ProfileView,
        PostView
    }

    /// <summary>
    /// Starts at 1, so default(AudienceEnum) is 0, which names no member; it serializes as its
    /// name, so a rename changes the JSON.
    /// </summary>
    [JsonConverter(typeof(JsonStringEnumConverter))]
    public enum AudienceEnum
    {
        System = 1,
        Celebrity,
        Creator,
        Fan,
        User,
    }

    public enum AuditLogActionResultType
    {
        Success,
        Failure,
        Information,
        Error
    }


    /// <summary>
    /// Numbered by position; append new actions at the end to keep existing numbers.
    /// </summary>
    public enum AuditLogActionType
    {
        Create,
        Edit,
        Delete,
        SoftDelete,
        HardDelete,
        Block,
        Unblock,
        Approve,
        Reject,
        ForgetPassword,
        ChangeUserRoles,
        Login,
        Logout,
        ChangePassword,
        Star,
        Unstar,
        Invite,
        Lock,
        Unlock,
        ResetPassword,
        ReApprove,
        AddComment,
        EditComment,
        DeleteComment,
        Download,
        ChangeTags,
        ChangeStatus,
        Upload
    }

    public enum AuditLogSubjectType
    {
        PortalUser,
        Persona,
        Role,
        Content,
        Settings,
        FinanceFile,
        AccountClosureReason,
        CSAMViolation,
        E2EReport
    }

    /// <summary>
    /// Fan is 0, the value an unset status takes.
    /// </summary>
    public enum CelebrityStatus
    {
        Fan,
        Rejected,
        Pending,
        Accepted,
        Other
    }

    public enum ChartGroupingType
    {
        Days,
        Months,
        Years
    }

    /// <summary>
    /// Numbered by position; append new events at the end to keep existing numbers.
    /// </summary>
    public enum ClevertapEventsEnum
    {
        CR_Profile_Start,                    //Start Profile Set up
        CR_Profile_Submit,                   //Submitted Profile Setup for review
        CR_status_update,                    //Updated my status [Status = “content approved” or “content rejected” , Count = 1]
        CR_Logs_In,                          //Logs in
        CR_joins_MCA,                        //App activated (joins MCA) [Status = “joined MCA” or “didn't join MCA” , Count = 1]
        CR_MCA_notjoin,                      //Did not join MCA
        CR_uploads_content,                  //Uploads content
        CR_Voting_Link,                      // Attaches voting link to his posts
        CR_App_Installed,                    // The app was installed
        CR_App_Uninstalled,                  // The app was uninstalled                        
        CreatorWaitlistRegistered,
        CR_DownloadLinkGenerated,
        CR_WhitePaper_Consent,
        CR_Content_Rejected,
        F_Profile_Created,                   //registered fan - simple profile
        F_Voting_Success,                    //FFU HIT the button to vote for a creator [cRIds = Id of the Creator]
        F_Swipe,                             //FFU Liked a post [postId = Id of the post]
        Content_Reported,
        Subscription_Initiated,
        Subscription_Successful,
        Subscription_Renewed,
        Subscription_Cancelled,
        CR_Profile_Delete_Requested,
        F_Profile_Delete_Requested,
        CR_Profile_Recovered,
        F_Profile_Recovered,
        Violation_EmailWarning,
        Violation_LockTenDays,
        Violation_LockTwentyDays,
        Violation_LockThirtyDays,
        Violation_BlockOneYear,
        Violation_BlockTwoYears,
        App_Installed,
        App_Launched,
        CR_KYC_Rejected
    }

    /// <summary>
    /// None is 0, the value a new entity gets by default.
    /// </summary>
    public enum DeletionType
    {
        None,
        User,
        System,
        Admin,
        AccountClosure
    }

    /// <summary>
    /// Written as member names in JSON, so renaming a member changes the wire format while
    /// reordering does not.
    /// </summary>
    [JsonConverter(typeof(JsonStringEnumConverter))]
    public enum AdminNotificationType
    {
        PortalUserRegistered,
        PortalUserPasswordChanged,
        PostCreated,
        PersonaRegistered,
        UserMentionedInComment,
        ContentViolationCreated
    }

    [JsonConverter(typeof(JsonStringEnumConverter))]
    public enum AdminNotificationSubjectType
    {
        Persona,
        Post,
        PersonaComment,
        PostComment,
        CSAMComment,
        CSAMViolation
    }


    [JsonConverter(typeof(JsonStringEnumConverter))]
    public enum AdminNotificationActorType
    {
        PortalUser,
        Persona,
    }


    [JsonConverter(typeof(JsonStringEnumConverter))]
    public enum FollowStatus
    {
        Following,
        Requested,
        NotFollowing
    }
}
