/*
 * Implements one HTTP client class for a group of fan-facing API interfaces using Refit's
 * RequestBuilder. Each explicit interface method copies its arguments into locals and asks the
 * shared requestBuilder for a request function, keyed by the method name and its parameter types.
 * It then invokes that function with this.Client and the arguments in declaration order, and casts
 * the returned object to the interface's declared Task type. The verb, route, serialization and
 * response parsing all come from Refit's reading of the interface method, not from code here; no
 * method awaits, catches or checks anything itself. Most methods return an APIServiceResponse
 * envelope, but the three device-installation and notification-request methods return a bare
 * Task<bool>.
 */
using Renvalin.Domain.Shared.APIService;

namespace Refit.Implementation;

internal static partial class Generated
{
	private partial class RenvalinFanGatewayContractsIFanAPI
		: global::Renvalin.FanGateway.Contracts.IFanAPI,
		global::FanGateway.Contracts.Wallet.IWalletAPI,
		global::Renvalin.Domain.Shared.APIService.IAPIService,
		global::FanGateway.Contracts.Post.IPostAPI,
		global::FanGateway.Contracts.Profile.IProfileAPI,
		global::FanGateway.Contracts.Timeline.ITimelineAPI,
		global::FanGateway.Contracts.Subscription.ISubscriptionsAPI,
		global::FanGateway.Contracts.Settings.ISettingsAPI,
		global::FanGateway.Contracts.NFT.INFTAPI,
		global::FanGateway.Contracts.Voting.IVotingAPI,
		global::Renvalin.FanGateway.Contracts.User.IUserAPI,
		global::Renvalin.FanGateway.Contracts.SMNotifications.ISMNotificationsAPI,
		global::Renvalin.FanGateway.Contracts.Gift.IGiftAPI,
		global::Renvalin.FanGateway.Contracts.KYC.IKYCAPI,
		global::Renvalin.FanGateway.Contracts.Notification.INotificationAPI,
		global::Renvalin.FanGateway.Contracts.Search.ISearchAPI
	{
		/// <summary>
		/// Because this is an explicit interface implementation, callers reach it only through an
		/// IVotingAPI reference, never through the class type. lastId is a nullable Guid, so a
		/// caller may pass null. That null is boxed as a null element of the argument array, and
		/// Refit's request formatting decides how it appears in the request.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.FanGateway.Contracts.Voting.Responses.VotingPostForSwipingDto>>> global::FanGateway.Contracts.Voting.IVotingAPI.GetRandomVotingPostsAsync(global::System.Nullable<global::System.Guid> lastId)
		{
			// Arguments are copied into locals and then listed in the object array in the same
			// order as the Type array below. The request function reads its arguments by position,
			// so these two arrays must always stay in step.
			var arg_lastId = lastId;
			// The Type array, together with the name, picks the interface method whose attributes
			// describe the request, which also separates overloads. If a parameter type in the
			// interface changes, this array has to change with it or the lookup no longer targets
			// that method.
			var ____func = requestBuilder.BuildRestResultFuncForMethod("GetRandomVotingPostsAsync", new global::System.Type[] { typeof(global::System.Nullable<global::System.Guid>) });
			// The request function is typed to return object, so the cast to the exact Task type
			// is what satisfies the strongly typed interface signature. If the function produced a
			// task of a different result type, this cast would throw InvalidCastException before
			// any caller could await it.
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.FanGateway.Contracts.Voting.Responses.VotingPostForSwipingDto>>>)____func(this.Client, new object[] { arg_lastId  });
		}

		/// <summary>
		/// Both the request model and the result model come from the voting service's
		/// Application.Contracts namespace rather than from the gateway's own Voting.Requests and
		/// Voting.Responses namespaces, so a change to those service types changes this client's
		/// wire shape too.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.VotingService.Application.Contracts.Responses.SubmitVoteResultModel>> global::FanGateway.Contracts.Voting.IVotingAPI.SubmitVoteAsync(global::Renvalin.Services.VotingService.Application.Contracts.Requests.SubmitVoteModel input)
		{
			var arg_input = input;
			var ____func = requestBuilder.BuildRestResultFuncForMethod("SubmitVoteAsync", new global::System.Type[] { typeof(global::Renvalin.Services.VotingService.Application.Contracts.Requests.SubmitVoteModel) });
			// The single input object is passed as the only element of the array. Whether it is
			// sent as a body or as query values depends on how the interface method is declared,
			// not on anything here.
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.VotingService.Application.Contracts.Responses.SubmitVoteResultModel>>)____func(this.Client, new object[] { arg_input  });
		}

		/// <summary>
		/// celebrityId is a non-nullable Guid, so even Guid.Empty is passed to the request function
		/// as an ordinary boxed value rather than as null. The payload inside the envelope is a
		/// plain bool.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<bool>> global::FanGateway.Contracts.Voting.IVotingAPI.GetVotingStatusAsync(global::System.Guid celebrityId)
		{
			var arg_celebrityId = celebrityId;
			var ____func = requestBuilder.BuildRestResultFuncForMethod("GetVotingStatusAsync", new global::System.Type[] { typeof(global::System.Guid) });
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<bool>>)____func(this.Client, new object[] { arg_celebrityId  });
		}

		/// <summary>
		/// The payload type is the IDto interface rather than a concrete class. Deserializing into
		/// an interface type therefore depends on the content serializer configured for this Refit
		/// client.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Voting.IVotingAPI.UpdateVotingPostAsync(global::Renvalin.FanGateway.Contracts.Voting.Requests.UpdateVotingPostDto input)
		{
			var arg_input = input;
			var ____func = requestBuilder.BuildRestResultFuncForMethod("UpdateVotingPostAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Voting.Requests.UpdateVotingPostDto) });
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)____func(this.Client, new object[] { arg_input  });
		}

		/// <summary>
		/// This is the only voting method with two parameters. The Type array and the object array
		/// both list profileId before randomPhoto, matching the interface declaration, and editing
		/// one array without the other would misalign the values.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.Voting.Responses.CreatorBasicInfoForVotingDto>> global::FanGateway.Contracts.Voting.IVotingAPI.GetCreatorBasicInfoForVotingAsync(global::System.Guid profileId, bool randomPhoto)
		{
			var arg_profileId = profileId;
			var arg_randomPhoto = randomPhoto;
			var ____func = requestBuilder.BuildRestResultFuncForMethod("GetCreatorBasicInfoForVotingAsync", new global::System.Type[] { typeof(global::System.Guid), typeof(bool) });
			// For example, a call with some profile id and true invokes the function with new
			// object[] { id, true }. Position 0 carries the boxed Guid and position 1 carries the
			// boxed bool, the same order as typeof(Guid), typeof(bool) above.
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.Voting.Responses.CreatorBasicInfoForVotingDto>>)____func(this.Client, new object[] { arg_profileId, arg_randomPhoto  });
		}

		/// <summary>
		/// This follows the same one-Guid shape as GetVotingStatusAsync but returns the IDto
		/// envelope. It differs from that method only in the name used for the lookup, so the name
		/// string must match the interface member exactly.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Voting.IVotingAPI.DeleteVotingPostAsync(global::System.Guid id)
		{
			var arg_id = id;
			var ____func = requestBuilder.BuildRestResultFuncForMethod("DeleteVotingPostAsync", new global::System.Type[] { typeof(global::System.Guid) });
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)____func(this.Client, new object[] { arg_id  });
		}

		/// <summary>
		/// Every user-API method with a parameter takes exactly one request DTO named dto and
		/// follows the same three steps. Only the DTO type in the Type array and the cast result
		/// type differ from one method to the next.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.User.Responses.RegisterResultDto>> global::Renvalin.FanGateway.Contracts.User.IUserAPI.Register(global::Renvalin.FanGateway.Contracts.User.Requests.RegisterDto dto)
		{
			var arg_dto = dto;
			var ____func = requestBuilder.BuildRestResultFuncForMethod("Register", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.User.Requests.RegisterDto) });
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.User.Responses.RegisterResultDto>>)____func(this.Client, new object[] { arg_dto  });
		}

		/// <summary>
		/// The result is the generic IDto envelope, so a caller gets status information from
		/// APIServiceResponse rather than a typed payload.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.FanGateway.Contracts.User.IUserAPI.RequestEmailConfirmation(global::Renvalin.FanGateway.Contracts.User.Requests.EmailConfirmationDto dto)
		{
			var arg_dto = dto;
			var ____func = requestBuilder.BuildRestResultFuncForMethod("RequestEmailConfirmation", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.User.Requests.EmailConfirmationDto) });
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)____func(this.Client, new object[] { arg_dto  });
		}

		/// <summary>
		/// Unlike most user methods, this one's envelope carries a string payload. The cast below
		/// must therefore stay APIServiceResponse&lt;string&gt;, or it throws if the interface
		/// declares string.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<string>> global::Renvalin.FanGateway.Contracts.User.IUserAPI.VerifyRegistrationEmail(global::Renvalin.FanGateway.Contracts.User.Requests.VerifyEmailDto dto)
		{
			var arg_dto = dto;
			var ____func = requestBuilder.BuildRestResultFuncForMethod("VerifyRegistrationEmail", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.User.Requests.VerifyEmailDto) });
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<string>>)____func(this.Client, new object[] { arg_dto  });
		}

		/// <summary>
		/// The request and the result follow the single-DTO, IDto-envelope pattern used by
		/// RequestEmailConfirmation.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.FanGateway.Contracts.User.IUserAPI.RequestPhoneNumberVerification(global::Renvalin.FanGateway.Contracts.User.Requests.RequestPhoneNumberVerificationDto dto)
		{
			var arg_dto = dto;
			var ____func = requestBuilder.BuildRestResultFuncForMethod("RequestPhoneNumberVerification", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.User.Requests.RequestPhoneNumberVerificationDto) });
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)____func(this.Client, new object[] { arg_dto  });
		}

		/// <summary>
		/// The dto is the only argument. Any validation of its contents happens outside this
		/// method, since nothing here inspects it.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.FanGateway.Contracts.User.IUserAPI.VerifyPhoneNumber(global::Renvalin.FanGateway.Contracts.User.Requests.VerifyPhoneNumberDto dto)
		{
			var arg_dto = dto;
			var ____func = requestBuilder.BuildRestResultFuncForMethod("VerifyPhoneNumber", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.User.Requests.VerifyPhoneNumberDto) });
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)____func(this.Client, new object[] { arg_dto  });
		}

		/// <summary>
		/// The DTO reference is forwarded unchanged; a null dto becomes a null array element rather
		/// than an exception at this point.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.FanGateway.Contracts.User.IUserAPI.ChangePassword(global::Renvalin.FanGateway.Contracts.User.Requests.ChangePasswordDto dto)
		{
			var arg_dto = dto;
			var ____func = requestBuilder.BuildRestResultFuncForMethod("ChangePassword", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.User.Requests.ChangePasswordDto) });
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)____func(this.Client, new object[] { arg_dto  });
		}

		/// <summary>
		/// Like VerifyRegistrationEmail, this returns an envelope around a string, so the same cast
		/// type rule applies.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<string>> global::Renvalin.FanGateway.Contracts.User.IUserAPI.VerifyInvitation(global::Renvalin.FanGateway.Contracts.User.Requests.VerifyInvitationDto dto)
		{
			var arg_dto = dto;
			var ____func = requestBuilder.BuildRestResultFuncForMethod("VerifyInvitation", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.User.Requests.VerifyInvitationDto) });
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<string>>)____func(this.Client, new object[] { arg_dto  });
		}

		/// <summary>
		/// The DeleteAccountDto type in the Type array identifies this overload; ValidatePassword
		/// below declares the same parameter type, so the method name is what keeps the two lookups
		/// apart.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.FanGateway.Contracts.User.IUserAPI.DeleteAccount(global::Renvalin.FanGateway.Contracts.User.Requests.DeleteAccountDto dto)
		{
			var arg_dto = dto;
			var ____func = requestBuilder.BuildRestResultFuncForMethod("DeleteAccount", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.User.Requests.DeleteAccountDto) });
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)____func(this.Client, new object[] { arg_dto  });
		}

		/// <summary>
		/// The Type array here lists DeleteAccountDto, exactly as the parameter is declared. The
		/// lookup only succeeds while this array and the interface signature agree.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.FanGateway.Contracts.User.IUserAPI.ValidatePassword(global::Renvalin.FanGateway.Contracts.User.Requests.DeleteAccountDto dto)
		{
			var arg_dto = dto;
			var ____func = requestBuilder.BuildRestResultFuncForMethod("ValidatePassword", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.User.Requests.DeleteAccountDto) });
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)____func(this.Client, new object[] { arg_dto  });
		}

		/// <summary>
		/// A method with no parameters passes an empty Type array and an empty object array. The
		/// name together with the empty signature still identifies a single interface method.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.FanGateway.Contracts.User.IUserAPI.RequestEmailOTPAsync()
		{
			// No locals are created because there are no arguments to copy.
			var ____func = requestBuilder.BuildRestResultFuncForMethod("RequestEmailOTPAsync", new global::System.Type[] {  });
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)____func(this.Client, new object[] {  });
		}

		/// <summary>
		/// This has the same parameterless shape as RequestEmailOTPAsync; both return the IDto
		/// envelope.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.FanGateway.Contracts.User.IUserAPI.RecoverAccount()
		{
			var ____func = requestBuilder.BuildRestResultFuncForMethod("RecoverAccount", new global::System.Type[] {  });
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)____func(this.Client, new object[] {  });
		}

		/// <summary>
		/// The payload is a dictionary from string keys to lists of NotificationDto. Nothing here
		/// interprets the keys, and the cast must match this nested generic type exactly.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.List<global::Renvalin.FanGateway.Contracts.SMNotifications.Responses.NotificationDto>>>> global::Renvalin.FanGateway.Contracts.SMNotifications.ISMNotificationsAPI.GetUserNotificationsAsync()
		{
			var ____func = requestBuilder.BuildRestResultFuncForMethod("GetUserNotificationsAsync", new global::System.Type[] {  });
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.List<global::Renvalin.FanGateway.Contracts.SMNotifications.Responses.NotificationDto>>>>)____func(this.Client, new object[] {  });
		}

		/// <summary>
		/// This is parameterless and returns the IDto envelope, so the call carries no data from
		/// this code beyond what Refit adds from the interface declaration and client
		/// configuration.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.FanGateway.Contracts.SMNotifications.ISMNotificationsAPI.FireAppInstalledAsync()
		{
			var ____func = requestBuilder.BuildRestResultFuncForMethod("FireAppInstalledAsync", new global::System.Type[] {  });
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)____func(this.Client, new object[] {  });
		}

		/// <summary>
		/// It has the same shape as FireAppInstalledAsync and differs only in the lookup name.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.FanGateway.Contracts.SMNotifications.ISMNotificationsAPI.FireAppLaunchedAsync()
		{
			var ____func = requestBuilder.BuildRestResultFuncForMethod("FireAppLaunchedAsync", new global::System.Type[] {  });
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)____func(this.Client, new object[] {  });
		}

		/// <summary>
		/// notificationId is a non-nullable Guid, so Guid.Empty would be sent as a value rather
		/// than omitted.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.FanGateway.Contracts.SMNotifications.ISMNotificationsAPI.ReadNotificationAsync(global::System.Guid notificationId)
		{
			var arg_notificationId = notificationId;
			var ____func = requestBuilder.BuildRestResultFuncForMethod("ReadNotificationAsync", new global::System.Type[] { typeof(global::System.Guid) });
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)____func(this.Client, new object[] { arg_notificationId  });
		}

		/// <summary>
		/// The payload is a plain int inside the envelope. A default int of 0 cannot be told apart
		/// from a real zero count at this layer.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<int>> global::Renvalin.FanGateway.Contracts.SMNotifications.ISMNotificationsAPI.GetUnreadNotificationCountAsync()
		{
			var ____func = requestBuilder.BuildRestResultFuncForMethod("GetUnreadNotificationCountAsync", new global::System.Type[] {  });
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<int>>)____func(this.Client, new object[] {  });
		}

		/// <summary>
		/// This is parameterless and returns the IDto envelope; the lookup name is the only thing
		/// that separates it from the other parameterless notification methods.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.FanGateway.Contracts.SMNotifications.ISMNotificationsAPI.ClearNotificationsAsync()
		{
			var ____func = requestBuilder.BuildRestResultFuncForMethod("ClearNotificationsAsync", new global::System.Type[] {  });
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)____func(this.Client, new object[] {  });
		}

		/// <summary>
		/// The payload is a List of GiftDetailsDto; the cast requires List specifically, not just
		/// any enumerable.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.FanGateway.Contracts.Gift.Responses.GiftDetailsDto>>> global::Renvalin.FanGateway.Contracts.Gift.IGiftAPI.GetGiftPackagesAsync()
		{
			var ____func = requestBuilder.BuildRestResultFuncForMethod("GetGiftPackagesAsync", new global::System.Type[] {  });
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.FanGateway.Contracts.Gift.Responses.GiftDetailsDto>>>)____func(this.Client, new object[] {  });
		}

		/// <summary>
		/// The envelope carries a Guid payload, so the cast type is APIServiceResponse&lt;Guid&gt;
		/// and must stay in step with the interface.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid>> global::Renvalin.FanGateway.Contracts.Gift.IGiftAPI.SendGiftAsync(global::Renvalin.FanGateway.Contracts.Gift.Requests.SendGiftInputDto input)
		{
			var arg_input = input;
			var ____func = requestBuilder.BuildRestResultFuncForMethod("SendGiftAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Gift.Requests.SendGiftInputDto) });
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid>>)____func(this.Client, new object[] { arg_input  });
		}

		/// <summary>
		/// The single input DTO is forwarded as-is and the IDto envelope is returned.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.FanGateway.Contracts.Gift.IGiftAPI.AddGiftNoteAsync(global::Renvalin.FanGateway.Contracts.Gift.Requests.AddGiftNoteInputDto input)
		{
			var arg_input = input;
			var ____func = requestBuilder.BuildRestResultFuncForMethod("AddGiftNoteAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Gift.Requests.AddGiftNoteInputDto) });
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)____func(this.Client, new object[] { arg_input  });
		}

		/// <summary>
		/// This returns a PagingResponseDto of GifterDto. GetPostGiftsListAsync below returns the
		/// same result type, so only the name and the input type separate the two lookups.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Gift.Responses.GifterDto>>> global::Renvalin.FanGateway.Contracts.Gift.IGiftAPI.GetGiftersListAsync(global::Renvalin.FanGateway.Contracts.Gift.Requests.GiftersListInputDto input)
		{
			var arg_input = input;
			var ____func = requestBuilder.BuildRestResultFuncForMethod("GetGiftersListAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Gift.Requests.GiftersListInputDto) });
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Gift.Responses.GifterDto>>>)____func(this.Client, new object[] { arg_input  });
		}

		/// <summary>
		/// Its result type is identical to GetGiftersListAsync, but its input is
		/// PostGiftsListInputDto. Keeping the Type array accurate is what makes Refit use this
		/// method's own declaration.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Gift.Responses.GifterDto>>> global::Renvalin.FanGateway.Contracts.Gift.IGiftAPI.GetPostGiftsListAsync(global::Renvalin.FanGateway.Contracts.Gift.Requests.PostGiftsListInputDto input)
		{
			var arg_input = input;
			var ____func = requestBuilder.BuildRestResultFuncForMethod("GetPostGiftsListAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Gift.Requests.PostGiftsListInputDto) });
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Gift.Responses.GifterDto>>>)____func(this.Client, new object[] { arg_input  });
		}

		/// <summary>
		/// The KYC input DTO is forwarded as the single argument and the IDto envelope is returned.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.FanGateway.Contracts.KYC.IKYCAPI.SaveKycDetailsAsync(global::Renvalin.FanGateway.Contracts.KYC.Requests.CreateKycDetailsInputDto input)
		{
			var arg_input = input;
			var ____func = requestBuilder.BuildRestResultFuncForMethod("SaveKycDetailsAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.KYC.Requests.CreateKycDetailsInputDto) });
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)____func(this.Client, new object[] { arg_input  });
		}

		/// <summary>
		/// It is parameterless and returns a ProfileKycDetailsDto payload; the arguments come only
		/// from the interface declaration and client configuration.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.KYC.Responses.ProfileKycDetailsDto>> global::Renvalin.FanGateway.Contracts.KYC.IKYCAPI.GetKycDetailsAsync()
		{
			var ____func = requestBuilder.BuildRestResultFuncForMethod("GetKycDetailsAsync", new global::System.Type[] {  });
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.KYC.Responses.ProfileKycDetailsDto>>)____func(this.Client, new object[] {  });
		}

		/// <summary>
		/// The payload is a bool; as elsewhere, the cast type must match the interface's declared
		/// Task type exactly.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<bool>> global::Renvalin.FanGateway.Contracts.KYC.IKYCAPI.IsPersonalInfoKYCApprovedAsync()
		{
			var ____func = requestBuilder.BuildRestResultFuncForMethod("IsPersonalInfoKYCApprovedAsync", new global::System.Type[] {  });
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<bool>>)____func(this.Client, new object[] {  });
		}

		/// <summary>
		/// This has the same parameterless IDto-envelope shape as the other notify-style methods.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.FanGateway.Contracts.KYC.IKYCAPI.KycSubmittedAsync()
		{
			var ____func = requestBuilder.BuildRestResultFuncForMethod("KycSubmittedAsync", new global::System.Type[] {  });
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)____func(this.Client, new object[] {  });
		}

		/// <summary>
		/// It is parameterless and returns a KycStatusDto payload.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.KYC.Responses.KycStatusDto>> global::Renvalin.FanGateway.Contracts.KYC.IKYCAPI.GetKycStatusAsync()
		{
			var ____func = requestBuilder.BuildRestResultFuncForMethod("GetKycStatusAsync", new global::System.Type[] {  });
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.KYC.Responses.KycStatusDto>>)____func(this.Client, new object[] {  });
		}

		/// <summary>
		/// The payload is a nullable int, so null inside the envelope is a distinct result from 0.
		/// The cast must keep Nullable&lt;int&gt;, or it fails at runtime.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Nullable<int>>> global::Renvalin.FanGateway.Contracts.KYC.IKYCAPI.GetKYCFailedAttemptCountAsync()
		{
			var ____func = requestBuilder.BuildRestResultFuncForMethod("GetKYCFailedAttemptCountAsync", new global::System.Type[] {  });
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Nullable<int>>>)____func(this.Client, new object[] {  });
		}

		/// <summary>
		/// It is parameterless and returns a bool payload, with the same structure as
		/// IsPersonalInfoKYCApprovedAsync.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<bool>> global::Renvalin.FanGateway.Contracts.KYC.IKYCAPI.GetAmlHitExistsAsync()
		{
			var ____func = requestBuilder.BuildRestResultFuncForMethod("GetAmlHitExistsAsync", new global::System.Type[] {  });
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<bool>>)____func(this.Client, new object[] {  });
		}

		/// <summary>
		/// This is one of only three methods that return Task&lt;bool&gt; instead of an
		/// APIServiceResponse envelope. Refit must therefore read the response content directly as
		/// a bool, with no status or message wrapper around it.
		/// </summary>
		global::System.Threading.Tasks.Task<bool> global::Renvalin.FanGateway.Contracts.Notification.INotificationAPI.CreateOrUpdateInstallationAsync(global::Renvalin.Services.NotificationService.Domain.Shared.DeviceInstallation deviceInstallation)
		{
			var arg_deviceInstallation = deviceInstallation;
			var ____func = requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateInstallationAsync", new global::System.Type[] { typeof(global::Renvalin.Services.NotificationService.Domain.Shared.DeviceInstallation) });
			// The cast target is Task<bool>, not an envelope, so the interface and this cast must
			// change together if the result type ever changes.
			return (global::System.Threading.Tasks.Task<bool>)____func(this.Client, new object[] { arg_deviceInstallation  });
		}

		/// <summary>
		/// installationId is a string, so a null value is placed in the argument array as null
		/// rather than rejected here; how Refit formats it comes from its request handling.
		/// </summary>
		global::System.Threading.Tasks.Task<bool> global::Renvalin.FanGateway.Contracts.Notification.INotificationAPI.DeleteInstallationByIdAsync(string installationId)
		{
			var arg_installationId = installationId;
			var ____func = requestBuilder.BuildRestResultFuncForMethod("DeleteInstallationByIdAsync", new global::System.Type[] { typeof(string) });
			return (global::System.Threading.Tasks.Task<bool>)____func(this.Client, new object[] { arg_installationId  });
		}

		/// <summary>
		/// Like the two installation methods, this returns a bare Task&lt;bool&gt;. The
		/// NotificationRequest argument comes from the notification service's shared domain
		/// namespace.
		/// </summary>
		global::System.Threading.Tasks.Task<bool> global::Renvalin.FanGateway.Contracts.Notification.INotificationAPI.RequestNotificationAsync(global::Renvalin.Services.NotificationService.Domain.Shared.NotificationRequest notificationRequest)
		{
			var arg_notificationRequest = notificationRequest;
			var ____func = requestBuilder.BuildRestResultFuncForMethod("RequestNotificationAsync", new global::System.Type[] { typeof(global::Renvalin.Services.NotificationService.Domain.Shared.NotificationRequest) });
			return (global::System.Threading.Tasks.Task<bool>)____func(this.Client, new object[] { arg_notificationRequest  });
		}

		/// <summary>
		/// The paged result wraps PostSummaryDto items inside the envelope, and the single search
		/// input DTO is forwarded unchanged.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Search.Responses.PostSummaryDto>>> global::Renvalin.FanGateway.Contracts.Search.ISearchAPI.SearchPostsByKeywordOrHashtagAsync(global::Renvalin.FanGateway.Contracts.Search.Requests.GenericPostSearchInputDto input)
		{
			var arg_input = input;
			var ____func = requestBuilder.BuildRestResultFuncForMethod("SearchPostsByKeywordOrHashtagAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Search.Requests.GenericPostSearchInputDto) });
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Search.Responses.PostSummaryDto>>>)____func(this.Client, new object[] { arg_input  });
		}

		/// <summary>
		/// It mirrors SearchPostsByKeywordOrHashtagAsync but uses a series search input and returns
		/// SeriesContentDto pages. The distinct Type array and name keep the two lookups apart.
		/// </summary>
		global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Search.Responses.SeriesContentDto>>> global::Renvalin.FanGateway.Contracts.Search.ISearchAPI.SearchPostsContentsAsync(global::Renvalin.FanGateway.Contracts.Search.Requests.GenericSeriesSearchInputDto input)
		{
			var arg_input = input;
			var ____func = requestBuilder.BuildRestResultFuncForMethod("SearchPostsContentsAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Search.Requests.GenericSeriesSearchInputDto) });
			return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Search.Responses.SeriesContentDto>>>)____func(this.Client, new object[] { arg_input  });
		}
	}
}
