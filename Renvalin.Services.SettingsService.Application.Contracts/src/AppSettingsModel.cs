/// <summary>
///     Represents the base settings of the application
/// </summary>
public class AppSettingsModel
{
    /// <summary>
    ///     CauseDetail:
    ///         The Different Applications Features List
    /// </summary>
    public Dictionary<string, object>? features { get; set; }

    /// <summary>
    ///     CauseDetail:
    ///         The Different Applications Values List
    /// </summary>
    public Dictionary<string, object>? values { get; set; }

    /// <summary>
    /// Flags whose property names match the keys of the features dictionary. Changing the casing or
    /// underscores of a name can stop it matching the key a client sends or expects.
    /// </summary>
    public class Features
    {
        /// <summary>
        ///     CauseDetail:
        ///         Gets/Sets wallet feature switch.
        /// </summary>
        public bool wallet { get; set; }


        /// <summary>
        ///     CauseDetail:
        ///         Gets/Sets post feature switch.
        /// </summary>
        public bool post { get; set; }


        /// <summary>
        ///     CauseDetail:
        ///         Gets/Sets fan_registration feature switch.
        /// </summary>
        public bool fan_registration { get; set; }


        /// <summary>
        ///     CauseDetail:
        ///         Gets/Sets subscription feature switch.
        /// </summary>
        public bool subscription { get; set; }

        /// <summary>
        ///     CauseDetail:
        ///         Gets/Sets withdrawal feature switch.
        /// </summary>
        public bool withdrawal { get; set; }

        /// <summary>
        ///     CauseDetail:
        ///         Gets/Sets profilegifting feature switch.
        /// </summary>
        public bool profilegifting { get; set; }

        /// <summary>
        ///     CauseDetail:
        ///         Gets/Sets profile_send_milz feature switch.
        /// </summary>
        public bool profile_send_milz { get; set; }


        /// <summary>
        ///     CauseDetail:
        ///         Gets/Sets post_timestamp feature switch.
        /// </summary>
        public bool post_timestamp { get; set; }


        /// <summary>
        ///     CauseDetail:
        ///         Gets/Sets creator_profile_subscribers feature switch.
        /// </summary>
        public bool creator_profile_subscribers { get; set; }


        /// <summary>
        ///     CauseDetail:
        ///         Gets/Sets DisplayLogs feature switch.
        /// </summary>
        public bool display_logs { get; set; }
        /// <summary>
        ///     CauseDetail:
        ///         Gets/Sets AML feature switch.
        /// </summary>
        public bool AML { get; set; }
        /// <summary>
        ///     CauseDetail:
        ///         Gets/Sets podcast_creation feature switch.
        /// </summary>
        public bool podcast_creation { get; set; }
        /// <summary>
        /// Switch for creating pay-per-view posts with the 24-hour option. Like the other flags it
        /// defaults to false when the value is absent.
        /// </summary>
        public bool ppv_24hour_creation { get; set; }
        /// <summary>
        /// Switch for voting mode: fans vote on the creators' voting posts instead of the feed.
        /// </summary>
        public bool voting { get; set; }
    }

    /// <summary>
    /// Typed settings whose property names match the keys of the values dictionary. Every value is
    /// held as a string, so numeric, version and date settings are parsed by whoever reads them.
    /// </summary>
    public class Values
    {
        /// <summary>
        ///     CauseDetail:
        ///         Gets/Sets MaxVideoSize value.
        /// </summary>
        public string? max_video_size { get; set; }

        /// <summary>
        ///     CauseDetail:
        ///         Gets/Sets MaxVideoDuration value.
        /// </summary>
        public string? max_video_duration { get; set; }


        /// <summary>
        ///     CauseDetail:
        ///         Gets/Sets MilzToUSD value.
        /// </summary>
        public string? milz_to_usd { get; set; }

        /// <summary>
        ///     CauseDetail:
        ///         Gets/Sets localization_version value.
        /// </summary>
        public string? localization_version { get; set; }


        /// <summary>
        ///     CauseDetail:
        ///         Gets/Sets FeedPostsBuffer value.
        /// </summary>
        public string? feed_posts_buffer { get; set; }


        /// <summary>
        ///     CauseDetail:
        ///         Gets/Sets PPVPlaceholder value.
        /// </summary>
        public string? ppv_public_placeholder { get; set; }


        /// <summary>
        ///     CauseDetail:
        ///         Gets/Sets PPVSubscriberPlaceholder value.
        /// </summary>
        public string? ppv_subscriber_placeholder { get; set; }

        /// <summary>
        ///     CauseDetail:
        ///         Gets/Sets max_podcast_size value.
        /// </summary>
        public string? max_podcast_size { get; set; }


        /// <summary>
        ///     CauseDetail:
        ///         Gets/Sets max_podcast_duration value.
        /// </summary>
        public string? max_podcast_duration { get; set; }


        /// <summary>
        ///     CauseDetail:
        ///         Gets/Sets latest_android_version value.
        /// </summary>
        public string? latest_android_version { get; set; }
        /// <summary>
        ///     CauseDetail:
        ///         Gets/Sets latest_ios_version value.
        /// </summary>
        public string? latest_ios_version { get; set; }
        /// <summary>
        ///     CauseDetail:
        ///         Gets/Sets minimum_android_version value.
        /// </summary>
        public string? minimum_android_version { get; set; }
        /// <summary>
        ///     CauseDetail:
        ///         Gets/Sets minimum_ios_version value.
        /// </summary>
        public string? minimum_ios_version { get; set; }
        /// <summary>
        ///     CauseDetail:
        ///         Gets/Sets update_notification_hours value.
        /// </summary>
        public string? update_notification_hours { get; set; }
        /// <summary>
        ///     CauseDetail:
        ///         Gets/Sets feed_refresh_limiter_seconds value.
        /// </summary>
        public string? feed_refresh_limiter_seconds { get; set; }
        /// <summary>
        /// The invite settings are stored as strings like every other entry here. Dates and counts
        /// are parsed by the caller, and an empty or missing entry is null.
        /// </summary>
        public string? invite_end_date { get; set; }
        public string? invite_registration_end_date { get; set; }
        public string? invite_reward_milz { get; set; }
        public string? invite_maximum_rewards { get; set; }
        public string? invite_start_date{ get; set; }
    }
}
