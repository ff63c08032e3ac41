/*
 * Holds the signed-in user's profile data plus feature flags, upload limits and invite settings as
 * plain settable properties with no logic of their own. FullName is the only computed value, and
 * SettingsLoaded and LocalizationVersion can be set only from within this assembly.
 */
using System;
using Renvalin.Services.ProfileService.Domain.Shared;

namespace Renvalin.Pages.Maui
{
    public class UserProvider
    {
        public Guid ProfileId { get; set; }
        public string Username { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// Computed on each read; string concatenation treats a null part as empty, so a null
        /// FirstName with LastName "Lee" gives " Lee".
        /// </summary>
        public string FullName => FirstName + " " + LastName;
        public bool IsCelebrity { get; set; }
        public ProfileStatus ProfileStatus { get; set; }
        public bool ShouldAgreeTerms { get; set; }
        public bool VotingActivated { get; set; }
        public bool SubscriptionActivated { get; set; }
        public string ProfilePicture { get; set; }
        public bool WalletActivated { get; set; }
        public decimal MilzToUsdRate { get; set; }
        public Guid VotingLinkCelebrityId { get; set; }
        /// <summary>
        /// Internal setter: code outside this assembly can read the value but not change it.
        /// </summary>
        public bool SettingsLoaded { get; internal set; }
        public int LocalizationVersion { get; internal set; }

        public int MaxVideoDuration { get; set; }
        public int MaxVideoSize { get; set; }
        public int MaxPodcastDuration { get; set; }
        public int MaxPodcastSize { get; set; }

        public bool WithdrawalActivated { get; set; }
        public bool ProfileGiftingActivated { get; set; }

        public int FeedPostBuffer { get; set; }

        public bool ProfileSendMilzActivated { get; set; }

        public int PPVPublicAmountPlaceholder { get; set; }
        public int PPVSubscriberAmountPlaceholder { get; set; }

        public bool ShowPostTimestamp { get; set; }
        public bool ShowCreatorSubscriberCount { get; set; }
        public bool ShowPodcastCreation { get; set; }
        public bool IsExternalLogin { get; set; }
        public bool LogsActivated { get; set; }
        public int UpdateNotificationHours { get; set; }
        public int FeedRefreshLimiterSeconds { get; set; }
        public bool AMLActivated { get; set; }
        public bool PPV24HourCreation { get; set; }
        public DateTime InviteStartDate { get; set; }
        public DateTime InviteEndDate { get; set; }
        public DateTime InviteRegistrationEndDate { get; set; }
        public int InviteRewardMilz { get; set; }
        public int InviteMaximumRewards { get; set; }
        /// <summary>
        /// Starts as true on each new instance, unlike the other flags, which start false until
        /// set.
        /// </summary>
        public bool FanRegistration { get; set; } = true;
    }
}
