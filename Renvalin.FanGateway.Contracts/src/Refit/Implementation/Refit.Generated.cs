/*
 * Turns calls on three HTTP API interfaces (subscriptions, timeline and user) into Refit requests
 * by passing each call's arguments to an IRequestBuilder. Every method follows the same path. It
 * boxes its parameters into an object array, asks the builder for the request function of the
 * interface member with the given name and parameter types, invokes that function with the
 * instance's HttpClient and the array, and casts the returned object to the declared Task type.
 * The builder and client are set once in each constructor and shared by every call on that
 * instance, and no call order is required. Most subscription members and both timeline members
 * appear twice, once public and once as an explicit interface implementation, while user members
 * appear only as public methods.
 */
namespace Refit.Implementation
{
    using global::System;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Net.Http;
    using global::System.Net.Http.Headers;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Threading.Tasks;
    using global::Refit;
    using global::Renvalin.FanGateway.ContractsRefitInternalGenerated;

    /// <inheritdoc />
    // ReSharper disable once InconsistentNaming
    static partial class Generated
    {
        private partial class FanGatewayContractsSubscriptionISubscriptionsAPI
        : global::FanGateway.Contracts.Subscription.ISubscriptionsAPI, global::Renvalin.Domain.Shared.APIService.IAPIService
        {
            /// <summary>
            /// Every method in this class looks up its request description in this builder by
            /// interface member name and parameter types. The builder therefore has to describe
            /// ISubscriptionsAPI; a builder made for another interface would not contain these
            /// members.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            /// <summary>
            /// This client is handed to the request function on every call, so its base address,
            /// default headers and handler pipeline apply to all requests from this instance. It is
            /// set only in the constructor.
            /// </summary>
            public HttpClient Client { get; }
            /// <summary>
            /// Neither argument is checked here. A null builder only fails on the first method
            /// call, when BuildRestResultFuncForMethod is invoked on it, with a
            /// NullReferenceException.
            /// </summary>
            public FanGatewayContractsSubscriptionISubscriptionsAPI(HttpClient client, IRequestBuilder requestBuilder)
            {
                // The client is stored as given and never replaced, so all calls on this instance
                // share it.
                Client = client;
                // The builder is kept read-only, so the member lookups below always go to the same
                // request descriptions for the lifetime of the instance.
                this.requestBuilder = requestBuilder;
            }
            /// <summary>
            /// This public method is reached when code holds the concrete class. Calls made through
            /// an ISubscriptionsAPI reference go to the explicit implementation further down, which
            /// has an identical body, so a change here has to be mirrored there.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> SubscribeUnsubscribeAsync(global::Renvalin.FanGateway.Contracts.Subscription.Requests.SubscribeUnsubscribeDto input)
            {
                // The request function reads arguments by position. The order in this array must
                // therefore follow the interface parameter order, which here is a single element.
                var arguments = new object[] { input };
                // The name string and the Type array together select the interface member, and the
                // Type array is what separates overloads that share a name. Renaming the interface
                // method or changing its parameter type without updating both leaves the lookup
                // unmatched. The function returns object, so this cast to the Task type is checked
                // only at run time.
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("SubscribeUnsubscribeAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Subscription.Requests.SubscribeUnsubscribeDto) })(Client, arguments));
            }

            /// <summary>
            /// The Guid is boxed into the array, which copies the value. The request is built from
            /// celebrityProfileId as it was at the moment of the call.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.ChannelInfoModel>> GetChannelInfoAsync(global::System.Guid celebrityProfileId)
            {
                // The single element is the Guid itself; where it ends up in the request (path,
                // query or body) is decided by the builder from the interface declaration, not
                // here.
                var arguments = new object[] { celebrityProfileId };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.ChannelInfoModel>>)requestBuilder.BuildRestResultFuncForMethod("GetChannelInfoAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments));
            }

            /// <summary>
            /// The shape is the same as GetChannelInfoAsync, taking one Guid and differing only in
            /// the member name string and the result type. Swapping the strings between the two
            /// would silently send each call to the other endpoint.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> FollowUnFollowAsync(global::System.Guid celebrityProfileId)
            {
                var arguments = new object[] { celebrityProfileId };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("FollowUnFollowAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments));
            }

            /// <summary>
            /// With no parameters, both the argument array and the Type array are empty. The empty
            /// Type array selects the parameterless member called GetBenefitsAsync.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.FanGateway.Contracts.Subscription.Responses.BenefitDto>>> GetBenefitsAsync()
            {
                // An empty array rather than null is passed, so the request function always
                // receives an array whose length matches the parameter count, here zero.
                var arguments = new object[] {  };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.FanGateway.Contracts.Subscription.Responses.BenefitDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetBenefitsAsync", new global::System.Type[] {  })(Client, arguments));
            }

            /// <summary>
            /// The DTO reference is placed in the array unchanged. A null input stays null there,
            /// and what that does to the request is left to the builder.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> CreateOrUpdateSubscriptionPlanAsync(global::Renvalin.FanGateway.Contracts.Subscription.Requests.CreateOrUpdateSubscriptionPlanDto input)
            {
                var arguments = new object[] { input };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateSubscriptionPlanAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Subscription.Requests.CreateOrUpdateSubscriptionPlanDto) })(Client, arguments));
            }

            /// <summary>
            /// No caller data flows into this request. The result depends only on what the builder
            /// derives from the interface declaration and on the state of Client.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.SubscriptionPriceModel>> GetSubscriptionPriceAsync()
            {
                var arguments = new object[] {  };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.SubscriptionPriceModel>>)requestBuilder.BuildRestResultFuncForMethod("GetSubscriptionPriceAsync", new global::System.Type[] {  })(Client, arguments));
            }

            /// <summary>
            /// The parameter is named profileId, unlike the celebrityProfileId of its neighbours.
            /// Only the member name string and the typeof(Guid) entry matter for the lookup, not
            /// the parameter name used in this class.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.Subscription.Responses.CreatorSubscriptionDetailsDto>> GetCreatorSubscriptionDetailsAsync(global::System.Guid profileId)
            {
                var arguments = new object[] { profileId };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.Subscription.Responses.CreatorSubscriptionDetailsDto>>)requestBuilder.BuildRestResultFuncForMethod("GetCreatorSubscriptionDetailsAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments));
            }

            /// <summary>
            /// GetCelebrityChannelMembershipsAsync exists only as an explicit implementation, with
            /// no public counterpart. It can be called only through an ISubscriptionsAPI reference,
            /// unlike the neighbouring members, which are also callable on the class.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.ChannelModel>> global::FanGateway.Contracts.Subscription.ISubscriptionsAPI.GetCelebrityChannelMembershipsAsync(global::System.Guid celebrityProfileId)
            {
                // The Guid is boxed into the array exactly as in the other single-Guid members;
                // only the name string and the cast target differ.
                var arguments = new object[] { celebrityProfileId };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.ChannelModel>>)requestBuilder.BuildRestResultFuncForMethod("GetCelebrityChannelMembershipsAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments));
            }

            /// <summary>
            /// The response is a dictionary keyed by Guid with object values. Nothing here fixes
            /// the runtime type of each value; that is whatever the configured deserializer
            /// produces for object.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.Dictionary<global::System.Guid, object>>> GetUserSubscriptionsAsync()
            {
                var arguments = new object[] {  };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.Dictionary<global::System.Guid, object>>>)requestBuilder.BuildRestResultFuncForMethod("GetUserSubscriptionsAsync", new global::System.Type[] {  })(Client, arguments));
            }

            /// <summary>
            /// GetFollowersByProfileId, GetPagedFollowingsByProfileId and
            /// GetPagedSubscribersByProfileId take the same UserConnectionListInputDto and return
            /// the same paged type. Only the name string tells them apart, so a mistyped string
            /// would still compile and cast correctly while calling the wrong endpoint.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Subscription.Responses.UserConnectionDetailDto>>> GetFollowersByProfileId(global::Renvalin.FanGateway.Contracts.Subscription.Requests.UserConnectionListInputDto input)
            {
                // The whole paging input object is passed as one argument. How its fields become
                // query values or body content is decided by the builder.
                var arguments = new object[] { input };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Subscription.Responses.UserConnectionDetailDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetFollowersByProfileId", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Subscription.Requests.UserConnectionListInputDto) })(Client, arguments));
            }

            /// <summary>
            /// The body is the same as GetFollowersByProfileId except for the member name string
            /// handed to the builder.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Subscription.Responses.UserConnectionDetailDto>>> GetPagedFollowingsByProfileId(global::Renvalin.FanGateway.Contracts.Subscription.Requests.UserConnectionListInputDto input)
            {
                var arguments = new object[] { input };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Subscription.Responses.UserConnectionDetailDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetPagedFollowingsByProfileId", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Subscription.Requests.UserConnectionListInputDto) })(Client, arguments));
            }

            /// <summary>
            /// No count or filter is passed from the caller, so how many entries come back is not
            /// controlled by anything in this method.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.FanGateway.Contracts.Subscription.Responses.UserConnectionDetailDto>>> GetLast10Subscriptions()
            {
                var arguments = new object[] {  };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.FanGateway.Contracts.Subscription.Responses.UserConnectionDetailDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetLast10Subscriptions", new global::System.Type[] {  })(Client, arguments));
            }

            /// <summary>
            /// This is the third member sharing UserConnectionListInputDto and PagingResponseDto of
            /// UserConnectionDetailDto. It is kept distinct only by the
            /// "GetPagedSubscribersByProfileId" string.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Subscription.Responses.UserConnectionDetailDto>>> GetPagedSubscribersByProfileId(global::Renvalin.FanGateway.Contracts.Subscription.Requests.UserConnectionListInputDto input)
            {
                var arguments = new object[] { input };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Subscription.Responses.UserConnectionDetailDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetPagedSubscribersByProfileId", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Subscription.Requests.UserConnectionListInputDto) })(Client, arguments));
            }

            /// <summary>
            /// This member takes SubscriptionsListInputDto, not UserConnectionListInputDto. The
            /// Type array lists that type so the lookup matches this member's declared parameter.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Subscription.Responses.SubscriptionDetailsDto>>> GetPagedSubscriptionsByProfileId(global::Renvalin.FanGateway.Contracts.Subscription.Requests.SubscriptionsListInputDto input)
            {
                var arguments = new object[] { input };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Subscription.Responses.SubscriptionDetailsDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetPagedSubscriptionsByProfileId", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Subscription.Requests.SubscriptionsListInputDto) })(Client, arguments));
            }

            /// <summary>
            /// This member takes the same SubscribeUnsubscribeDto as SubscribeUnsubscribeAsync and
            /// returns the same type. Only the name string routes it to a different interface
            /// member.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> TriggerSubscriptionInitiatedAsync(global::Renvalin.FanGateway.Contracts.Subscription.Requests.SubscribeUnsubscribeDto input)
            {
                var arguments = new object[] { input };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("TriggerSubscriptionInitiatedAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Subscription.Requests.SubscribeUnsubscribeDto) })(Client, arguments));
            }

            /// <summary>
            /// This is the explicit implementation used by calls through ISubscriptionsAPI. Its
            /// body repeats the public SubscribeUnsubscribeAsync above, and both ask the builder
            /// for the same member.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Subscription.ISubscriptionsAPI.SubscribeUnsubscribeAsync(global::Renvalin.FanGateway.Contracts.Subscription.Requests.SubscribeUnsubscribeDto input)
            {
                var arguments = new object[] { input };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("SubscribeUnsubscribeAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Subscription.Requests.SubscribeUnsubscribeDto) })(Client, arguments));
            }

            /// <summary>
            /// The explicit form of GetChannelInfoAsync mirrors the public one. Interface callers
            /// land here, so a change made only to the public copy would not affect them.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.ChannelInfoModel>> global::FanGateway.Contracts.Subscription.ISubscriptionsAPI.GetChannelInfoAsync(global::System.Guid celebrityProfileId)
            {
                var arguments = new object[] { celebrityProfileId };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.ChannelInfoModel>>)requestBuilder.BuildRestResultFuncForMethod("GetChannelInfoAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments));
            }

            /// <summary>
            /// This is the interface-dispatched copy of FollowUnFollowAsync, with identical
            /// argument packing and lookup.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Subscription.ISubscriptionsAPI.FollowUnFollowAsync(global::System.Guid celebrityProfileId)
            {
                var arguments = new object[] { celebrityProfileId };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("FollowUnFollowAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments));
            }

            /// <summary>
            /// This is the interface-dispatched copy of GetBenefitsAsync. It uses the same empty
            /// arrays to select the parameterless member.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.FanGateway.Contracts.Subscription.Responses.BenefitDto>>> global::FanGateway.Contracts.Subscription.ISubscriptionsAPI.GetBenefitsAsync()
            {
                var arguments = new object[] {  };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.FanGateway.Contracts.Subscription.Responses.BenefitDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetBenefitsAsync", new global::System.Type[] {  })(Client, arguments));
            }

            /// <summary>
            /// This is the interface-dispatched copy of CreateOrUpdateSubscriptionPlanAsync. The
            /// input is passed through untouched.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Subscription.ISubscriptionsAPI.CreateOrUpdateSubscriptionPlanAsync(global::Renvalin.FanGateway.Contracts.Subscription.Requests.CreateOrUpdateSubscriptionPlanDto input)
            {
                var arguments = new object[] { input };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateSubscriptionPlanAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Subscription.Requests.CreateOrUpdateSubscriptionPlanDto) })(Client, arguments));
            }

            /// <summary>
            /// This is the interface-dispatched copy of GetSubscriptionPriceAsync, with no
            /// arguments.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.SubscriptionPriceModel>> global::FanGateway.Contracts.Subscription.ISubscriptionsAPI.GetSubscriptionPriceAsync()
            {
                var arguments = new object[] {  };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.SubscriptionsService.Application.Contracts.Responses.SubscriptionPriceModel>>)requestBuilder.BuildRestResultFuncForMethod("GetSubscriptionPriceAsync", new global::System.Type[] {  })(Client, arguments));
            }

            /// <summary>
            /// This is the interface-dispatched copy of GetCreatorSubscriptionDetailsAsync.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.Subscription.Responses.CreatorSubscriptionDetailsDto>> global::FanGateway.Contracts.Subscription.ISubscriptionsAPI.GetCreatorSubscriptionDetailsAsync(global::System.Guid profileId)
            {
                var arguments = new object[] { profileId };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.Subscription.Responses.CreatorSubscriptionDetailsDto>>)requestBuilder.BuildRestResultFuncForMethod("GetCreatorSubscriptionDetailsAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments));
            }

            /// <summary>
            /// This is the interface-dispatched copy of GetUserSubscriptionsAsync. The cast target
            /// must stay Dictionary of Guid to object to match the builder's result.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.Dictionary<global::System.Guid, object>>> global::FanGateway.Contracts.Subscription.ISubscriptionsAPI.GetUserSubscriptionsAsync()
            {
                var arguments = new object[] {  };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.Dictionary<global::System.Guid, object>>>)requestBuilder.BuildRestResultFuncForMethod("GetUserSubscriptionsAsync", new global::System.Type[] {  })(Client, arguments));
            }

            /// <summary>
            /// This is the interface-dispatched copy of GetFollowersByProfileId. Its name string
            /// must stay distinct from the two other members that share this input type.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Subscription.Responses.UserConnectionDetailDto>>> global::FanGateway.Contracts.Subscription.ISubscriptionsAPI.GetFollowersByProfileId(global::Renvalin.FanGateway.Contracts.Subscription.Requests.UserConnectionListInputDto input)
            {
                var arguments = new object[] { input };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Subscription.Responses.UserConnectionDetailDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetFollowersByProfileId", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Subscription.Requests.UserConnectionListInputDto) })(Client, arguments));
            }

            /// <summary>
            /// This is the interface-dispatched copy of GetPagedFollowingsByProfileId.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Subscription.Responses.UserConnectionDetailDto>>> global::FanGateway.Contracts.Subscription.ISubscriptionsAPI.GetPagedFollowingsByProfileId(global::Renvalin.FanGateway.Contracts.Subscription.Requests.UserConnectionListInputDto input)
            {
                var arguments = new object[] { input };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Subscription.Responses.UserConnectionDetailDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetPagedFollowingsByProfileId", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Subscription.Requests.UserConnectionListInputDto) })(Client, arguments));
            }

            /// <summary>
            /// This is the interface-dispatched copy of GetLast10Subscriptions, with no arguments.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.FanGateway.Contracts.Subscription.Responses.UserConnectionDetailDto>>> global::FanGateway.Contracts.Subscription.ISubscriptionsAPI.GetLast10Subscriptions()
            {
                var arguments = new object[] {  };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.FanGateway.Contracts.Subscription.Responses.UserConnectionDetailDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetLast10Subscriptions", new global::System.Type[] {  })(Client, arguments));
            }

            /// <summary>
            /// This is the interface-dispatched copy of GetPagedSubscribersByProfileId.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Subscription.Responses.UserConnectionDetailDto>>> global::FanGateway.Contracts.Subscription.ISubscriptionsAPI.GetPagedSubscribersByProfileId(global::Renvalin.FanGateway.Contracts.Subscription.Requests.UserConnectionListInputDto input)
            {
                var arguments = new object[] { input };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Subscription.Responses.UserConnectionDetailDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetPagedSubscribersByProfileId", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Subscription.Requests.UserConnectionListInputDto) })(Client, arguments));
            }

            /// <summary>
            /// This is the interface-dispatched copy of GetPagedSubscriptionsByProfileId. The Type
            /// array again names SubscriptionsListInputDto.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Subscription.Responses.SubscriptionDetailsDto>>> global::FanGateway.Contracts.Subscription.ISubscriptionsAPI.GetPagedSubscriptionsByProfileId(global::Renvalin.FanGateway.Contracts.Subscription.Requests.SubscriptionsListInputDto input)
            {
                var arguments = new object[] { input };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Subscription.Responses.SubscriptionDetailsDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetPagedSubscriptionsByProfileId", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Subscription.Requests.SubscriptionsListInputDto) })(Client, arguments));
            }

            /// <summary>
            /// This is the interface-dispatched copy of TriggerSubscriptionInitiatedAsync. Like its
            /// public twin, it differs from SubscribeUnsubscribeAsync only in the name string.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Subscription.ISubscriptionsAPI.TriggerSubscriptionInitiatedAsync(global::Renvalin.FanGateway.Contracts.Subscription.Requests.SubscribeUnsubscribeDto input)
            {
                var arguments = new object[] { input };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("TriggerSubscriptionInitiatedAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Subscription.Requests.SubscribeUnsubscribeDto) })(Client, arguments));
            }
        }
        /// <summary>
        /// These attributes keep the timeline client out of code coverage, make the debugger step
        /// over it, hide it from editor completion, and mark it for preservation by linkers. The
        /// class implements ITimelineAPI with the same builder-and-client pattern as the
        /// subscription client.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private class FanGatewayContractsTimelineITimelineAPI
        : global::FanGateway.Contracts.Timeline.ITimelineAPI, global::Renvalin.Domain.Shared.APIService.IAPIService
        {
            /// <summary>
            /// This builder has to describe ITimelineAPI, because both members look up their
            /// request functions by name and nullable-Guid parameter types.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            /// <summary>
            /// The client is shared by both timeline calls on this instance and passed to each
            /// request function.
            /// </summary>
            public HttpClient Client { get; }
            /// <summary>
            /// Nothing is validated here. A null builder surfaces only when one of the timeline
            /// methods runs.
            /// </summary>
            public FanGatewayContractsTimelineITimelineAPI(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            /// <summary>
            /// All three cursors are optional. A null Nullable&lt;Guid&gt; boxes to a null
            /// reference, so calling with only lastId set produces the array { lastId value, null,
            /// null }. How null entries appear in the request is decided by the builder.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.TimelineService.Application.Contracts.Responses.TimelineDto>> GetTimelineAsync(global::System.Nullable<global::System.Guid> lastId, global::System.Nullable<global::System.Guid> firstId, global::System.Nullable<global::System.Guid> excludeId)
            {
                // The order lastId, firstId, excludeId must match the interface parameter order,
                // because the request function maps arguments by position.
                var arguments = new object[] { lastId, firstId, excludeId };
                // The Type array uses typeof(Guid?) three times. It has to match the interface's
                // Nullable<Guid> parameters exactly, because typeof(Guid) would name a different
                // signature.
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.TimelineService.Application.Contracts.Responses.TimelineDto>>)requestBuilder.BuildRestResultFuncForMethod("GetTimelineAsync", new global::System.Type[] { typeof(global::System.Nullable<global::System.Guid>), typeof(global::System.Nullable<global::System.Guid>), typeof(global::System.Nullable<global::System.Guid>) })(Client, arguments));
            }

            /// <summary>
            /// This member takes a single optional cursor. A null lastId is passed as a null array
            /// element, the same way as in GetTimelineAsync.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.TimelineService.Application.Contracts.Responses.TimelineDto>> GetExclusiveTimelineAsync(global::System.Nullable<global::System.Guid> lastId)
            {
                var arguments = new object[] { lastId };
                // The one-element Type array of Nullable<Guid> separates this member from
                // GetTimelineAsync's three-parameter signature, in addition to the different name.
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.TimelineService.Application.Contracts.Responses.TimelineDto>>)requestBuilder.BuildRestResultFuncForMethod("GetExclusiveTimelineAsync", new global::System.Type[] { typeof(global::System.Nullable<global::System.Guid>) })(Client, arguments));
            }

            /// <summary>
            /// This is the explicit ITimelineAPI implementation used by interface callers. It packs
            /// the same three cursors in the same order as the public method.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.TimelineService.Application.Contracts.Responses.TimelineDto>> global::FanGateway.Contracts.Timeline.ITimelineAPI.GetTimelineAsync(global::System.Nullable<global::System.Guid> lastId, global::System.Nullable<global::System.Guid> firstId, global::System.Nullable<global::System.Guid> excludeId)
            {
                // The positional order here must stay identical to the public copy, or interface
                // callers would send the cursors in swapped positions.
                var arguments = new object[] { lastId, firstId, excludeId };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.TimelineService.Application.Contracts.Responses.TimelineDto>>)requestBuilder.BuildRestResultFuncForMethod("GetTimelineAsync", new global::System.Type[] { typeof(global::System.Nullable<global::System.Guid>), typeof(global::System.Nullable<global::System.Guid>), typeof(global::System.Nullable<global::System.Guid>) })(Client, arguments));
            }

            /// <summary>
            /// This is the interface-dispatched copy of GetExclusiveTimelineAsync, with the same
            /// single nullable cursor.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.TimelineService.Application.Contracts.Responses.TimelineDto>> global::FanGateway.Contracts.Timeline.ITimelineAPI.GetExclusiveTimelineAsync(global::System.Nullable<global::System.Guid> lastId)
            {
                var arguments = new object[] { lastId };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.TimelineService.Application.Contracts.Responses.TimelineDto>>)requestBuilder.BuildRestResultFuncForMethod("GetExclusiveTimelineAsync", new global::System.Type[] { typeof(global::System.Nullable<global::System.Guid>) })(Client, arguments));
            }
        }
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private partial class RenvalinFanGatewayContractsUserIUserAPI
        : global::Renvalin.FanGateway.Contracts.User.IUserAPI, global::Renvalin.Domain.Shared.APIService.IAPIService
        {
            /// <summary>
            /// The user client has no explicit implementations, so each public method below serves
            /// both direct and IUserAPI calls. The builder must describe IUserAPI for the name
            /// lookups to match.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            /// <summary>
            /// This client carries every user request made by this instance.
            /// </summary>
            public HttpClient Client { get; }
            /// <summary>
            /// The client and builder are stored without checks. Failures from a null builder
            /// appear on the first call.
            /// </summary>
            public RenvalinFanGatewayContractsUserIUserAPI(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            /// <summary>
            /// The DTO goes into the array as the single argument. The typed result is a
            /// RegisterResultDto wrapped in APIServiceResponse.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.User.Responses.RegisterResultDto>> Register(global::Renvalin.FanGateway.Contracts.User.Requests.RegisterDto dto)
            {
                var arguments = new object[] { dto };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.User.Responses.RegisterResultDto>>)requestBuilder.BuildRestResultFuncForMethod("Register", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.User.Requests.RegisterDto) })(Client, arguments));
            }

            /// <summary>
            /// The result type is the shared IDto, so callers get the response wrapper with no
            /// specific payload type known here.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> RequestEmailConfirmation(global::Renvalin.FanGateway.Contracts.User.Requests.EmailConfirmationDto dto)
            {
                var arguments = new object[] { dto };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("RequestEmailConfirmation", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.User.Requests.EmailConfirmationDto) })(Client, arguments));
            }

            /// <summary>
            /// The payload type is string. The builder's result is cast to
            /// Task&lt;APIServiceResponse&lt;string&gt;&gt;, so the interface must declare exactly
            /// that return type.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<string>> VerifyRegistrationEmail(global::Renvalin.FanGateway.Contracts.User.Requests.VerifyEmailDto dto)
            {
                var arguments = new object[] { dto };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("VerifyRegistrationEmail", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.User.Requests.VerifyEmailDto) })(Client, arguments));
            }

            /// <summary>
            /// This member has the same single-DTO pattern. Its name string must match the IUserAPI
            /// member exactly, including case.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> RequestPhoneNumberVerification(global::Renvalin.FanGateway.Contracts.User.Requests.RequestPhoneNumberVerificationDto dto)
            {
                var arguments = new object[] { dto };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("RequestPhoneNumberVerification", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.User.Requests.RequestPhoneNumberVerificationDto) })(Client, arguments));
            }

            /// <summary>
            /// VerifyPhoneNumber takes its own VerifyPhoneNumberDto, which the Type array repeats
            /// for the lookup.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> VerifyPhoneNumber(global::Renvalin.FanGateway.Contracts.User.Requests.VerifyPhoneNumberDto dto)
            {
                var arguments = new object[] { dto };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("VerifyPhoneNumber", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.User.Requests.VerifyPhoneNumberDto) })(Client, arguments));
            }

            /// <summary>
            /// ChangePassword follows the same single-DTO pattern. The DTO reference is passed
            /// through without being read here.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> ChangePassword(global::Renvalin.FanGateway.Contracts.User.Requests.ChangePasswordDto dto)
            {
                var arguments = new object[] { dto };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("ChangePassword", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.User.Requests.ChangePasswordDto) })(Client, arguments));
            }

            /// <summary>
            /// Like VerifyRegistrationEmail, this returns a string payload inside the response
            /// wrapper.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<string>> VerifyInvitation(global::Renvalin.FanGateway.Contracts.User.Requests.VerifyInvitationDto dto)
            {
                var arguments = new object[] { dto };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("VerifyInvitation", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.User.Requests.VerifyInvitationDto) })(Client, arguments));
            }

            /// <summary>
            /// DeleteAccountDto is the declared parameter type. The Type array names it so the
            /// builder finds this exact member.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> DeleteAccount(global::Renvalin.FanGateway.Contracts.User.Requests.DeleteAccountDto dto)
            {
                var arguments = new object[] { dto };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DeleteAccount", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.User.Requests.DeleteAccountDto) })(Client, arguments));
            }

            /// <summary>
            /// ValidatePassword also takes DeleteAccountDto, and its Type array lists that type
            /// accordingly. Only the name string separates it from DeleteAccount, since both share
            /// the parameter and return types.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> ValidatePassword(global::Renvalin.FanGateway.Contracts.User.Requests.DeleteAccountDto dto)
            {
                var arguments = new object[] { dto };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("ValidatePassword", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.User.Requests.DeleteAccountDto) })(Client, arguments));
            }

            /// <summary>
            /// This member takes no arguments, so both arrays are empty. Anything identifying the
            /// user must come from the client or the interface declaration, not from this call.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> RequestEmailOTPAsync()
            {
                var arguments = new object[] {  };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("RequestEmailOTPAsync", new global::System.Type[] {  })(Client, arguments));
            }

            /// <summary>
            /// RecoverAccount is also parameterless. The empty Type array selects the parameterless
            /// IUserAPI member with this name.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> RecoverAccount()
            {
                var arguments = new object[] {  };
                return ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("RecoverAccount", new global::System.Type[] {  })(Client, arguments));
            }
        }
    }
}
