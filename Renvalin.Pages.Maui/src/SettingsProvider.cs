/*
 * Loads per-user app settings from the fan API, keeps a copy in secure storage to fall back on,
 * and copies the parsed values onto the shared UserProvider. LoadUserSettings is the entry point.
 * It fetches settings and caches the raw JSON under "user-settings". When localization_version
 * differs from the cached copy it refreshes the localization dictionary; otherwise it reloads the
 * stored one. LoadSettings applies feature flags and numeric values with defaults, broadcasts a
 * localization refresh, and starts an update check that compares platform versions and throttles
 * optional-update prompts with a stored timestamp. The lookup methods fetch reference lists and
 * translate names through GetLocalization.
 */
using CommunityToolkit.Mvvm.Messaging;
using FanGateway.Contracts.Profile;
using FanGateway.Contracts.Settings;
using Microsoft.Extensions.Logging;
using Renvalin.Domain.Shared.Base;
using Renvalin.Domain.Shared.Enums;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.Post.Responses;
using Renvalin.FanGateway.Contracts.Profile.Responses;
using Renvalin.FanGateway.Contracts.Settings.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.AccountClosureReason.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.Country.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.Currency.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.Gender.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.Responses;
using Renvalin.Shared;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace Renvalin.Pages.Maui;

public class SettingsProvider : ISettingsProvider
{
    private readonly IFanAPI fanAPI;
    private readonly UserProvider userProvider;
    private readonly ILogger<SettingsProvider> logger;
    private IMySecureStorage secureStorage;
    private IMyDeviceInfo deviceInfo;
    /// <summary>
    /// Maps "Group-Key-Language" to translated text. It stays null until LoadUserSettings fills it
    /// from the API or from storage, and while it is null GetLocalization returns every key
    /// untranslated.
    /// </summary>
    private Dictionary<string, string> _localizationDic = null;
    public SettingsProvider(IFanAPI fanAPI, UserProvider userProvider, ILogger<SettingsProvider> logger, IMySecureStorage secureStorage, IMyDeviceInfo deviceInfo)
    {
        this.fanAPI = fanAPI;
        this.userProvider = userProvider;
        this.logger = logger;
        this.secureStorage = secureStorage;
        this.deviceInfo = deviceInfo;
    }

    /// <summary>
    /// Returns UserProvider.SettingsLoaded, which is true if settings came from the API, from
    /// storage, or from an earlier call. Exceptions are logged and handled by falling back to
    /// stored settings, so failures surface only as a false result.
    /// </summary>
    public async Task<bool> LoadUserSettings()
    {
        try
        {
            var localizationVersionChanged = false;
            logger.LogInformation("App activated");
            logger.LogInformation("Fetching user settings");
            var userSettingsRequest = await fanAPI.GetProfileSettingsAsync();


            // The cached copy is read before the new result overwrites it, so its
            // localization_version can be compared with the server's.
            var currentSettings = await secureStorage.GetAsync("user-settings");
            var currentDeserializedSettings = string.IsNullOrEmpty(currentSettings) ? null : System.Text.Json.JsonSerializer.Deserialize<ProfileSettingsDto>(currentSettings);

            if (userSettingsRequest.IsSuccess)
            {
                logger.LogInformation("User settings fetched successfully");
                var userSettings = userSettingsRequest.Result;
                // With no cached settings the left side is null, so a first run fetches
                // localizations unless the server value is also null.
                localizationVersionChanged = currentDeserializedSettings?.AppSettings?.values.localization_version != userSettings.AppSettings.values.localization_version;
                // LoadSettings runs before the new JSON is saved, so a parse failure inside it
                // skips caching and jumps to the catch. If the throw comes after SettingsLoaded is
                // set, that fallback reports settings as already loaded and does nothing.
                LoadSettings(userSettings);

                await secureStorage.SetAsync("user-settings", System.Text.Json.JsonSerializer.Serialize(userSettings));
            }
            else
            {
                logger.LogInformation("Failed to fetch user settings");
                // On API failure localizationVersionChanged stays false, so only stored
                // localizations are loaded further down.
                await TryLoadStoredSettings();
            }


            if (localizationVersionChanged)
            {
                logger.LogInformation("Localization version changed. fetching new localization settings");
                var getLocalizationRequest = await fanAPI.GetSettingsLocalizationsAsync();

                if (getLocalizationRequest.IsSuccess)
                {
                    logger.LogInformation("Localization settings fetched successfully");
                    var localizations = getLocalizationRequest.Result;
                    // Keys combine group, key and language; for example Group "Countries", Key
                    // "France", Language "fr-FR" becomes "Countries-France-fr-FR". ToDictionary
                    // throws on duplicate keys, which lands in the catch and leaves the previous
                    // dictionary in place.
                    _localizationDic = localizations.ToDictionary(x => $"{x.Group}-{x.Key}-{x.Language}", x => x.Value);

                    await secureStorage.SetAsync("localizations", System.Text.Json.JsonSerializer.Serialize(_localizationDic));

                    logger.LogInformation("Localization settings saved successfully");
                }
                else
                {
                    logger.LogInformation("Failed to fetch localization settings");
                }
            }

            // Reached when the version is unchanged, the fetch failed, or the API call failed. In
            // each case the last saved dictionary is loaded, unless one is already in memory from
            // an earlier call.
            if (_localizationDic == null)
            {
                var storedLocalizations = await secureStorage.GetAsync("localizations");
                _localizationDic = string.IsNullOrEmpty(storedLocalizations) ? null : System.Text.Json.JsonSerializer.Deserialize<Dictionary<string, string>>(storedLocalizations);
            }

        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to load user settings");
            await TryLoadStoredSettings();
        }

        // SettingsLoaded is set only by LoadSettings, so false means neither the API nor storage
        // produced usable settings.
        return userProvider.SettingsLoaded;
    }

    /// <summary>
    /// Reads the cached "user-settings" JSON only when nothing has been loaded yet, so it cannot
    /// overwrite values that came from the API. Errors, including unparsable JSON, are logged and
    /// swallowed.
    /// </summary>
    public async Task TryLoadStoredSettings()
    {
        try
        {
            if (userProvider.SettingsLoaded == false)
            {
                logger.LogInformation("Loading stored settings");
                var storedSettings = await secureStorage.GetAsync("user-settings");
                var deserializedSettings = string.IsNullOrEmpty(storedSettings) ? null : System.Text.Json.JsonSerializer.Deserialize<ProfileSettingsDto>(storedSettings);


                if (deserializedSettings == null)
                {
                    logger.LogInformation("no stored settings found");
                    return;
                }
                else
                {
                    LoadSettings(deserializedSettings);
                    logger.LogInformation("Stored settings loaded successfully");
                    return;
                }
            }
            else
            {
                logger.LogInformation("Settings already loaded");
                return;
            }

        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to load stored settings");
        }
    }

    /// <summary>
    /// The list fetchers share one pattern. On success, the API items are projected lazily with
    /// names passed through GetLocalization, so translation happens when the caller enumerates and
    /// uses the dictionary and culture at that moment. On failure this one returns an empty array.
    /// </summary>
    public async Task<IEnumerable<InterestCategoryModel>> GetInterestCategories()
    {
        var request = await fanAPI.GetAllInterestCategoriesAsync();

        if (request.IsSuccess)
        {
            return request.Result.Items.Select(x =>
               new InterestCategoryModel(x.Id)
               {
                   Name = this.GetLocalization("InterestCategories", x.Name)
               });
        }

        return Array.Empty<InterestCategoryModel>();
    }

    /// <summary>
    /// Genders arrive as a plain collection rather than under Items. Code is copied untranslated.
    /// </summary>
    public async Task<IEnumerable<GenderModel>> GetGenders()
    {
        var request = await fanAPI.GetAllGendersAsync();
        if (request.IsSuccess)
        {
            return request.Result.Select(x =>
                new GenderModel(x.Id)
                {
                    Name = this.GetLocalization("Genders", x.Name),
                    Code = x.Code
                });
        }

        return Array.Empty<GenderModel>();
    }

    public async Task<IEnumerable<CountryModel>> GetCountries()
    {
        var request = await fanAPI.GetAllCountriesAsync();
        if (request.IsSuccess)
        {
            // Region names are translated through their own "Regions" group; the region, ISO and
            // phone codes are copied as they are.
            return request.Result.Items.Select(x =>
                new CountryModel(x.Id)
                {
                    Name = this.GetLocalization("Countries", x.Name),
                    RegionId = x.RegionId,
                    RegionName = this.GetLocalization("Regions", x.RegionName),
                    RegionCode = x.RegionCode,
                    ISOCode = x.ISOCode,
                    PhoneCode = x.PhoneCode
                });
        }

        return Array.Empty<CountryModel>();
    }

    public async Task<IEnumerable<ReportingReasonDto>> GetReportingReasons()
    {
        var request = await fanAPI.GetReportingReasonsAsync();
        if (request.IsSuccess)
        {
            return request.Result.Select(x =>
                new ReportingReasonDto(x.Id)
                {
                    Title = this.GetLocalization("ReportingReasons", x.Title)
                });
        }

        // Unlike most of the fetchers, failure here yields null rather than an empty sequence, so
        // callers must check for null.
        return null;
    }

    public async Task<IEnumerable<AccountClosureReasonModel>> GetAccountDeletionReasons()
    {
        var request = await fanAPI.GetAllAccountClosureReasons();
        if (request.IsSuccess)
        {
            return request.Result.Items.Select(x =>
                new AccountClosureReasonModel(x.Id)
                {
                    Name = GetLocalization("AccountClosureReasons", x.Name)
                });
        }

        // Failure yields null, as in GetReportingReasons.
        return null;
    }

    public async Task<IEnumerable<WorkStatusModel>> GetWorkStatus()
    {
        var request = await fanAPI.GetAllWorkStatusAsync();

        if (request.IsSuccess)
        {
            return request.Result.Items.Select(x =>
               new WorkStatusModel(x.Id)
               {
                   Name = this.GetLocalization("WorkStatus", x.Name)
               });
        }

        return Array.Empty<WorkStatusModel>();
    }

    public async Task<IEnumerable<CurrencyModel>> GetCurrencies()
    {
        var request = await fanAPI.GetAllCurrenciesAsync();

        if (request.IsSuccess)
        {
            return request.Result.Items.Select(x =>
               new CurrencyModel(x.Id)
               {
                   Name = this.GetLocalization("Currencies", x.Name)
               });
        }

        return Array.Empty<CurrencyModel>();
    }

    public string GetLocalization(string group, string key)
    {
        // For example, group "Genders" and key "Male" under the en-US UI culture look up
        // "Genders-Male-en-US". The language part must equal the exact culture name stored, and
        // nothing falls back to a neutral culture such as "en".
        var localizationKey = $"{group}-{key}-{CultureInfo.CurrentUICulture.Name}";
        // If the dictionary or the entry is missing, the raw key is returned, so the UI shows the
        // server's untranslated name.
        if (_localizationDic == null || !_localizationDic.ContainsKey(localizationKey))
        {
            return key;
        }

        return _localizationDic[localizationKey];
    }

    /// <summary>
    /// Copies settings onto UserProvider. Empty numeric values get fixed defaults, while
    /// Convert.ToInt32 on non-numeric text or ParseExact on a badly formatted date throws to the
    /// caller's catch.
    /// </summary>
    private void LoadSettings(ProfileSettingsDto settings)
    {
        userProvider.ProfileStatus = settings.ProfileStatus;
        userProvider.IsCelebrity = ((Domain.Shared.Enums.CelebrityStatus)settings.CelebrityStatus > Domain.Shared.Enums.CelebrityStatus.NotCelebrity) ? true : false;
        userProvider.VotingActivated = settings.AppSettings.features.voting;
        userProvider.WalletActivated = settings.AppSettings.features.wallet;
        userProvider.FanRegistration = settings.AppSettings.features.fan_registration;
        userProvider.SubscriptionActivated = settings.AppSettings.features.subscription;
        // Parsed with the invariant culture, so "0.01" reads the same on devices whose culture
        // uses a comma as the decimal separator.
        userProvider.MilzToUsdRate = Convert.ToDecimal(settings.AppSettings.values.milz_to_usd, CultureInfo.InvariantCulture);
        // Unlike most of the values below, there is no default for an empty value here.
        userProvider.LocalizationVersion = Convert.ToInt32(settings.AppSettings.values.localization_version);
        userProvider.MaxVideoDuration = string.IsNullOrEmpty(settings.AppSettings.values.max_video_duration) ? 31 : Convert.ToInt32(settings.AppSettings.values.max_video_duration);
        userProvider.MaxVideoSize = string.IsNullOrEmpty(settings.AppSettings.values.max_video_size) ? 100 : Convert.ToInt32(settings.AppSettings.values.max_video_size);
        userProvider.WithdrawalActivated = settings.AppSettings.features.withdrawal;
        // The flag is set partway through, so the assignments after it run with the flag already
        // true; a throw in them leaves it true while those fields keep their old values.
        userProvider.SettingsLoaded = true;
        userProvider.ProfileGiftingActivated = settings.AppSettings.features.profilegifting;
        userProvider.FeedPostBuffer = string.IsNullOrEmpty(settings.AppSettings.values.feed_posts_buffer) ? 7 : Convert.ToInt32(settings.AppSettings.values.feed_posts_buffer);
        userProvider.ProfileSendMilzActivated = settings.AppSettings.features.profile_send_milz;
        userProvider.PPVPublicAmountPlaceholder = string.IsNullOrEmpty(settings.AppSettings.values.ppv_public_placeholder) ? 6 : Convert.ToInt32(settings.AppSettings.values.ppv_public_placeholder);
        userProvider.PPVSubscriberAmountPlaceholder = string.IsNullOrEmpty(settings.AppSettings.values.ppv_subscriber_placeholder) ? 3 : Convert.ToInt32(settings.AppSettings.values.ppv_subscriber_placeholder);
        userProvider.ShowPostTimestamp = settings.AppSettings.features.post_timestamp;
        userProvider.ShowCreatorSubscriberCount = settings.AppSettings.features.creator_profile_subscribers;
        userProvider.ShowPodcastCreation = settings.AppSettings.features.podcast_creation;
        // Podcast limits fall back to the video limits, which is why MaxVideoDuration and
        // MaxVideoSize are assigned first. For example, if both the podcast and video durations
        // are empty, MaxPodcastDuration becomes 31.
        userProvider.MaxPodcastDuration = string.IsNullOrEmpty(settings.AppSettings.values.max_podcast_duration) ? userProvider.MaxVideoDuration : Convert.ToInt32(settings.AppSettings.values.max_podcast_duration);
        userProvider.MaxPodcastSize = string.IsNullOrEmpty(settings.AppSettings.values.max_podcast_size) ? userProvider.MaxVideoSize : Convert.ToInt32(settings.AppSettings.values.max_podcast_size);
        userProvider.LogsActivated = settings.AppSettings.features.display_logs;
        userProvider.UpdateNotificationHours = string.IsNullOrEmpty(settings.AppSettings.values.update_notification_hours) ? 48 : Convert.ToInt32(settings.AppSettings.values.update_notification_hours);
        userProvider.FeedRefreshLimiterSeconds = string.IsNullOrEmpty(settings.AppSettings.values.feed_refresh_limiter_seconds) ? 5 : Convert.ToInt32(settings.AppSettings.values.feed_refresh_limiter_seconds);
        userProvider.AMLActivated = settings.AppSettings.features.AML;
        userProvider.PPV24HourCreation = settings.AppSettings.features.ppv_24hour_creation;
        // Dates must be day/month/year with two-digit day and month, parsed with the invariant
        // culture; an empty value gives DateTime.MinValue.
        userProvider.InviteStartDate = string.IsNullOrEmpty(settings.AppSettings.values.invite_start_date) ? DateTime.MinValue : DateTime.ParseExact(settings.AppSettings.values.invite_start_date, "dd/MM/yyyy", CultureInfo.InvariantCulture);
        userProvider.InviteEndDate = string.IsNullOrEmpty(settings.AppSettings.values.invite_end_date) ? DateTime.MinValue : DateTime.ParseExact(settings.AppSettings.values.invite_end_date, "dd/MM/yyyy", CultureInfo.InvariantCulture);
        userProvider.InviteRegistrationEndDate = string.IsNullOrEmpty(settings.AppSettings.values.invite_registration_end_date) ? DateTime.MinValue : DateTime.ParseExact(settings.AppSettings.values.invite_registration_end_date, "dd/MM/yyyy", CultureInfo.InvariantCulture);
        userProvider.InviteRewardMilz = string.IsNullOrEmpty(settings.AppSettings.values.invite_reward_milz) ? 10 : Convert.ToInt32(settings.AppSettings.values.invite_reward_milz);
        userProvider.InviteMaximumRewards = string.IsNullOrEmpty(settings.AppSettings.values.invite_maximum_rewards) ? 5 : Convert.ToInt32(settings.AppSettings.values.invite_maximum_rewards);

        // Tells listeners to refresh localized text. This is sent on every load, whether the
        // settings came from the API or from storage.
        WeakReferenceMessenger.Default.Send(new UpdateLocalizationMessage(true));

        // The returned task is not awaited, so LoadSettings returns before the update check
        // finishes.
        CheckUpdate(settings);
    }

    /// <summary>
    /// Compares the running version with the server's latest and minimum versions for the current
    /// platform. Empty server values and other platforms fall back to the running version, so both
    /// comparisons are false and no message is sent.
    /// </summary>
    private async Task CheckUpdate(ProfileSettingsDto settings)
    {
        // The running version is this literal, and the fallbacks below use the same literal so
        // that a missing server value compares as equal.
        var currentPlatformVersion = new System.Version("1.0.80");

        System.Version latestPlatformVersion, minimumPlatformVersion;

        if (deviceInfo.IsAndroid)
        {
            // System.Version throws on a string such as "v1.0.81", which ends the check without
            // sending a message.
            latestPlatformVersion = new System.Version(string.IsNullOrEmpty(settings.AppSettings.values.latest_android_version) ? "1.0.80" : settings.AppSettings.values.latest_android_version);
            minimumPlatformVersion = new System.Version(string.IsNullOrEmpty(settings.AppSettings.values.minimum_android_version) ? "1.0.80" : settings.AppSettings.values.minimum_android_version);
        }
        else if (deviceInfo.IsiOS)
        {
            latestPlatformVersion = new System.Version(string.IsNullOrEmpty(settings.AppSettings.values.latest_ios_version) ? "1.0.80" : settings.AppSettings.values.latest_ios_version);
            minimumPlatformVersion = new System.Version(string.IsNullOrEmpty(settings.AppSettings.values.minimum_ios_version) ? "1.0.80" : settings.AppSettings.values.minimum_ios_version);
        }
        else
        {
            latestPlatformVersion = new System.Version("1.0.80");
            minimumPlatformVersion = new System.Version("1.0.80");
        }


        // A required update takes priority and is not throttled. For example, running 1.0.80
        // against a minimum of 1.0.81 sends UpdateRequired whatever the latest version is.
        if (minimumPlatformVersion > currentPlatformVersion)
        {
            WeakReferenceMessenger.Default.Send(new AppUpdateMessage(new AppUpdate() { UpdateAvailable = true, UpdateRequired = true }));
        }
        else if (latestPlatformVersion > currentPlatformVersion)
        {

            // Optional prompts are throttled by a timestamp written with DateTime.Now.ToString()
            // and read back with Convert.ToDateTime, both using the current culture.
            var lastUpdateNotification = await secureStorage.GetAsync("last-update-notification");
            if (!string.IsNullOrEmpty(lastUpdateNotification))
            {
                // Uses UpdateNotificationHours, which LoadSettings set just before this check.
                // With 48 hours, a prompt recorded at noon on Monday shows again no earlier than
                // noon on Wednesday, and the timestamp is refreshed each time it shows.
                if (Convert.ToDateTime(lastUpdateNotification).AddHours(userProvider.UpdateNotificationHours) <= DateTime.Now)
                {
                    WeakReferenceMessenger.Default.Send(new AppUpdateMessage(new AppUpdate() { UpdateAvailable = true, UpdateRequired = false }));

                    await secureStorage.SetAsync("last-update-notification", DateTime.Now.ToString());
                }
            }
            else
            {
                // With no stored timestamp, the first optional prompt is sent immediately and the
                // time is recorded.
                WeakReferenceMessenger.Default.Send(new AppUpdateMessage(new AppUpdate() { UpdateAvailable = true, UpdateRequired = false }));

                await secureStorage.SetAsync("last-update-notification", DateTime.Now.ToString());
            }
        }
    }
}
