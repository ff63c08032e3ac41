/*
 * Implements IFanAPI's wallet and post operations as explicit interface members that hand each
 * call to Refit. Every method follows the same path. It boxes its parameters into an object array
 * in declaration order. It asks requestBuilder for the request function that matches the method
 * name and the exact parameter types. It runs that function with Client and the array, then casts
 * the untyped result back to the interface's Task type. The methods keep no state of their own,
 * and requestBuilder and Client are the only shared members they read, so both must be assigned
 * before any call.
 */
#pragma warning disable
namespace Refit.Implementation {
using System;
using System.Text.Json;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Refit;

#pragma warning disable
internal static partial class Generated {
    partial class RenvalinFanGatewayContractsIFanAPI: Renvalin.FanGateway.Contracts.IFanAPI
#pragma warning restore
        {
        /// <summary>
        /// Maps to GET /Wallet/GetProfileWallets through the interface attribute. With no
        /// parameters, both the argument array and the type array are empty, so the lookup matches
        /// the parameterless method of that name.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.IEnumerable<Renvalin.Services.WalletService.Application.Contracts.Responses.WalletModel>>> global::FanGateway.Contracts.Wallet.IWalletAPI.GetProfileWalletsAsync()
        {
            // The empty array keeps the call shape the same as for methods that do take
            // parameters.
            var arguments = new object[] {};
            // The null third argument means no generic type arguments. None of the interface
            // methods here is generic, so every lookup in this class passes null.
            var func = requestBuilder.BuildRestResultFuncForMethod("GetProfileWalletsAsync", new Type[] {  }, null );
            // func returns object, and this cast restores the declared Task type. The cast throws
            // InvalidCastException if the interface's return type changes and this line does not.
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.IEnumerable<Renvalin.Services.WalletService.Application.Contracts.Responses.WalletModel>>>) func(Client, arguments);
        }

        /// <summary>
        /// GET /Wallet/GetCard does not name id in its route, so Refit sends the Guid as a query
        /// parameter.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.WalletService.Application.Contracts.Responses.CardModel>> global::FanGateway.Contracts.Wallet.IWalletAPI.GetCardAsync(System.Guid id)
        {
            // The Guid is boxed into the array. Its position must match the typeof(System.Guid)
            // entry below and the interface's parameter order.
            var arguments = new object[] {id};
            // typeof(System.Guid) selects the one-Guid method named GetCardAsync. If this list and
            // the interface parameters disagree, the lookup fails.
            var func = requestBuilder.BuildRestResultFuncForMethod("GetCardAsync", new Type[] { typeof(System.Guid) }, null );
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.WalletService.Application.Contracts.Responses.CardModel>>) func(Client, arguments);
        }

        /// <summary>
        /// FundWalletAsync returns a plain Task, so no response body reaches the caller, only
        /// completion or an exception from POST /Wallet/FundWallet.
        /// </summary>
        Task global::FanGateway.Contracts.Wallet.IWalletAPI.FundWalletAsync(Renvalin.Services.WalletService.Application.Contracts.Requests.FundWalletModel input)
        {
            var arguments = new object[] {input};
            var func = requestBuilder.BuildRestResultFuncForMethod("FundWalletAsync", new Type[] { typeof(Renvalin.Services.WalletService.Application.Contracts.Requests.FundWalletModel) }, null );
            // This cast to the non-generic Task discards any value the function's task might
            // carry.
            return (Task) func(Client, arguments);
        }

        /// <summary>
        /// Posts a SendMLZDto to /Wallet/SendMLZ and returns the IDto wrapper. The DTO is forwarded
        /// as given, with no checks in this method.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Wallet.IWalletAPI.SendMLZAsync(Renvalin.FanGateway.Contracts.Wallet.Requests.SendMLZDto input)
        {
            var arguments = new object[] {input};
            var func = requestBuilder.BuildRestResultFuncForMethod("SendMLZAsync", new Type[] { typeof(Renvalin.FanGateway.Contracts.Wallet.Requests.SendMLZDto) }, null );
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) func(Client, arguments);
        }

        /// <summary>
        /// Like GetProfileWalletsAsync, this method passes empty arrays, so the balance request
        /// carries no values from here.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.FanGateway.Contracts.Profile.Responses.BalanceDto>> global::FanGateway.Contracts.Wallet.IWalletAPI.GetBalanceAsync()
        {
            var arguments = new object[] {};
            var func = requestBuilder.BuildRestResultFuncForMethod("GetBalanceAsync", new Type[] {  }, null );
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.FanGateway.Contracts.Profile.Responses.BalanceDto>>) func(Client, arguments);
        }

        /// <summary>
        /// Sends the in-app payment session input to POST /Wallet/InAppTopUpWallet. It expects a
        /// non-nullable Guid, in contrast to the nullable id from CreateOrUpdateBankAccountAsync.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Guid>> global::FanGateway.Contracts.Wallet.IWalletAPI.InAppTopUpWalletAsync(Renvalin.FanGateway.Contracts.Wallet.Requests.InAppPaymentSessionInputDto input)
        {
            var arguments = new object[] {input};
            var func = requestBuilder.BuildRestResultFuncForMethod("InAppTopUpWalletAsync", new Type[] { typeof(Renvalin.FanGateway.Contracts.Wallet.Requests.InAppPaymentSessionInputDto) }, null );
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Guid>>) func(Client, arguments);
        }

        /// <summary>
        /// Forwards a PaymentStatusInputDto. The type array names that exact DTO type, so changing
        /// the interface parameter type without changing this typeof breaks the lookup.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Wallet.IWalletAPI.UpdatePaymentStatusAsync(Renvalin.FanGateway.Contracts.Wallet.Requests.PaymentStatusInputDto input)
        {
            var arguments = new object[] {input};
            var func = requestBuilder.BuildRestResultFuncForMethod("UpdatePaymentStatusAsync", new Type[] { typeof(Renvalin.FanGateway.Contracts.Wallet.Requests.PaymentStatusInputDto) }, null );
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) func(Client, arguments);
        }

        /// <summary>
        /// This is a GET with a complex input model, so Refit sends the model's public properties
        /// as query-string pairs rather than a body. The page returns as PagingResponseDto of
        /// TransactionHistoryDto.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.FanGateway.Contracts.Wallet.Responses.TransactionHistoryDto>>> global::FanGateway.Contracts.Wallet.IWalletAPI.GetTransactionHistoryPaginatedListAsync(Renvalin.Services.WalletService.Application.Contracts.Requests.TransactionHistoryListInputModel input)
        {
            var arguments = new object[] {input};
            var func = requestBuilder.BuildRestResultFuncForMethod("GetTransactionHistoryPaginatedListAsync", new Type[] { typeof(Renvalin.Services.WalletService.Application.Contracts.Requests.TransactionHistoryListInputModel) }, null );
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.FanGateway.Contracts.Wallet.Responses.TransactionHistoryDto>>>) func(Client, arguments);
        }

        /// <summary>
        /// Takes no parameters. The report type is the gateway's IncomeDetailedReportDto, not a
        /// WalletService model.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.FanGateway.Contracts.Wallet.Responses.IncomeDetailedReportDto>> global::FanGateway.Contracts.Wallet.IWalletAPI.GetIncomeReportAsync()
        {
            var arguments = new object[] {};
            var func = requestBuilder.BuildRestResultFuncForMethod("GetIncomeReportAsync", new Type[] {  }, null );
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.FanGateway.Contracts.Wallet.Responses.IncomeDetailedReportDto>>) func(Client, arguments);
        }

        /// <summary>
        /// System.Nullable&lt;System.Guid&gt; is the same type as the interface's Guid?, so this
        /// explicit implementation and its cast match the declaration exactly.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Nullable<System.Guid>>> global::FanGateway.Contracts.Wallet.IWalletAPI.CreateOrUpdateBankAccountAsync(Renvalin.FanGateway.Contracts.Wallet.Requests.CreateOrUpdateBankAccountInputDto input)
        {
            var arguments = new object[] {input};
            var func = requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateBankAccountAsync", new Type[] { typeof(Renvalin.FanGateway.Contracts.Wallet.Requests.CreateOrUpdateBankAccountInputDto) }, null );
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Nullable<System.Guid>>>) func(Client, arguments);
        }

        /// <summary>
        /// The bankAccountId is boxed and forwarded just like GetBankAccountByIdAsync's, but the
        /// interface marks this method as a POST to /Wallet/DeactivateBankAccount.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Wallet.IWalletAPI.DeactivateBankAccountAsync(System.Guid bankAccountId)
        {
            var arguments = new object[] {bankAccountId};
            // This method and GetBankAccountByIdAsync both pass a single typeof(System.Guid), so
            // only the method name string tells the two lookups apart.
            var func = requestBuilder.BuildRestResultFuncForMethod("DeactivateBankAccountAsync", new Type[] { typeof(System.Guid) }, null );
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) func(Client, arguments);
        }

        /// <summary>
        /// Reads one bank account through GET /Wallet/GetBankAccountById, with the id sent as a
        /// query parameter.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.FanGateway.Contracts.Wallet.Responses.BankAccountDto>> global::FanGateway.Contracts.Wallet.IWalletAPI.GetBankAccountByIdAsync(System.Guid bankAccountId)
        {
            var arguments = new object[] {bankAccountId};
            var func = requestBuilder.BuildRestResultFuncForMethod("GetBankAccountByIdAsync", new Type[] { typeof(System.Guid) }, null );
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.FanGateway.Contracts.Wallet.Responses.BankAccountDto>>) func(Client, arguments);
        }

        /// <summary>
        /// Returns a page of WalletService BankAccountModel items, while the single-account read
        /// returns the gateway's BankAccountDto, so list reads and single reads use different
        /// types.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.WalletService.Application.Contracts.Responses.BankAccountModel>>> global::FanGateway.Contracts.Wallet.IWalletAPI.GetPagedBankAccountsAsync(Renvalin.FanGateway.Contracts.Wallet.Requests.BankAccountsListInputDto input)
        {
            var arguments = new object[] {input};
            var func = requestBuilder.BuildRestResultFuncForMethod("GetPagedBankAccountsAsync", new Type[] { typeof(Renvalin.FanGateway.Contracts.Wallet.Requests.BankAccountsListInputDto) }, null );
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.WalletService.Application.Contracts.Responses.BankAccountModel>>>) func(Client, arguments);
        }

        /// <summary>
        /// Forwards the purchaser list filter to GET /Wallet/GetPurchasersList. The page comes back
        /// as PagingResponseDto of ContentPurchaserDto.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.FanGateway.Contracts.Wallet.Responses.ContentPurchaserDto>>> global::FanGateway.Contracts.Wallet.IWalletAPI.GetPurchasersListAsync(Renvalin.FanGateway.Contracts.Wallet.Requests.ContentPurchaserListInputDto input)
        {
            var arguments = new object[] {input};
            var func = requestBuilder.BuildRestResultFuncForMethod("GetPurchasersListAsync", new Type[] { typeof(Renvalin.FanGateway.Contracts.Wallet.Requests.ContentPurchaserListInputDto) }, null );
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.FanGateway.Contracts.Wallet.Responses.ContentPurchaserDto>>>) func(Client, arguments);
        }

        /// <summary>
        /// Takes an IbanValidationInputDto and returns the WalletService IbanBankDetailsModel.
        /// Because this is a GET, the input's properties travel as query parameters.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.WalletService.Application.Contracts.Responses.IbanBankDetailsModel>> global::FanGateway.Contracts.Wallet.IWalletAPI.GetIbanBankDetailsAsync(Renvalin.FanGateway.Contracts.Wallet.Requests.IbanValidationInputDto input)
        {
            var arguments = new object[] {input};
            var func = requestBuilder.BuildRestResultFuncForMethod("GetIbanBankDetailsAsync", new Type[] { typeof(Renvalin.FanGateway.Contracts.Wallet.Requests.IbanValidationInputDto) }, null );
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.WalletService.Application.Contracts.Responses.IbanBankDetailsModel>>) func(Client, arguments);
        }

        /// <summary>
        /// Forwards the settlement input to POST /Wallet/RequestSettlement. The outcome arrives
        /// only through the APIServiceResponse wrapper with an IDto payload.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Wallet.IWalletAPI.RequestSettlementAsync(Renvalin.FanGateway.Contracts.Wallet.Requests.RequestSettlementInputDto input)
        {
            var arguments = new object[] {input};
            var func = requestBuilder.BuildRestResultFuncForMethod("RequestSettlementAsync", new Type[] { typeof(Renvalin.FanGateway.Contracts.Wallet.Requests.RequestSettlementInputDto) }, null );
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) func(Client, arguments);
        }

        /// <summary>
        /// The IPostAPI members start here and use the same delegation as the wallet methods.
        /// PostDto is the PostService type that the interface's using alias selects.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>> global::FanGateway.Contracts.Post.IPostAPI.GetPostAsync(System.Guid postId)
        {
            var arguments = new object[] {postId};
            var func = requestBuilder.BuildRestResultFuncForMethod("GetPostAsync", new Type[] { typeof(System.Guid) }, null );
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>) func(Client, arguments);
        }

        /// <summary>
        /// Returns a list of PostDto for one profile, given the profile id and the uploadingPostIds
        /// string.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.IEnumerable<Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>> global::FanGateway.Contracts.Post.IPostAPI.GetFreePostsByProfileIdAsync(System.Guid profileId, string uploadingPostIds)
        {
            // The profile id and the string go in that order, matching the type array of Guid then
            // string. A null string is stored as a null element and still fills the second slot.
            var arguments = new object[] {profileId, uploadingPostIds};
            var func = requestBuilder.BuildRestResultFuncForMethod("GetFreePostsByProfileIdAsync", new Type[] { typeof(System.Guid), typeof(string) }, null );
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.IEnumerable<Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>>) func(Client, arguments);
        }

        /// <summary>
        /// Has the same signature as the free and PPV variants. Only the name passed to the lookup
        /// decides which interface method's request definition is used.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.IEnumerable<Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>> global::FanGateway.Contracts.Post.IPostAPI.GetExclusivePostsByProfileIdAsync(System.Guid profileId, string uploadingPostIds)
        {
            var arguments = new object[] {profileId, uploadingPostIds};
            // The name string is the only difference between this lookup and the two others with
            // the same Guid and string types.
            var func = requestBuilder.BuildRestResultFuncForMethod("GetExclusivePostsByProfileIdAsync", new Type[] { typeof(System.Guid), typeof(string) }, null );
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.IEnumerable<Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>>) func(Client, arguments);
        }

        /// <summary>
        /// The last of the three per-profile post queries, with the same two arguments and the same
        /// return type.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.IEnumerable<Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>> global::FanGateway.Contracts.Post.IPostAPI.GetPPVPostsByProfileIdAsync(System.Guid profileId, string uploadingPostIds)
        {
            var arguments = new object[] {profileId, uploadingPostIds};
            var func = requestBuilder.BuildRestResultFuncForMethod("GetPPVPostsByProfileIdAsync", new Type[] { typeof(System.Guid), typeof(string) }, null );
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.IEnumerable<Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>>) func(Client, arguments);
        }

        /// <summary>
        /// Returns PostLikeDto items in the wrapper, a different element type from the PostDto
        /// lists above.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.IEnumerable<Renvalin.Services.PostService.Application.Contracts.Responses.PostLikeDto>>> global::FanGateway.Contracts.Post.IPostAPI.GetPostLikesAsync(System.Guid postId)
        {
            var arguments = new object[] {postId};
            var func = requestBuilder.BuildRestResultFuncForMethod("GetPostLikesAsync", new Type[] { typeof(System.Guid) }, null );
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.IEnumerable<Renvalin.Services.PostService.Application.Contracts.Responses.PostLikeDto>>>) func(Client, arguments);
        }

        /// <summary>
        /// Both the Guid and the bool are boxed. The flag is passed as given, so liking and
        /// unliking go through this one method.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Post.IPostAPI.LikePostAsync(System.Guid postId, bool like)
        {
            var arguments = new object[] {postId, like};
            var func = requestBuilder.BuildRestResultFuncForMethod("LikePostAsync", new Type[] { typeof(System.Guid), typeof(bool) }, null );
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) func(Client, arguments);
        }

        /// <summary>
        /// Takes a post id and returns the GiftDto items for it in the wrapper.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.IEnumerable<Renvalin.Services.PostService.Application.Contracts.Responses.GiftDto>>> global::FanGateway.Contracts.Post.IPostAPI.GetAllAvailableGiftsAsync(System.Guid postId)
        {
            var arguments = new object[] {postId};
            var func = requestBuilder.BuildRestResultFuncForMethod("GetAllAvailableGiftsAsync", new Type[] { typeof(System.Guid) }, null );
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.IEnumerable<Renvalin.Services.PostService.Application.Contracts.Responses.GiftDto>>>) func(Client, arguments);
        }

        /// <summary>
        /// Like FundWalletAsync, this method returns a plain Task cast from the function's result,
        /// so the caller gets no response data.
        /// </summary>
        Task global::FanGateway.Contracts.Post.IPostAPI.SendGiftAsync(Renvalin.Services.PostService.Application.Contracts.Requests.SendGiftDto input)
        {
            var arguments = new object[] {input};
            var func = requestBuilder.BuildRestResultFuncForMethod("SendGiftAsync", new Type[] { typeof(Renvalin.Services.PostService.Application.Contracts.Requests.SendGiftDto) }, null );
            return (Task) func(Client, arguments);
        }

        /// <summary>
        /// Takes a GetCommentsInputDto and returns one PostCommentsDto rather than a list.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.PostService.Application.Contracts.Responses.PostCommentsDto>> global::FanGateway.Contracts.Post.IPostAPI.GetPostCommentsAsync(Renvalin.Services.PostService.Application.Contracts.Requests.GetCommentsInputDto dto)
        {
            var arguments = new object[] {dto};
            var func = requestBuilder.BuildRestResultFuncForMethod("GetPostCommentsAsync", new Type[] { typeof(Renvalin.Services.PostService.Application.Contracts.Requests.GetCommentsInputDto) }, null );
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Services.PostService.Application.Contracts.Responses.PostCommentsDto>>) func(Client, arguments);
        }

        /// <summary>
        /// Returns a nullable Guid in the wrapper, written here as
        /// System.Nullable&lt;System.Guid&gt;. AddReplyAsync returns the same type.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Nullable<System.Guid>>> global::FanGateway.Contracts.Post.IPostAPI.AddCommentAsync(Renvalin.Services.PostService.Application.Contracts.Requests.CommentInputDto dto)
        {
            var arguments = new object[] {dto};
            var func = requestBuilder.BuildRestResultFuncForMethod("AddCommentAsync", new Type[] { typeof(Renvalin.Services.PostService.Application.Contracts.Requests.CommentInputDto) }, null );
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Nullable<System.Guid>>>) func(Client, arguments);
        }

        /// <summary>
        /// This method and EditReplyAsync take the same EditCommentInputDto, so their type arrays
        /// are identical and only the name strings separate them.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Post.IPostAPI.EditCommentAsync(Renvalin.Services.PostService.Application.Contracts.Requests.EditCommentInputDto dto)
        {
            var arguments = new object[] {dto};
            var func = requestBuilder.BuildRestResultFuncForMethod("EditCommentAsync", new Type[] { typeof(Renvalin.Services.PostService.Application.Contracts.Requests.EditCommentInputDto) }, null );
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) func(Client, arguments);
        }

        /// <summary>
        /// Takes a ReplyInputDto, a different input type from AddCommentAsync's CommentInputDto,
        /// and returns the same nullable Guid wrapper.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Nullable<System.Guid>>> global::FanGateway.Contracts.Post.IPostAPI.AddReplyAsync(Renvalin.Services.PostService.Application.Contracts.Requests.ReplyInputDto dto)
        {
            var arguments = new object[] {dto};
            var func = requestBuilder.BuildRestResultFuncForMethod("AddReplyAsync", new Type[] { typeof(Renvalin.Services.PostService.Application.Contracts.Requests.ReplyInputDto) }, null );
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Nullable<System.Guid>>>) func(Client, arguments);
        }

        /// <summary>
        /// Shares its parameter type with EditCommentAsync, so the name "EditReplyAsync" is what
        /// selects this request definition.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Post.IPostAPI.EditReplyAsync(Renvalin.Services.PostService.Application.Contracts.Requests.EditCommentInputDto dto)
        {
            var arguments = new object[] {dto};
            var func = requestBuilder.BuildRestResultFuncForMethod("EditReplyAsync", new Type[] { typeof(Renvalin.Services.PostService.Application.Contracts.Requests.EditCommentInputDto) }, null );
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) func(Client, arguments);
        }

        /// <summary>
        /// This method and LikeReplyAsync both take SubmitLikeDto, so their lookups differ only by
        /// name.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Post.IPostAPI.LikeCommentAsync(Renvalin.Services.PostService.Application.Contracts.Requests.SubmitLikeDto dto)
        {
            var arguments = new object[] {dto};
            var func = requestBuilder.BuildRestResultFuncForMethod("LikeCommentAsync", new Type[] { typeof(Renvalin.Services.PostService.Application.Contracts.Requests.SubmitLikeDto) }, null );
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) func(Client, arguments);
        }

        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Post.IPostAPI.LikeReplyAsync(Renvalin.Services.PostService.Application.Contracts.Requests.SubmitLikeDto dto)
        {
            var arguments = new object[] {dto};
            var func = requestBuilder.BuildRestResultFuncForMethod("LikeReplyAsync", new Type[] { typeof(Renvalin.Services.PostService.Application.Contracts.Requests.SubmitLikeDto) }, null );
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) func(Client, arguments);
        }

        /// <summary>
        /// This method and DeleteReplyAsync each forward one Guid. The parameter names commentId
        /// and replyId play no part in the lookup; only the method name and the types do.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Post.IPostAPI.DeleteCommentAsync(System.Guid commentId)
        {
            var arguments = new object[] {commentId};
            var func = requestBuilder.BuildRestResultFuncForMethod("DeleteCommentAsync", new Type[] { typeof(System.Guid) }, null );
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) func(Client, arguments);
        }

        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Post.IPostAPI.DeleteReplyAsync(System.Guid replyId)
        {
            var arguments = new object[] {replyId};
            var func = requestBuilder.BuildRestResultFuncForMethod("DeleteReplyAsync", new Type[] { typeof(System.Guid) }, null );
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) func(Client, arguments);
        }

        /// <summary>
        /// Casts to a bare Task of IEnumerable&lt;string&gt; with no APIServiceResponse wrapper,
        /// unlike most post methods.
        /// </summary>
        Task<System.Collections.Generic.IEnumerable<string>> global::FanGateway.Contracts.Post.IPostAPI.GetCommentLikersAsync(System.Guid commentId)
        {
            var arguments = new object[] {commentId};
            var func = requestBuilder.BuildRestResultFuncForMethod("GetCommentLikersAsync", new Type[] { typeof(System.Guid) }, null );
            return (Task<System.Collections.Generic.IEnumerable<string>>) func(Client, arguments);
        }

        /// <summary>
        /// Returns the same unwrapped string sequence as GetCommentLikersAsync, keyed by a reply
        /// id.
        /// </summary>
        Task<System.Collections.Generic.IEnumerable<string>> global::FanGateway.Contracts.Post.IPostAPI.GetReplyLikersAsync(System.Guid replyId)
        {
            var arguments = new object[] {replyId};
            var func = requestBuilder.BuildRestResultFuncForMethod("GetReplyLikersAsync", new Type[] { typeof(System.Guid) }, null );
            return (Task<System.Collections.Generic.IEnumerable<string>>) func(Client, arguments);
        }

        /// <summary>
        /// Forwards a ContentUploadedDto and returns a plain Task. It is the third method in this
        /// class with no result payload, after FundWalletAsync and SendGiftAsync.
        /// </summary>
        Task global::FanGateway.Contracts.Post.IPostAPI.NotifyContentUploadedAsync(Renvalin.Services.PostService.Application.Contracts.Requests.ContentUploadedDto dto)
        {
            var arguments = new object[] {dto};
            var func = requestBuilder.BuildRestResultFuncForMethod("NotifyContentUploadedAsync", new Type[] { typeof(Renvalin.Services.PostService.Application.Contracts.Requests.ContentUploadedDto) }, null );
            return (Task) func(Client, arguments);
        }

        /// <summary>
        /// Takes nothing and returns ReportingReasonDto items from the gateway's own Post.Responses
        /// namespace, not from PostService.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.IEnumerable<Renvalin.FanGateway.Contracts.Post.Responses.ReportingReasonDto>>> global::FanGateway.Contracts.Post.IPostAPI.GetReportingReasonsAsync()
        {
            var arguments = new object[] {};
            var func = requestBuilder.BuildRestResultFuncForMethod("GetReportingReasonsAsync", new Type[] {  }, null );
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<System.Collections.Generic.IEnumerable<Renvalin.FanGateway.Contracts.Post.Responses.ReportingReasonDto>>>) func(Client, arguments);
        }

        /// <summary>
        /// Forwards a SubmitPostComplaintDto. Its Required and EnumDataType annotations are not
        /// checked here, because this method only boxes and forwards the instance.
        /// </summary>
        Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Post.IPostAPI.SubmitPostComplaintAsync(Renvalin.FanGateway.Contracts.Post.Requests.SubmitPostComplaintDto input)
        {
            var arguments = new object[] {input};
            var func = requestBuilder.BuildRestResultFuncForMethod("SubmitPostComplaintAsync", new Type[] { typeof(Renvalin.FanGateway.Contracts.Post.Requests.SubmitPostComplaintDto) }, null );
            return (Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>) func(Client, arguments);
        }
    }
}
}
#pragma warning restore
