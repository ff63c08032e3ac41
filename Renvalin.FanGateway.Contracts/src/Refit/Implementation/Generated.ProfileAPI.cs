/*
 * Turns calls on the profile API interface into HTTP requests by handing each one to a Refit
 * request builder. Every method follows one pattern: it packs its parameters into an object array,
 * asks the builder for the request function of the interface method with the same name and
 * parameter types, runs that function with the shared HttpClient, and casts the returned object to
 * the declared task type. The class holds public methods reached through the concrete type and
 * explicit interface implementations that calls through IProfileAPI bind to. Where a method
 * appears in both sets, the two bodies pass the same name and types, so either path builds the
 * same request.
 */
namespace Refit.Implementation {
    /// <inheritdoc />
    static partial class Generated { 

        /// <inheritdoc />
        partial class FanGatewayContractsProfileIProfileAPI : FanGateway.Contracts.Profile.IProfileAPI, Renvalin.Domain.Shared.APIService.IAPIService {

            /// <inheritdoc />
            public FanGatewayContractsProfileIProfileAPI(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                // Refit builds each request URL from this client's base address plus the route
                // declared on the interface method, so every call in this class depends on how the
                // caller configured this one client.
                Client = client;
                // Every method looks up its request function through this builder by method name
                // and parameter types. Both constructor arguments are stored without checks.
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// The builder is readonly, so every call made during this instance's life looks up
            /// requests through the same builder that was passed to the constructor.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.FanGateway.Contracts.Profile.Responses.ContentCreatorProfileDto>> GetContentCreatorProfile(global::System.Guid profileId, string uploadingPostIds)
            {
                // Refit binds this array to the interface method's parameters by position, so
                // profileId must stay first and uploadingPostIds second, in the same order as the
                // Type array below. The Guid is boxed into the array, and the string goes in as
                // given, including null.
                var arguments = new object[] { profileId, uploadingPostIds };
                // The builder finds the interface method named GetContentCreatorProfile whose
                // parameter list is exactly (Guid, string), reads its HTTP attributes and returns
                // a function that sends the request. The null third argument means there are no
                // generic type arguments to bind. The function's result is typed as object, so the
                // explicit cast throws InvalidCastException if it is not this exact task type.
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.FanGateway.Contracts.Profile.Responses.ContentCreatorProfileDto>>) requestBuilder.BuildRestResultFuncForMethod("GetContentCreatorProfile", new global::System.Type[] { typeof(global::System.Guid), typeof(string) }, null )(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.FanGateway.Contracts.Profile.Responses.FanProfileDto>> GetFanProfile(global::System.Guid profileId)
            {
                // This array has one element: profileId is boxed so that it fits the object array
                // the request function expects.
                var arguments = new object[] { profileId };
                // The Type array { Guid } must match the interface declaration exactly. If the
                // parameter type changes there but not here, the lookup by name and types finds no
                // method and the call fails.
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.FanGateway.Contracts.Profile.Responses.FanProfileDto>>) requestBuilder.BuildRestResultFuncForMethod("GetFanProfile", new global::System.Type[] { typeof(global::System.Guid) }, null )(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.FanGateway.Contracts.Profile.Responses.SearchProfileDto>>> SearchProfilesAsync(Renvalin.FanGateway.Contracts.Profile.Requests.SearchProfilesInputDto input)
            {
                // The whole input object is passed as one argument. Whether its fields go into the
                // body or the query string is set by the attributes on the interface method, not
                // by this code.
                var arguments = new object[] { input };
                // The result type nests three generic layers: the API response envelope wraps a
                // paging response, which wraps the search items. The cast must name that full
                // type, or it fails at run time.
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.FanGateway.Contracts.Profile.Responses.SearchProfileDto>>>) requestBuilder.BuildRestResultFuncForMethod("SearchProfilesAsync", new global::System.Type[] { typeof(Renvalin.FanGateway.Contracts.Profile.Requests.SearchProfilesInputDto) }, null )(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> UpdateProfileBasicInfoAsync(Renvalin.FanGateway.Contracts.Profile.Requests.UpdateProfileBasicInfoDto input)
            {
                // The Type array holds the declared parameter type, not input's runtime type. A
                // subclass instance therefore still resolves to this method.
                var arguments = new object[] { input };
                // The payload is typed only as the IDto interface, so this call gives its callers
                // no concrete DTO type.
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) requestBuilder.BuildRestResultFuncForMethod("UpdateProfileBasicInfoAsync", new global::System.Type[] { typeof(Renvalin.FanGateway.Contracts.Profile.Requests.UpdateProfileBasicInfoDto) }, null )(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> UpdateProfileTalentInfoAsync(Renvalin.FanGateway.Contracts.Profile.Requests.UpdateProfileTalentInfoDto input)
            {
                // The builder matches on this string literal. If the interface method is renamed
                // and this literal is not, the lookup fails when the method is called, not when
                // the code is compiled.
                var arguments = new object[] { input };
                // Same single-argument shape as the basic-info update. Only the method name and
                // the DTO type in the lookup differ.
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) requestBuilder.BuildRestResultFuncForMethod("UpdateProfileTalentInfoAsync", new global::System.Type[] { typeof(Renvalin.FanGateway.Contracts.Profile.Requests.UpdateProfileTalentInfoDto) }, null )(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> UpdateProfileSocialMediaInfoAsync(Renvalin.FanGateway.Contracts.Profile.Requests.UpdateProfileSocialMediaInfoDto input)
            {
                // The social-media update DTO is the only argument, placed in position zero to
                // match the one-element Type array.
                var arguments = new object[] { input };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) requestBuilder.BuildRestResultFuncForMethod("UpdateProfileSocialMediaInfoAsync", new global::System.Type[] { typeof(Renvalin.FanGateway.Contracts.Profile.Requests.UpdateProfileSocialMediaInfoDto) }, null )(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.ProfileService.Application.Contracts.Responses.RequestProfilePicResult>> RequestProfilePicUpload()
            {
                // An empty argument array goes with an empty Type array, so the lookup selects the
                // parameterless RequestProfilePicUpload.
                var arguments = new object[] {  };
                // The payload type comes from the ProfileService contracts namespace rather than
                // the gateway's own response types. The task carries that type as declared.
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.ProfileService.Application.Contracts.Responses.RequestProfilePicResult>>) requestBuilder.BuildRestResultFuncForMethod("RequestProfilePicUpload", new global::System.Type[] {  }, null )(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<string>> UpdateProfilePicAsync(global::System.Guid profilePicId)
            {
                // profilePicId is the only argument. The call's payload comes back as a plain
                // string inside the response wrapper rather than as a DTO.
                var arguments = new object[] { profilePicId };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<string>>) requestBuilder.BuildRestResultFuncForMethod("UpdateProfilePicAsync", new global::System.Type[] { typeof(global::System.Guid) }, null )(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> UpdateUsernameAsync(Renvalin.Services.ProfileService.Application.Contracts.Requests.UpdateUsernameModel input)
            {
                // The username request model is a ProfileService contract type. The lookup below
                // must name that exact type, not a gateway DTO.
                var arguments = new object[] { input };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) requestBuilder.BuildRestResultFuncForMethod("UpdateUsernameAsync", new global::System.Type[] { typeof(Renvalin.Services.ProfileService.Application.Contracts.Requests.UpdateUsernameModel) }, null )(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> UpdateCreatorProfileAsync(Renvalin.FanGateway.Contracts.Profile.Requests.UpdateCreatorProfileDto input)
            {
                // The creator-profile update follows the same pattern as the other update calls:
                // one DTO argument and a payload typed as IDto.
                var arguments = new object[] { input };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) requestBuilder.BuildRestResultFuncForMethod("UpdateCreatorProfileAsync", new global::System.Type[] { typeof(Renvalin.FanGateway.Contracts.Profile.Requests.UpdateCreatorProfileDto) }, null )(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> AgreeTermsAndConditionsAsync(bool agree)
            {
                // The bool is boxed into the array. The method forwards true and false alike, so
                // the same request is sent in both cases, only with a different value.
                var arguments = new object[] { agree };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) requestBuilder.BuildRestResultFuncForMethod("AgreeTermsAndConditionsAsync", new global::System.Type[] { typeof(bool) }, null )(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.FanGateway.Contracts.Profile.Responses.ProfileSettingsDto>> GetProfileSettingsAsync()
            {
                // This call takes no parameters, so the empty argument array and the empty Type
                // array must both stay empty for the lookup to match.
                var arguments = new object[] {  };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.FanGateway.Contracts.Profile.Responses.ProfileSettingsDto>>) requestBuilder.BuildRestResultFuncForMethod("GetProfileSettingsAsync", new global::System.Type[] {  }, null )(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> BlockProfileAsync(global::System.Guid profileId)
            {
                // The Guid of the profile to block is the single positional argument. Its position
                // must match the Guid entry in the Type array.
                var arguments = new object[] { profileId };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) requestBuilder.BuildRestResultFuncForMethod("BlockProfileAsync", new global::System.Type[] { typeof(global::System.Guid) }, null )(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> UpgradeToCelebrityAsync()
            {
                // This call has no parameters. It sends only what the interface method's
                // attributes and the client supply.
                var arguments = new object[] {  };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) requestBuilder.BuildRestResultFuncForMethod("UpgradeToCelebrityAsync", new global::System.Type[] {  }, null )(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> CancelUpgradeToCreatorAsync()
            {
                // Like the upgrade call above, this one passes empty arrays and returns a payload
                // typed as IDto.
                var arguments = new object[] {  };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) requestBuilder.BuildRestResultFuncForMethod("CancelUpgradeToCreatorAsync", new global::System.Type[] {  }, null )(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> CreateExternalLinkAsync(Renvalin.FanGateway.Contracts.Profile.Requests.CreateExternalLinkInputDto input)
            {
                // The create-link DTO is passed whole. Refit decides from the interface method's
                // attributes how it is serialized.
                var arguments = new object[] { input };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) requestBuilder.BuildRestResultFuncForMethod("CreateExternalLinkAsync", new global::System.Type[] { typeof(Renvalin.FanGateway.Contracts.Profile.Requests.CreateExternalLinkInputDto) }, null )(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> EditExternalLinkAsync(Renvalin.FanGateway.Contracts.Profile.Requests.EditExternalLinkInputDto input)
            {
                // The edit-link call mirrors the create call but uses the edit DTO type for both
                // the argument and the lookup.
                var arguments = new object[] { input };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) requestBuilder.BuildRestResultFuncForMethod("EditExternalLinkAsync", new global::System.Type[] { typeof(Renvalin.FanGateway.Contracts.Profile.Requests.EditExternalLinkInputDto) }, null )(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> DeleteExternalLinkAsync(global::System.Guid externalLinkId)
            {
                // Only the link's Guid is sent. Deletion needs no DTO, so the Type array holds
                // just Guid.
                var arguments = new object[] { externalLinkId };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) requestBuilder.BuildRestResultFuncForMethod("DeleteExternalLinkAsync", new global::System.Type[] { typeof(global::System.Guid) }, null )(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> ReorderExternalLinksAsync(global::System.Collections.Generic.List<Renvalin.Services.ProfileService.Application.Contracts.Requests.ExternalLinkOrderDto> input)
            {
                // The list itself is the single argument, not its items, and it is forwarded as
                // given, whether empty or null.
                var arguments = new object[] { input };
                // The lookup uses the closed generic type List of ExternalLinkOrderDto. The
                // interface parameter must be declared with exactly that type, or the lookup
                // fails.
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) requestBuilder.BuildRestResultFuncForMethod("ReorderExternalLinksAsync", new global::System.Type[] { typeof(global::System.Collections.Generic.List<Renvalin.Services.ProfileService.Application.Contracts.Requests.ExternalLinkOrderDto>) }, null )(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> SetAdViewedAsync()
            {
                // The parameterless call sends no arguments. Its payload is typed as IDto like the
                // other state-changing calls.
                var arguments = new object[] {  };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) requestBuilder.BuildRestResultFuncForMethod("SetAdViewedAsync", new global::System.Type[] {  }, null )(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<string>> GetInvitationLinkAsync()
            {
                // This method has no explicit counterpart in the class. It serves calls on the
                // concrete type and, if the interface declares the same signature, calls through
                // the interface as well.
                var arguments = new object[] {  };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<string>>) requestBuilder.BuildRestResultFuncForMethod("GetInvitationLinkAsync", new global::System.Type[] {  }, null )(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.ProfileService.Application.Contracts.Responses.ProfileDto>> global::FanGateway.Contracts.Profile.IProfileAPI.GetProfileAsync()
            {
                // This method exists only as an explicit implementation, so it can be called only
                // through an IProfileAPI reference, never directly on the class.
                var arguments = new object[] {  };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.ProfileService.Application.Contracts.Responses.ProfileDto>>) requestBuilder.BuildRestResultFuncForMethod("GetProfileAsync", new global::System.Type[] {  }, null )(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.FanGateway.Contracts.Profile.Responses.ContentCreatorProfileDto>> global::FanGateway.Contracts.Profile.IProfileAPI.GetContentCreatorProfile(global::System.Guid profileId, string uploadingPostIds)
            {
                // Calls made through IProfileAPI land here rather than on the public method of the
                // same name. Both bodies pass identical arrays in the same order.
                var arguments = new object[] { profileId, uploadingPostIds };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.FanGateway.Contracts.Profile.Responses.ContentCreatorProfileDto>>) requestBuilder.BuildRestResultFuncForMethod("GetContentCreatorProfile", new global::System.Type[] { typeof(global::System.Guid), typeof(string) }, null )(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.FanGateway.Contracts.Profile.Responses.FanProfileDto>> global::FanGateway.Contracts.Profile.IProfileAPI.GetFanProfile(global::System.Guid profileId)
            {
                // The explicit fan-profile lookup boxes the same single Guid as its public twin.
                var arguments = new object[] { profileId };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.FanGateway.Contracts.Profile.Responses.FanProfileDto>>) requestBuilder.BuildRestResultFuncForMethod("GetFanProfile", new global::System.Type[] { typeof(global::System.Guid) }, null )(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.FanGateway.Contracts.Profile.Responses.SearchProfileDto>>> global::FanGateway.Contracts.Profile.IProfileAPI.SearchProfilesAsync(Renvalin.FanGateway.Contracts.Profile.Requests.SearchProfilesInputDto input)
            {
                // The search input is forwarded unchanged. Paging values inside it reach the
                // request only through the interface method's parameter attributes.
                var arguments = new object[] { input };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.FanGateway.Contracts.Profile.Responses.SearchProfileDto>>>) requestBuilder.BuildRestResultFuncForMethod("SearchProfilesAsync", new global::System.Type[] { typeof(Renvalin.FanGateway.Contracts.Profile.Requests.SearchProfilesInputDto) }, null )(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Profile.IProfileAPI.UpdateProfileBasicInfoAsync(Renvalin.FanGateway.Contracts.Profile.Requests.UpdateProfileBasicInfoDto input)
            {
                // Interface callers reach this body. Because it names the same method and type as
                // the public version, both build one and the same request.
                var arguments = new object[] { input };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) requestBuilder.BuildRestResultFuncForMethod("UpdateProfileBasicInfoAsync", new global::System.Type[] { typeof(Renvalin.FanGateway.Contracts.Profile.Requests.UpdateProfileBasicInfoDto) }, null )(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Profile.IProfileAPI.UpdateProfileTalentInfoAsync(Renvalin.FanGateway.Contracts.Profile.Requests.UpdateProfileTalentInfoDto input)
            {
                // The explicit talent-info update packs its one DTO exactly as the public version
                // does.
                var arguments = new object[] { input };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) requestBuilder.BuildRestResultFuncForMethod("UpdateProfileTalentInfoAsync", new global::System.Type[] { typeof(Renvalin.FanGateway.Contracts.Profile.Requests.UpdateProfileTalentInfoDto) }, null )(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Profile.IProfileAPI.UpdateProfileSocialMediaInfoAsync(Renvalin.FanGateway.Contracts.Profile.Requests.UpdateProfileSocialMediaInfoDto input)
            {
                // The single DTO goes into position zero, matching the one-element Type array that
                // names the social-media DTO.
                var arguments = new object[] { input };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) requestBuilder.BuildRestResultFuncForMethod("UpdateProfileSocialMediaInfoAsync", new global::System.Type[] { typeof(Renvalin.FanGateway.Contracts.Profile.Requests.UpdateProfileSocialMediaInfoDto) }, null )(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.ProfileService.Application.Contracts.Responses.RequestProfilePicResult>> global::FanGateway.Contracts.Profile.IProfileAPI.RequestProfilePicUpload()
            {
                // Empty arrays again select the parameterless interface method. The cast names the
                // ProfileService result type.
                var arguments = new object[] {  };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.ProfileService.Application.Contracts.Responses.RequestProfilePicResult>>) requestBuilder.BuildRestResultFuncForMethod("RequestProfilePicUpload", new global::System.Type[] {  }, null )(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<string>> global::FanGateway.Contracts.Profile.IProfileAPI.UpdateProfilePicAsync(global::System.Guid profilePicId)
            {
                // The Guid goes in as the only argument. The string payload type in the cast must
                // match what the interface declares.
                var arguments = new object[] { profilePicId };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<string>>) requestBuilder.BuildRestResultFuncForMethod("UpdateProfilePicAsync", new global::System.Type[] { typeof(global::System.Guid) }, null )(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Profile.IProfileAPI.UpdateUsernameAsync(Renvalin.Services.ProfileService.Application.Contracts.Requests.UpdateUsernameModel input)
            {
                // The username model is passed whole, with its declared type used for the lookup.
                var arguments = new object[] { input };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) requestBuilder.BuildRestResultFuncForMethod("UpdateUsernameAsync", new global::System.Type[] { typeof(Renvalin.Services.ProfileService.Application.Contracts.Requests.UpdateUsernameModel) }, null )(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Profile.IProfileAPI.UpdateCreatorProfileAsync(Renvalin.FanGateway.Contracts.Profile.Requests.UpdateCreatorProfileDto input)
            {
                // The creator-profile DTO is forwarded through the interface path with the same
                // name and type as the public version.
                var arguments = new object[] { input };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) requestBuilder.BuildRestResultFuncForMethod("UpdateCreatorProfileAsync", new global::System.Type[] { typeof(Renvalin.FanGateway.Contracts.Profile.Requests.UpdateCreatorProfileDto) }, null )(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Profile.IProfileAPI.AgreeTermsAndConditionsAsync(bool agree)
            {
                // The bool is boxed here too, so interface callers send true or false the same way
                // as callers of the concrete type.
                var arguments = new object[] { agree };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) requestBuilder.BuildRestResultFuncForMethod("AgreeTermsAndConditionsAsync", new global::System.Type[] { typeof(bool) }, null )(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.FanGateway.Contracts.Profile.Responses.ProfileSettingsDto>> global::FanGateway.Contracts.Profile.IProfileAPI.GetProfileSettingsAsync()
            {
                // No parameters: the settings request depends only on the interface method's route
                // and the client's configuration.
                var arguments = new object[] {  };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.FanGateway.Contracts.Profile.Responses.ProfileSettingsDto>>) requestBuilder.BuildRestResultFuncForMethod("GetProfileSettingsAsync", new global::System.Type[] {  }, null )(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Profile.IProfileAPI.BlockProfileAsync(global::System.Guid profileId)
            {
                // The target profile's Guid is the only value forwarded on the interface path.
                var arguments = new object[] { profileId };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) requestBuilder.BuildRestResultFuncForMethod("BlockProfileAsync", new global::System.Type[] { typeof(global::System.Guid) }, null )(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Profile.IProfileAPI.UpgradeToCelebrityAsync()
            {
                // The empty argument and Type arrays match the parameterless upgrade method on the
                // interface.
                var arguments = new object[] {  };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) requestBuilder.BuildRestResultFuncForMethod("UpgradeToCelebrityAsync", new global::System.Type[] {  }, null )(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Profile.IProfileAPI.CancelUpgradeToCreatorAsync()
            {
                // As on the public path, this parameterless call returns a payload typed as IDto.
                var arguments = new object[] {  };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) requestBuilder.BuildRestResultFuncForMethod("CancelUpgradeToCreatorAsync", new global::System.Type[] {  }, null )(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Profile.IProfileAPI.CreateExternalLinkAsync(Renvalin.FanGateway.Contracts.Profile.Requests.CreateExternalLinkInputDto input)
            {
                // The create-link DTO is forwarded whole. Its declared type drives the lookup.
                var arguments = new object[] { input };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) requestBuilder.BuildRestResultFuncForMethod("CreateExternalLinkAsync", new global::System.Type[] { typeof(Renvalin.FanGateway.Contracts.Profile.Requests.CreateExternalLinkInputDto) }, null )(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Profile.IProfileAPI.EditExternalLinkAsync(Renvalin.FanGateway.Contracts.Profile.Requests.EditExternalLinkInputDto input)
            {
                // The edit DTO is the one positional argument, paired with its type in the lookup.
                var arguments = new object[] { input };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) requestBuilder.BuildRestResultFuncForMethod("EditExternalLinkAsync", new global::System.Type[] { typeof(Renvalin.FanGateway.Contracts.Profile.Requests.EditExternalLinkInputDto) }, null )(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Profile.IProfileAPI.DeleteExternalLinkAsync(global::System.Guid externalLinkId)
            {
                // Only the link's Guid is passed, so interface callers supply just the identifier.
                var arguments = new object[] { externalLinkId };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) requestBuilder.BuildRestResultFuncForMethod("DeleteExternalLinkAsync", new global::System.Type[] { typeof(global::System.Guid) }, null )(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Profile.IProfileAPI.ReorderExternalLinksAsync(global::System.Collections.Generic.List<Renvalin.Services.ProfileService.Application.Contracts.Requests.ExternalLinkOrderDto> input)
            {
                // The list is forwarded as one object, exactly as on the public path, with no
                // per-item handling here.
                var arguments = new object[] { input };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) requestBuilder.BuildRestResultFuncForMethod("ReorderExternalLinksAsync", new global::System.Type[] { typeof(global::System.Collections.Generic.List<Renvalin.Services.ProfileService.Application.Contracts.Requests.ExternalLinkOrderDto>) }, null )(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Profile.IProfileAPI.SetAdViewedAsync()
            {
                // This is the last interface member. Its empty arrays match the parameterless
                // SetAdViewedAsync declared on IProfileAPI.
                var arguments = new object[] {  };
                return (global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) requestBuilder.BuildRestResultFuncForMethod("SetAdViewedAsync", new global::System.Type[] {  }, null )(Client, arguments);
            }
        }
    }
}
