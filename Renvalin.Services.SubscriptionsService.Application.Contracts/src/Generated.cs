/*
 * Implements the subscriptions service client as an HTTP client: each method on the
 * ISubscriptionService interface becomes a request sent through a Refit request builder. Every
 * method does the same three steps. It packs its arguments into an object array in parameter
 * order. It asks the builder for a delegate keyed by the method's name and parameter types. It
 * then invokes that delegate with the shared HttpClient and casts the result to the task type the
 * interface declares. Nothing is stored between calls except the client and the builder passed to
 * the constructor. Calls made through the interface land on the explicit implementations further
 * down.
 */
namespace Refit.Implementation {
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [System.Diagnostics.DebuggerNonUserCode]
    [global::Renvalin.Services.SubscriptionsService.Application.ContractsRefitInternalGenerated.Preserve]
    [System.Reflection.Obfuscation(Exclude=true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal static partial class Generated {
        /// <summary>
        /// These attributes keep the nested client class out of code-coverage reports, let the
        /// debugger step over its bodies, and hide it from editor completion lists. The class has
        /// no access modifier, so it is private to Generated. Code outside Generated therefore
        /// reaches it only as an ISubscriptionService.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.Diagnostics.DebuggerNonUserCode]
        [global::Renvalin.Services.SubscriptionsService.Application.ContractsRefitInternalGenerated.Preserve]
        [System.Reflection.Obfuscation(Exclude=true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        class RenvalinServicesSubscriptionsServiceApplicationContractsISubscriptionService : global::Renvalin.Services.SubscriptionsService.Application.Contracts.ISubscriptionService
        {
            /// <summary>
            /// Every method's request goes through this one HttpClient, so its base address,
            /// default headers and message handlers apply to all of them. Nothing in this class
            /// disposes it. Its lifetime belongs to whoever constructed the client.
            /// </summary>
            public System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Resolves each interface method into a callable delegate. The HTTP verb, route and
            /// argument binding come from the attributes on the matching ISubscriptionService
            /// member, not from anything in this class, so changing an endpoint means editing the
            /// interface rather than these bodies.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Neither argument is checked for null. A null builder fails with a
            /// NullReferenceException on the first method call. A null client is passed straight
            /// into the delegate, so the failure shows up there instead of here.
            /// </summary>
            public RenvalinServicesSubscriptionsServiceApplicationContractsISubscriptionService(System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// Public counterpart of the explicit CreateOrUpdateMembershipsAsync below. Interface
            /// calls are mapped to the explicit member, so this one runs only when code holds the
            /// concrete class type. Unlike most methods here, its task result is a bare Guid rather
            /// than an APIServiceResponse wrapper, so the response body must deserialize directly
            /// to a Guid.
            /// </summary>
            public System.Threading.Tasks.Task<System.Guid> CreateOrUpdateMembershipsAsync(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.CreateOrUpdateMembershipsModel input)
            {
                // The delegate binds arguments by position. The array order must match the
                // interface parameter order and the Type array on the next line, so adding or
                // reordering parameters means updating all three together.
                var arguments = new object[] { input };
                // The name is a plain string, not nameof, so renaming the interface member
                // compiles cleanly and fails only at runtime when the lookup finds no match. The
                // Type array picks the exact overload when several interface members share a name.
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateMembershipsAsync", new System.Type[] { typeof(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.CreateOrUpdateMembershipsModel) }
                );
                // The delegate returns object. The cast succeeds only if the task it built has
                // exactly this generic type, so the return type here must stay identical to the
                // interface declaration or the call throws InvalidCastException.
                return (System.Threading.Tasks.Task<System.Guid>)func(Client, arguments);
            }

            /// <summary>
            /// Takes no arguments, so nothing in the request identifies a profile. Whatever the
            /// client adds, such as default headers, is all the server receives beyond the route.
            /// </summary>
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.ChannelModel>> GetChannelMembershipsAsync()
            {
                // The delegate still expects an array even when the method has no parameters, so
                // an empty one is passed rather than null.
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetChannelMembershipsAsync", new System.Type[] {  }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.ChannelModel>>)func(Client, arguments);
            }

            /// <summary>
            /// The single Guid is boxed into the object array. Its position, index zero, is what
            /// ties it to the profileId parameter of the interface member found by the lookup.
            /// </summary>
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.ChannelModel>> GetCelebrityChannelMembershipsAsync(System.Guid profileId)
            {
                var arguments = new object[] { profileId };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetCelebrityChannelMembershipsAsync", new System.Type[] { typeof(System.Guid) }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.ChannelModel>>)func(Client, arguments);
            }

            /// <summary>
            /// Sends one SubscribeUnsubscribeModel body. The same model type is also accepted by
            /// TriggerSubscriptionInitiatedAsync, so only the method-name string decides which
            /// endpoint receives it.
            /// </summary>
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> SubscribeUnsubscribeAsync(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.SubscribeUnsubscribeModel input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("SubscribeUnsubscribeAsync", new System.Type[] { typeof(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.SubscribeUnsubscribeModel) }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            /// <summary>
            /// Both parameters are Guids, so swapping celebrityProfileId and fanProfileId at a call
            /// site compiles and passes the Type-array lookup. The request then goes out with the
            /// two ids reversed. Order is enforced only by position in the array below.
            /// </summary>
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.ChannelInfoModel>> GetChannelInfoAsync(System.Guid celebrityProfileId, System.Guid fanProfileId)
            {
                // Index zero carries the celebrity profile and index one the fan profile, matching
                // the declared parameter order of the interface member.
                var arguments = new object[] { celebrityProfileId, fanProfileId };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetChannelInfoAsync", new System.Type[] { typeof(System.Guid), typeof(System.Guid) }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.ChannelInfoModel>>)func(Client, arguments);
            }

            /// <summary>
            /// Has exactly the same parameter types as GetChannelInfoAsync. The two lookups differ
            /// only in the name string, so copying one body to create another without changing that
            /// string would silently call the wrong endpoint.
            /// </summary>
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<bool>> IsFollowerAsync(System.Guid celebrityProfileId, System.Guid fanProfileId)
            {
                var arguments = new object[] { celebrityProfileId, fanProfileId };
                var func = requestBuilder.BuildRestResultFuncForMethod("IsFollowerAsync", new System.Type[] { typeof(System.Guid), typeof(System.Guid) }
                );
                // The payload is a bool wrapped in APIServiceResponse, so callers read the
                // follower answer from the wrapper rather than from the task result itself.
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<bool>>)func(Client, arguments);
            }

            /// <summary>
            /// Sends a FollowUnFollowModel and returns the same APIServiceResponse of IDto shape as
            /// SubscribeUnsubscribeAsync. Callers get the wrapper's status information rather than
            /// a specific result model.
            /// </summary>
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> FollowUnFollowAsync(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.FollowUnFollowModel input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("FollowUnFollowAsync", new System.Type[] { typeof(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.FollowUnFollowModel) }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            /// <summary>
            /// Parameterless call whose payload is a List of BenefitModel inside the wrapper. A
            /// list type is used, so callers can index into and modify the deserialized collection
            /// directly.
            /// </summary>
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.List<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.BenefitModel>>> GetBenefitsAsync()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetBenefitsAsync", new System.Type[] {  }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.List<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.BenefitModel>>>)func(Client, arguments);
            }

            /// <summary>
            /// Posts a CreateOrUpdateSubscriptionPlanModel. Unlike CreateOrUpdateMembershipsAsync,
            /// this one returns the APIServiceResponse wrapper, so no new id is handed back as a
            /// bare task result.
            /// </summary>
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> CreateOrUpdateSubscriptionPlanAsync(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.CreateOrUpdateSubscriptionPlanModel input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateSubscriptionPlanAsync", new System.Type[] { typeof(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.CreateOrUpdateSubscriptionPlanModel) }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            /// <summary>
            /// One profile id in, one SubscriptionPriceModel out. The Guid travels in the arguments
            /// array, and the interface attributes decide whether it becomes a route segment or a
            /// query value.
            /// </summary>
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.SubscriptionPriceModel>> GetSubscriptionPriceAsync(System.Guid profileId)
            {
                var arguments = new object[] { profileId };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetSubscriptionPriceAsync", new System.Type[] { typeof(System.Guid) }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.SubscriptionPriceModel>>)func(Client, arguments);
            }

            /// <summary>
            /// Same parameter shape as GetSubscriptionPriceAsync and
            /// GetCelebrityChannelMembershipsAsync. The name string alone selects the
            /// creator-details endpoint.
            /// </summary>
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.CreatorSubscriptionDetailsModel>> GetCreatorSubscriptionDetailsAsync(System.Guid profileId)
            {
                var arguments = new object[] { profileId };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetCreatorSubscriptionDetailsAsync", new System.Type[] { typeof(System.Guid) }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.CreatorSubscriptionDetailsModel>>)func(Client, arguments);
            }

            /// <summary>
            /// The dictionary values are typed as object, so each value arrives as whatever the
            /// configured serializer produces for an untyped value. Callers must inspect or convert
            /// the values themselves, unlike GetUserMembershipsAsync, whose values are typed.
            /// </summary>
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.Dictionary<System.Guid, object>>> GetUserSubscriptionsAsync()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetUserSubscriptionsAsync", new System.Type[] {  }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.Dictionary<System.Guid, object>>>)func(Client, arguments);
            }

            /// <summary>
            /// Keys are Guids and values are UserSubscriptionsModel, so the serializer must be able
            /// to parse each key string back into a Guid. A malformed key fails deserialization of
            /// the whole response.
            /// </summary>
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.Dictionary<System.Guid, global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.UserSubscriptionsModel>>> GetUserMembershipsAsync()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetUserMembershipsAsync", new System.Type[] {  }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.Dictionary<System.Guid, global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.UserSubscriptionsModel>>>)func(Client, arguments);
            }

            /// <summary>
            /// Fetches a UserNetworkModel for one profile id. Like the other single-Guid methods, a
            /// default Guid is not rejected here and is sent as given.
            /// </summary>
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.UserNetworkModel>> RetrieveUserNetworkAsync(System.Guid profileId)
            {
                var arguments = new object[] { profileId };
                var func = requestBuilder.BuildRestResultFuncForMethod("RetrieveUserNetworkAsync", new System.Type[] { typeof(System.Guid) }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.UserNetworkModel>>)func(Client, arguments);
            }

            /// <summary>
            /// Takes a UserConnectionListInputModel and returns a PagingResponseDto of
            /// UserConnectionDetailModel. Paging parameters travel inside the input model rather
            /// than as separate arguments.
            /// </summary>
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.UserConnectionDetailModel>>> GetFollowersByProfileId(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.UserConnectionListInputModel input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetFollowersByProfileId", new System.Type[] { typeof(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.UserConnectionListInputModel) }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.UserConnectionDetailModel>>>)func(Client, arguments);
            }

            /// <summary>
            /// Shares the input and result types of GetFollowersByProfileId and
            /// GetPagedSubscribersByProfileId. Only the method-name string separates these three
            /// endpoints.
            /// </summary>
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.UserConnectionDetailModel>>> GetPagedFollowingsByProfileId(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.UserConnectionListInputModel input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPagedFollowingsByProfileId", new System.Type[] { typeof(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.UserConnectionListInputModel) }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.UserConnectionDetailModel>>>)func(Client, arguments);
            }

            /// <summary>
            /// The payload is a HashSet of Guid. Each creator id appears at most once, and
            /// membership checks on the returned set are constant-time.
            /// </summary>
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.HashSet<System.Guid>>> GetCreatorsWithSubscriptionsAsync()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetCreatorsWithSubscriptionsAsync", new System.Type[] {  }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.HashSet<System.Guid>>>)func(Client, arguments);
            }

            /// <summary>
            /// No argument is passed, so the request itself carries no count.
            /// </summary>
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.List<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.UserConnectionDetailModel>>> GetLast10Subscriptions()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetLast10Subscriptions", new System.Type[] {  }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.List<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.UserConnectionDetailModel>>>)func(Client, arguments);
            }

            /// <summary>
            /// Third user-connection paging call. It reuses UserConnectionListInputModel, so one
            /// input instance can be sent to followers, followings or subscribers by choosing the
            /// method.
            /// </summary>
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.UserConnectionDetailModel>>> GetPagedSubscribersByProfileId(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.UserConnectionListInputModel input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPagedSubscribersByProfileId", new System.Type[] { typeof(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.UserConnectionListInputModel) }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.UserConnectionDetailModel>>>)func(Client, arguments);
            }

            /// <summary>
            /// Uses its own SubscriptionsListInputModel input and a PagingResponseDto of
            /// SubscriptionDetailsModel. It cannot share an input instance with the user-connection
            /// paging methods.
            /// </summary>
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.SubscriptionDetailsModel>>> GetPagedSubscriptionsByProfileId(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.SubscriptionsListInputModel input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPagedSubscriptionsByProfileId", new System.Type[] { typeof(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.SubscriptionsListInputModel) }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.SubscriptionDetailsModel>>>)func(Client, arguments);
            }

            /// <summary>
            /// Returns a Task even though the name lacks the Async suffix. Callers still need to
            /// await it to observe completion or failure of the request.
            /// </summary>
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> ManageSubscriptionsRenewal()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("ManageSubscriptionsRenewal", new System.Type[] {  }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            /// <summary>
            /// Takes the same SubscribeUnsubscribeModel type as SubscribeUnsubscribeAsync and
            /// returns the same wrapper shape. The name string is what routes the body to a
            /// different endpoint.
            /// </summary>
            public System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> TriggerSubscriptionInitiatedAsync(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.SubscribeUnsubscribeModel input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("TriggerSubscriptionInitiatedAsync", new System.Type[] { typeof(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.SubscribeUnsubscribeModel) }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            /// <summary>
            /// From here down are the explicit interface implementations. C# maps
            /// ISubscriptionService calls to these in preference to the public methods above with
            /// identical signatures. Any change to request building has to be made here to affect
            /// callers using the interface. Each body repeats its public twin exactly.
            /// </summary>
            System.Threading.Tasks.Task<System.Guid> global::Renvalin.Services.SubscriptionsService.Application.Contracts.ISubscriptionService.CreateOrUpdateMembershipsAsync(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.CreateOrUpdateMembershipsModel input)
            {
                var arguments = new object[] { input };
                // Looked up by the same name and Type array as the public twin, so both resolve to
                // the same interface member and send the same request.
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateMembershipsAsync", new System.Type[] { typeof(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.CreateOrUpdateMembershipsModel) }
                );
                // The bare Guid result means a non-Guid body fails during deserialization, which
                // surfaces through the returned task rather than as a wrapped error.
                return (System.Threading.Tasks.Task<System.Guid>)func(Client, arguments);
            }

            System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.ChannelModel>> global::Renvalin.Services.SubscriptionsService.Application.Contracts.ISubscriptionService.GetChannelMembershipsAsync()
            {
                var arguments = new object[] {  };
                // The delegate is rebuilt on every call rather than cached in a field. Each
                // invocation therefore goes through the builder's lookup again.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetChannelMembershipsAsync", new System.Type[] {  }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.ChannelModel>>)func(Client, arguments);
            }

            System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.ChannelModel>> global::Renvalin.Services.SubscriptionsService.Application.Contracts.ISubscriptionService.GetCelebrityChannelMembershipsAsync(System.Guid profileId)
            {
                // The profile id is boxed into the array, and the builder reads it back by
                // position when binding it to the request.
                var arguments = new object[] { profileId };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetCelebrityChannelMembershipsAsync", new System.Type[] { typeof(System.Guid) }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.ChannelModel>>)func(Client, arguments);
            }

            System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.SubscriptionsService.Application.Contracts.ISubscriptionService.SubscribeUnsubscribeAsync(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.SubscribeUnsubscribeModel input)
            {
                var arguments = new object[] { input };
                // Builds exactly the request the public SubscribeUnsubscribeAsync would, because
                // the name and parameter types passed to the builder are the same.
                var func = requestBuilder.BuildRestResultFuncForMethod("SubscribeUnsubscribeAsync", new System.Type[] { typeof(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.SubscribeUnsubscribeModel) }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.ChannelInfoModel>> global::Renvalin.Services.SubscriptionsService.Application.Contracts.ISubscriptionService.GetChannelInfoAsync(System.Guid celebrityProfileId, System.Guid fanProfileId)
            {
                // The order here must match the interface: celebrityProfileId first, fanProfileId
                // second. Both are Guids, so a swap would not be caught by the type lookup.
                var arguments = new object[] { celebrityProfileId, fanProfileId };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetChannelInfoAsync", new System.Type[] { typeof(System.Guid), typeof(System.Guid) }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.ChannelInfoModel>>)func(Client, arguments);
            }

            System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<bool>> global::Renvalin.Services.SubscriptionsService.Application.Contracts.ISubscriptionService.IsFollowerAsync(System.Guid celebrityProfileId, System.Guid fanProfileId)
            {
                var arguments = new object[] { celebrityProfileId, fanProfileId };
                // Identical Type array to GetChannelInfoAsync's lookup. The differing name string
                // is the only thing selecting the follower-check endpoint.
                var func = requestBuilder.BuildRestResultFuncForMethod("IsFollowerAsync", new System.Type[] { typeof(System.Guid), typeof(System.Guid) }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<bool>>)func(Client, arguments);
            }

            System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.SubscriptionsService.Application.Contracts.ISubscriptionService.FollowUnFollowAsync(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.FollowUnFollowModel input)
            {
                var arguments = new object[] { input };
                // One input model in the array, matched to the single FollowUnFollowModel
                // parameter of the interface member.
                var func = requestBuilder.BuildRestResultFuncForMethod("FollowUnFollowAsync", new System.Type[] { typeof(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.FollowUnFollowModel) }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.List<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.BenefitModel>>> global::Renvalin.Services.SubscriptionsService.Application.Contracts.ISubscriptionService.GetBenefitsAsync()
            {
                var arguments = new object[] {  };
                // An empty arguments array pairs with an empty Type array, so the lookup targets
                // the parameterless GetBenefitsAsync overload.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetBenefitsAsync", new System.Type[] {  }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.List<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.BenefitModel>>>)func(Client, arguments);
            }

            System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.SubscriptionsService.Application.Contracts.ISubscriptionService.CreateOrUpdateSubscriptionPlanAsync(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.CreateOrUpdateSubscriptionPlanModel input)
            {
                var arguments = new object[] { input };
                // Resolves the plan endpoint by name and the CreateOrUpdateSubscriptionPlanModel
                // type. An interface overload with a different model type would not be matched.
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateSubscriptionPlanAsync", new System.Type[] { typeof(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.CreateOrUpdateSubscriptionPlanModel) }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.SubscriptionPriceModel>> global::Renvalin.Services.SubscriptionsService.Application.Contracts.ISubscriptionService.GetSubscriptionPriceAsync(System.Guid profileId)
            {
                var arguments = new object[] { profileId };
                // Single-Guid lookup. The same Type array is used by four other methods, so
                // correctness rests on the name string.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetSubscriptionPriceAsync", new System.Type[] { typeof(System.Guid) }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.SubscriptionPriceModel>>)func(Client, arguments);
            }

            System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.CreatorSubscriptionDetailsModel>> global::Renvalin.Services.SubscriptionsService.Application.Contracts.ISubscriptionService.GetCreatorSubscriptionDetailsAsync(System.Guid profileId)
            {
                var arguments = new object[] { profileId };
                // Returns the CreatorSubscriptionDetailsModel wrapper. The cast below must name
                // that exact model or the call fails at runtime.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetCreatorSubscriptionDetailsAsync", new System.Type[] { typeof(System.Guid) }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.CreatorSubscriptionDetailsModel>>)func(Client, arguments);
            }

            System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.Dictionary<System.Guid, object>>> global::Renvalin.Services.SubscriptionsService.Application.Contracts.ISubscriptionService.GetUserSubscriptionsAsync()
            {
                var arguments = new object[] {  };
                // Untyped dictionary values again. The cast below requires the delegate's task to
                // be of Dictionary of Guid to object exactly.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetUserSubscriptionsAsync", new System.Type[] {  }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.Dictionary<System.Guid, object>>>)func(Client, arguments);
            }

            System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.Dictionary<System.Guid, global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.UserSubscriptionsModel>>> global::Renvalin.Services.SubscriptionsService.Application.Contracts.ISubscriptionService.GetUserMembershipsAsync()
            {
                var arguments = new object[] {  };
                // Parameterless lookup for the typed membership dictionary keyed by Guid.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetUserMembershipsAsync", new System.Type[] {  }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.Dictionary<System.Guid, global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.UserSubscriptionsModel>>>)func(Client, arguments);
            }

            System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.UserNetworkModel>> global::Renvalin.Services.SubscriptionsService.Application.Contracts.ISubscriptionService.RetrieveUserNetworkAsync(System.Guid profileId)
            {
                var arguments = new object[] { profileId };
                // Profile id at index zero, bound by the builder according to the interface
                // attributes.
                var func = requestBuilder.BuildRestResultFuncForMethod("RetrieveUserNetworkAsync", new System.Type[] { typeof(System.Guid) }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.UserNetworkModel>>)func(Client, arguments);
            }

            System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.UserConnectionDetailModel>>> global::Renvalin.Services.SubscriptionsService.Application.Contracts.ISubscriptionService.GetFollowersByProfileId(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.UserConnectionListInputModel input)
            {
                var arguments = new object[] { input };
                // The input model carries the paging and profile details. This class neither reads
                // nor validates it.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetFollowersByProfileId", new System.Type[] { typeof(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.UserConnectionListInputModel) }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.UserConnectionDetailModel>>>)func(Client, arguments);
            }

            System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.UserConnectionDetailModel>>> global::Renvalin.Services.SubscriptionsService.Application.Contracts.ISubscriptionService.GetPagedFollowingsByProfileId(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.UserConnectionListInputModel input)
            {
                var arguments = new object[] { input };
                // Same input type as the follower and subscriber paging calls. The name string
                // picks the followings endpoint.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPagedFollowingsByProfileId", new System.Type[] { typeof(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.UserConnectionListInputModel) }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.UserConnectionDetailModel>>>)func(Client, arguments);
            }

            System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.HashSet<System.Guid>>> global::Renvalin.Services.SubscriptionsService.Application.Contracts.ISubscriptionService.GetCreatorsWithSubscriptionsAsync()
            {
                var arguments = new object[] {  };
                // Parameterless call returning the wrapped set of creator ids.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetCreatorsWithSubscriptionsAsync", new System.Type[] {  }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.HashSet<System.Guid>>>)func(Client, arguments);
            }

            System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.List<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.UserConnectionDetailModel>>> global::Renvalin.Services.SubscriptionsService.Application.Contracts.ISubscriptionService.GetLast10Subscriptions()
            {
                var arguments = new object[] {  };
                // Empty arguments and Type arrays select the parameterless GetLast10Subscriptions
                // member. The result is a plain List, not a paged response.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetLast10Subscriptions", new System.Type[] {  }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.List<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.UserConnectionDetailModel>>>)func(Client, arguments);
            }

            System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.UserConnectionDetailModel>>> global::Renvalin.Services.SubscriptionsService.Application.Contracts.ISubscriptionService.GetPagedSubscribersByProfileId(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.UserConnectionListInputModel input)
            {
                var arguments = new object[] { input };
                // Subscriber paging lookup. Only the name string differs from the follower and
                // following lookups.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPagedSubscribersByProfileId", new System.Type[] { typeof(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.UserConnectionListInputModel) }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.UserConnectionDetailModel>>>)func(Client, arguments);
            }

            System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.SubscriptionDetailsModel>>> global::Renvalin.Services.SubscriptionsService.Application.Contracts.ISubscriptionService.GetPagedSubscriptionsByProfileId(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.SubscriptionsListInputModel input)
            {
                var arguments = new object[] { input };
                // Uses SubscriptionsListInputModel in the Type array, so this lookup cannot
                // collide with the user-connection paging members.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPagedSubscriptionsByProfileId", new System.Type[] { typeof(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.SubscriptionsListInputModel) }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.SubscriptionDetailsModel>>>)func(Client, arguments);
            }

            System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.SubscriptionsService.Application.Contracts.ISubscriptionService.ManageSubscriptionsRenewal()
            {
                var arguments = new object[] {  };
                // No arguments are sent. Callers trigger this endpoint and read only the wrapper's
                // status information.
                var func = requestBuilder.BuildRestResultFuncForMethod("ManageSubscriptionsRenewal", new System.Type[] {  }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.SubscriptionsService.Application.Contracts.ISubscriptionService.TriggerSubscriptionInitiatedAsync(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.SubscribeUnsubscribeModel input)
            {
                var arguments = new object[] { input };
                // Same model type as SubscribeUnsubscribeAsync's lookup. The distinct name string
                // keeps the two requests apart.
                var func = requestBuilder.BuildRestResultFuncForMethod("TriggerSubscriptionInitiatedAsync", new System.Type[] { typeof(global::Renvalin.Services.SubscriptionsService.Application.Contracts.Requests.SubscribeUnsubscribeModel) }
                );
                return (System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }
        }
    }
}
