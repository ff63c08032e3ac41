/*
 * Implements the fan gateway's client interfaces by handing every call to Refit's request builder.
 * Each explicit interface method packs its arguments into an object array in declaration order. It
 * then asks requestBuilder for the request function registered under its own name and parameter
 * types, invokes that function with Client, and casts the returned object back to the declared
 * task type. The methods share only the requestBuilder and Client members and keep no state of
 * their own, so they can be called in any order. The HTTP verb, route and parameter binding come
 * from the Refit attributes on the interface members, not from this code.
 */
namespace Refit.Implementation
{
    internal static partial class Generated
    {
        private partial class RenvalinFanGatewayContractsIFanAPI : Renvalin.FanGateway.Contracts.IFanAPI
        {

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Profile.IProfileAPI.SetAdViewedAsync()
            {
                
                // Parameterless members still pass an empty array rather than null, because the
                // request function binds arguments by position and expects exactly one entry per
                // declared parameter, here zero.
                var arguments = new object[] { };
                // The name string and the empty Type array together select the parameterless
                // SetAdViewedAsync. The built function returns object, so the cast restores the
                // Task of APIServiceResponse of IDto that callers await. A misspelt name or wrong
                // type list fails at call time, not at build time.
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("SetAdViewedAsync", new System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<string>> global::FanGateway.Contracts.Profile.IProfileAPI.GetInvitationLinkAsync()
            {
                
                var arguments = new object[] { };
                // The payload type is a plain string. Refit deserializes the response body into
                // APIServiceResponse<string>, so what the string holds is decided by the server.
                // With Refit's default settings, a non-success status surfaces as an exception
                // from the awaited task.
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("GetInvitationLinkAsync", new System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.TimelineService.Application.Contracts.Responses.TimelineDto>> global::FanGateway.Contracts.Timeline.ITimelineAPI.GetTimelineAsync(System.Nullable<System.Guid> lastId, System.Nullable<System.Guid> firstId, System.Nullable<System.Guid> excludeId)
            {
                
                // The three nullable Guids are boxed in declaration order, and an unset value
                // boxes to a null reference. Refit binds each entry to the parameter at the same
                // position, so reordering this array would silently swap lastId, firstId and
                // excludeId on the wire.
                var arguments = new object[] { lastId, firstId, excludeId };
                // typeof(Guid?) is needed rather than typeof(Guid): the lookup compares declared
                // parameter types exactly, and Nullable<Guid> is a distinct type from Guid.
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.TimelineService.Application.Contracts.Responses.TimelineDto>>)requestBuilder.BuildRestResultFuncForMethod("GetTimelineAsync", new System.Type[] { typeof(System.Nullable<System.Guid>), typeof(System.Nullable<System.Guid>), typeof(System.Nullable<System.Guid>) })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.TimelineService.Application.Contracts.Responses.TimelineDto>> global::FanGateway.Contracts.Timeline.ITimelineAPI.GetExclusiveTimelineAsync(System.Nullable<System.Guid> lastId)
            {
                
                // Only one cursor, lastId, is sent here. A null lastId is a legal argument and
                // travels as a null element.
                var arguments = new object[] { lastId };
                // Shares the TimelineDto payload with GetTimelineAsync but is resolved under its
                // own name, so each method keeps its own route and attributes.
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.TimelineService.Application.Contracts.Responses.TimelineDto>>)requestBuilder.BuildRestResultFuncForMethod("GetExclusiveTimelineAsync", new System.Type[] { typeof(System.Nullable<System.Guid>) })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.ChannelModel>> global::FanGateway.Contracts.Subscription.ISubscriptionsAPI.GetCelebrityChannelMembershipsAsync(System.Guid celebrityProfileId)
            {
                
                // celebrityProfileId is a non-nullable Guid and is always boxed as a value.
                // Guid.Empty is passed through like any other id; nothing here checks it.
                var arguments = new object[] { celebrityProfileId };
                // The single-Guid type list matches several members, such as GetChannelInfoAsync
                // and FollowUnFollowAsync. Only the name string decides which interface member and
                // endpoint are resolved.
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.ChannelModel>>)requestBuilder.BuildRestResultFuncForMethod("GetCelebrityChannelMembershipsAsync", new System.Type[] { typeof(System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Subscription.ISubscriptionsAPI.SubscribeUnsubscribeAsync(Renvalin.FanGateway.Contracts.Subscription.Requests.SubscribeUnsubscribeDto input)
            {
                
                // input is a reference, so a null DTO is stored as a null element and handed to
                // Refit unchanged. What is then sent depends on how the interface binds this
                // parameter.
                var arguments = new object[] { input };
                // TriggerSubscriptionInitiatedAsync takes the same SubscribeUnsubscribeDto type.
                // Their type lists are identical, so the method-name string is the only thing
                // keeping the two lookups apart.
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("SubscribeUnsubscribeAsync", new System.Type[] { typeof(Renvalin.FanGateway.Contracts.Subscription.Requests.SubscribeUnsubscribeDto) })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.ChannelInfoModel>> global::FanGateway.Contracts.Subscription.ISubscriptionsAPI.GetChannelInfoAsync(System.Guid celebrityProfileId)
            {
                
                var arguments = new object[] { celebrityProfileId };
                // The cast target must match the interface's declared return type exactly. The
                // object returned by the function is a Task of APIServiceResponse of
                // ChannelInfoModel, and any other cast would throw InvalidCastException.
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.ChannelInfoModel>>)requestBuilder.BuildRestResultFuncForMethod("GetChannelInfoAsync", new System.Type[] { typeof(System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Subscription.ISubscriptionsAPI.FollowUnFollowAsync(System.Guid celebrityProfileId)
            {
                
                // Both following and unfollowing go through this one call, which carries only the
                // celebrity id. No flag in the arguments says which action is wanted.
                var arguments = new object[] { celebrityProfileId };
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("FollowUnFollowAsync", new System.Type[] { typeof(System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.List<Renvalin.FanGateway.Contracts.Subscription.Responses.BenefitDto>>> global::FanGateway.Contracts.Subscription.ISubscriptionsAPI.GetBenefitsAsync()
            {
                
                var arguments = new object[] { };
                // The payload is a List of BenefitDto filled by Refit's deserializer; no paging
                // arguments are sent, so the whole list comes back in one response.
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.List<Renvalin.FanGateway.Contracts.Subscription.Responses.BenefitDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetBenefitsAsync", new System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Subscription.ISubscriptionsAPI.CreateOrUpdateSubscriptionPlanAsync(Renvalin.FanGateway.Contracts.Subscription.Requests.CreateOrUpdateSubscriptionPlanDto input)
            {
                
                // The same DTO serves both create and update; this method does not inspect it, and
                // the request is one call either way.
                var arguments = new object[] { input };
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateSubscriptionPlanAsync", new System.Type[] { typeof(Renvalin.FanGateway.Contracts.Subscription.Requests.CreateOrUpdateSubscriptionPlanDto) })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.SubscriptionPriceModel>> global::FanGateway.Contracts.Subscription.ISubscriptionsAPI.GetSubscriptionPriceAsync()
            {
                
                var arguments = new object[] { };
                // No arguments are sent, so the price returned depends only on the request's
                // context, such as headers set on Client, and on the server.
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.SubscriptionPriceModel>>)requestBuilder.BuildRestResultFuncForMethod("GetSubscriptionPriceAsync", new System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.FanGateway.Contracts.Subscription.Responses.CreatorSubscriptionDetailsDto>> global::FanGateway.Contracts.Subscription.ISubscriptionsAPI.GetCreatorSubscriptionDetailsAsync(System.Guid profileId)
            {
                
                // profileId is boxed as a value; the parameter name differs from
                // celebrityProfileId elsewhere, but only the type list and method name matter for
                // the lookup.
                var arguments = new object[] { profileId };
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.FanGateway.Contracts.Subscription.Responses.CreatorSubscriptionDetailsDto>>)requestBuilder.BuildRestResultFuncForMethod("GetCreatorSubscriptionDetailsAsync", new System.Type[] { typeof(System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.Dictionary<System.Guid, object>>> global::FanGateway.Contracts.Subscription.ISubscriptionsAPI.GetUserSubscriptionsAsync()
            {
                
                // Values in the returned dictionary are typed as object, so the configured
                // deserializer picks each value's runtime type. Callers must inspect or convert
                // the values themselves.
                var arguments = new object[] { };
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.Dictionary<System.Guid, object>>>)requestBuilder.BuildRestResultFuncForMethod("GetUserSubscriptionsAsync", new System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.FanGateway.Contracts.Subscription.Responses.UserConnectionDetailDto>>> global::FanGateway.Contracts.Subscription.ISubscriptionsAPI.GetFollowersByProfileId(Renvalin.FanGateway.Contracts.Subscription.Requests.UserConnectionListInputDto input)
            {
                
                // UserConnectionListInputDto carries whatever paging and filter values the caller
                // sets. The result is wrapped in PagingResponseDto, so callers page by repeating
                // the call with a changed input.
                var arguments = new object[] { input };
                // The method name has no Async suffix. The lookup string must match the interface
                // member's name exactly as declared, so adding a suffix here without changing the
                // interface would break resolution.
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.FanGateway.Contracts.Subscription.Responses.UserConnectionDetailDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetFollowersByProfileId", new System.Type[] { typeof(Renvalin.FanGateway.Contracts.Subscription.Requests.UserConnectionListInputDto) })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.FanGateway.Contracts.Subscription.Responses.UserConnectionDetailDto>>> global::FanGateway.Contracts.Subscription.ISubscriptionsAPI.GetPagedFollowingsByProfileId(Renvalin.FanGateway.Contracts.Subscription.Requests.UserConnectionListInputDto input)
            {
                
                // Uses the same input type as GetFollowersByProfileId and
                // GetPagedSubscribersByProfileId. The name string selects the endpoint among the
                // three.
                var arguments = new object[] { input };
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.FanGateway.Contracts.Subscription.Responses.UserConnectionDetailDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetPagedFollowingsByProfileId", new System.Type[] { typeof(Renvalin.FanGateway.Contracts.Subscription.Requests.UserConnectionListInputDto) })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.List<Renvalin.FanGateway.Contracts.Subscription.Responses.UserConnectionDetailDto>>> global::FanGateway.Contracts.Subscription.ISubscriptionsAPI.GetLast10Subscriptions()
            {
                
                // The count in the name is not enforced here. No argument carries a limit, so the
                // list length is whatever the server returns.
                var arguments = new object[] { };
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.List<Renvalin.FanGateway.Contracts.Subscription.Responses.UserConnectionDetailDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetLast10Subscriptions", new System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.FanGateway.Contracts.Subscription.Responses.UserConnectionDetailDto>>> global::FanGateway.Contracts.Subscription.ISubscriptionsAPI.GetPagedSubscribersByProfileId(Renvalin.FanGateway.Contracts.Subscription.Requests.UserConnectionListInputDto input)
            {
                
                // Same input and result types as the followers and followings queries; callers can
                // reuse one UserConnectionListInputDto across them.
                var arguments = new object[] { input };
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.FanGateway.Contracts.Subscription.Responses.UserConnectionDetailDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetPagedSubscribersByProfileId", new System.Type[] { typeof(Renvalin.FanGateway.Contracts.Subscription.Requests.UserConnectionListInputDto) })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.FanGateway.Contracts.Subscription.Responses.SubscriptionDetailsDto>>> global::FanGateway.Contracts.Subscription.ISubscriptionsAPI.GetPagedSubscriptionsByProfileId(Renvalin.FanGateway.Contracts.Subscription.Requests.SubscriptionsListInputDto input)
            {
                
                // SubscriptionsListInputDto differs from the connection-list input, and the page
                // items are SubscriptionDetailsDto rather than UserConnectionDetailDto.
                var arguments = new object[] { input };
                // Changing either the input type or the item type on the interface requires
                // updating both the Type array and this cast together.
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.FanGateway.Contracts.Subscription.Responses.SubscriptionDetailsDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetPagedSubscriptionsByProfileId", new System.Type[] { typeof(Renvalin.FanGateway.Contracts.Subscription.Requests.SubscriptionsListInputDto) })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Subscription.ISubscriptionsAPI.TriggerSubscriptionInitiatedAsync(Renvalin.FanGateway.Contracts.Subscription.Requests.SubscribeUnsubscribeDto input)
            {
                
                // Sends the same DTO shape as SubscribeUnsubscribeAsync. Which action occurs is
                // decided by the endpoint this name resolves to, not by the payload type.
                var arguments = new object[] { input };
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("TriggerSubscriptionInitiatedAsync", new System.Type[] { typeof(Renvalin.FanGateway.Contracts.Subscription.Requests.SubscribeUnsubscribeDto) })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.SettingsService.Application.Contracts.Country.Responses.CountryModel>>> global::FanGateway.Contracts.Settings.ISettingsAPI.GetAllCountriesAsync()
            {
                
                // The countries list comes back in a PagingResponseDto even though no paging input
                // is sent.
                var arguments = new object[] { };
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.SettingsService.Application.Contracts.Country.Responses.CountryModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetAllCountriesAsync", new System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.IEnumerable<Renvalin.Services.SettingsService.Application.Contracts.Gender.Responses.GenderModel>>> global::FanGateway.Contracts.Settings.ISettingsAPI.GetAllGendersAsync()
            {
                
                // Unlike most lookup lists here, genders are returned as a bare IEnumerable, not a
                // PagingResponseDto. The deserializer chooses the concrete collection type.
                var arguments = new object[] { };
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.IEnumerable<Renvalin.Services.SettingsService.Application.Contracts.Gender.Responses.GenderModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetAllGendersAsync", new System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.Responses.InterestCategoryModel>>> global::FanGateway.Contracts.Settings.ISettingsAPI.GetAllInterestCategoriesAsync()
            {
                
                // Another argument-free list call that returns a PagingResponseDto, so callers
                // read items through the paging wrapper.
                var arguments = new object[] { };
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.Responses.InterestCategoryModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetAllInterestCategoriesAsync", new System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::AppSettingsDto>> global::FanGateway.Contracts.Settings.ISettingsAPI.GetAppSettingsByVersionAsync(string version)
            {
                
                // version is a string reference; a null or empty version is passed unchanged,
                // because nothing here validates it.
                var arguments = new object[] { version };
                // AppSettingsDto is referenced from the global namespace via global::. The cast
                // spells it the same way so the types line up.
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::AppSettingsDto>>)requestBuilder.BuildRestResultFuncForMethod("GetAppSettingsByVersionAsync", new System.Type[] { typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.FanGateway.Contracts.Settings.Responses.TopUpPackageDto>> global::FanGateway.Contracts.Settings.ISettingsAPI.GetTopUpPackageBySourceAsync(System.Guid sourceId)
            {
                
                // sourceId is boxed as a Guid value; its mapping onto the request comes from the
                // interface attributes.
                var arguments = new object[] { sourceId };
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.FanGateway.Contracts.Settings.Responses.TopUpPackageDto>>)requestBuilder.BuildRestResultFuncForMethod("GetTopUpPackageBySourceAsync", new System.Type[] { typeof(System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.List<Renvalin.FanGateway.Contracts.Settings.Responses.LocalizationDto>>> global::FanGateway.Contracts.Settings.ISettingsAPI.GetSettingsLocalizationsAsync()
            {
                
                var arguments = new object[] { };
                // Localizations arrive as a List of LocalizationDto in one response, with no
                // arguments to filter them.
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.List<Renvalin.FanGateway.Contracts.Settings.Responses.LocalizationDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetSettingsLocalizationsAsync", new System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.SettingsService.Application.Contracts.AccountClosureReason.Responses.AccountClosureReasonModel>>> global::FanGateway.Contracts.Settings.ISettingsAPI.GetAllAccountClosureReasons()
            {
                
                // GetAllAccountClosureReasons has no Async suffix on the interface. The string
                // here matches that name, and keeping the two in step is what lets the lookup
                // succeed.
                var arguments = new object[] { };
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.SettingsService.Application.Contracts.AccountClosureReason.Responses.AccountClosureReasonModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetAllAccountClosureReasons", new System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.Responses.WorkStatusModel>>> global::FanGateway.Contracts.Settings.ISettingsAPI.GetAllWorkStatusAsync()
            {
                
                var arguments = new object[] { };
                // Work statuses use the same argument-free, paged-wrapper pattern as countries and
                // currencies.
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.Responses.WorkStatusModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetAllWorkStatusAsync", new System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.SettingsService.Application.Contracts.Currency.Responses.CurrencyModel>>> global::FanGateway.Contracts.Settings.ISettingsAPI.GetAllCurrenciesAsync()
            {
                
                var arguments = new object[] { };
                // The currencies payload type lives under the settings service contracts. The cast
                // must name that same generic type for the conversion to succeed.
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.SettingsService.Application.Contracts.Currency.Responses.CurrencyModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetAllCurrenciesAsync", new System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.IEnumerable<Renvalin.Services.NFTService.Application.Contracts.Responses.CollectionListingModel>>> global::FanGateway.Contracts.NFT.INFTAPI.GetFanCollectionsAsync()
            {
                
                // Fan collections are returned as an IEnumerable of CollectionListingModel with no
                // arguments, the same shape as GetNFTsAsync.
                var arguments = new object[] { };
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.IEnumerable<Renvalin.Services.NFTService.Application.Contracts.Responses.CollectionListingModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetFanCollectionsAsync", new System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.IEnumerable<Renvalin.FanGateway.Contracts.NFT.Responses.NFTListingDto>>> global::FanGateway.Contracts.NFT.INFTAPI.GetNFTsAsync()
            {
                
                var arguments = new object[] { };
                // The listing is not paged: no input is sent, and the payload is a bare sequence
                // of NFTListingDto.
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.IEnumerable<Renvalin.FanGateway.Contracts.NFT.Responses.NFTListingDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetNFTsAsync", new System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.FanGateway.Contracts.NFT.Responses.NFTDetailsResultDto>> global::FanGateway.Contracts.NFT.INFTAPI.GetNFTDetailsAsync(System.Guid nftId)
            {
                
                // nftId is a non-nullable Guid, so it is always boxed as a value, including
                // Guid.Empty.
                var arguments = new object[] { nftId };
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.FanGateway.Contracts.NFT.Responses.NFTDetailsResultDto>>)requestBuilder.BuildRestResultFuncForMethod("GetNFTDetailsAsync", new System.Type[] { typeof(System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Guid>> global::FanGateway.Contracts.NFT.INFTAPI.CreateOrUpdateNFTOfferAsync(Renvalin.FanGateway.Contracts.NFT.Requests.CreateOrUpdateNFTOfferDto input)
            {
                
                // A single DTO covers both creating and updating an offer.
                var arguments = new object[] { input };
                // The payload is a Guid; the cast to the Task of APIServiceResponse of Guid must
                // match the interface exactly.
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Guid>>)requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateNFTOfferAsync", new System.Type[] { typeof(Renvalin.FanGateway.Contracts.NFT.Requests.CreateOrUpdateNFTOfferDto) })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.FanGateway.Contracts.Voting.Responses.CreatorVotingProfileDto>> global::FanGateway.Contracts.Voting.IVotingAPI.GetCreatorVotingProfileAsync(System.Nullable<System.Guid> profileId)
            {
                
                // profileId is nullable here, unlike the other profile-id parameters. A null value
                // is boxed as a null element and passed to Refit as is.
                var arguments = new object[] { profileId };
                // The Type array uses typeof(Guid?) to match this nullable parameter. Changing the
                // interface to a plain Guid would require typeof(Guid) here as well.
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.FanGateway.Contracts.Voting.Responses.CreatorVotingProfileDto>>)requestBuilder.BuildRestResultFuncForMethod("GetCreatorVotingProfileAsync", new System.Type[] { typeof(System.Nullable<System.Guid>) })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.FanGateway.Contracts.Voting.Responses.VotingResultsItemDto>>> global::FanGateway.Contracts.Voting.IVotingAPI.GetVotingResultsAsync(Renvalin.FanGateway.Contracts.Voting.Requests.VotingResultsInputDto input)
            {
                
                // VotingResultsInputDto supplies the query values. Results come back as a
                // PagingResponseDto of VotingResultsItemDto, so callers page by reissuing the call
                // with an adjusted input.
                var arguments = new object[] { input };
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.FanGateway.Contracts.Voting.Responses.VotingResultsItemDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetVotingResultsAsync", new System.Type[] { typeof(Renvalin.FanGateway.Contracts.Voting.Requests.VotingResultsInputDto) })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.PostService.Application.Contracts.Responses.SubmitPostResult>> global::FanGateway.Contracts.Voting.IVotingAPI.CreateVotingPostAsync(Renvalin.FanGateway.Contracts.Voting.Requests.CreateVotingPostDto input)
            {
                
                // The payload is SubmitPostResult from the post service contracts, not the IDto
                // used by most write calls in this class.
                var arguments = new object[] { input };
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.PostService.Application.Contracts.Responses.SubmitPostResult>>)requestBuilder.BuildRestResultFuncForMethod("CreateVotingPostAsync", new System.Type[] { typeof(Renvalin.FanGateway.Contracts.Voting.Requests.CreateVotingPostDto) })(Client, arguments);
            }

            /// <inheritdoc />
            System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.PostService.Application.Contracts.Responses.VotingPostModel>> global::FanGateway.Contracts.Voting.IVotingAPI.GetVotingPostAsync(System.Guid votingPostId)
            {
                
                // votingPostId is boxed as a Guid value.
                var arguments = new object[] { votingPostId };
                // Returns VotingPostModel for the post identified by votingPostId; as with every
                // member here, the built function is invoked with Client and the positional
                // argument array.
                return (System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.PostService.Application.Contracts.Responses.VotingPostModel>>)requestBuilder.BuildRestResultFuncForMethod("GetVotingPostAsync", new System.Type[] { typeof(System.Guid) })(Client, arguments);
            }
        }
    }
}
