/*
 * Implements the voting and wallet client interfaces, plus one wallet call on a combined class, as
 * thin proxies with no logic of their own. Each instance keeps only the HttpClient and
 * IRequestBuilder passed to its constructor, so there is no mutable state and no required call
 * order beyond construction. A call boxes its arguments into an object array and asks the builder
 * for a function keyed by method name and parameter types. It runs that function with the client
 * and casts the result to the declared Task type. The wallet class holds each operation twice,
 * public and explicit, with identical lookup keys.
 */
#pragma warning disable
namespace Refit.Implementation {
    internal static partial class Generated {
        private partial class FanGatewayContractsVotingIVotingAPI : global::FanGateway.Contracts.Voting.IVotingAPI, Renvalin.Domain.Shared.APIService.IAPIService
        {
            /// <summary>
            /// Assigned once in the constructor and never replaced. Each method below asks it again
            /// on every invocation, because this class keeps no cache of the functions it returns.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;

            /// <summary>
            /// The IVotingAPI registration builds this class by passing its two factory arguments
            /// straight through. Neither argument is checked. A null builder fails with a
            /// NullReferenceException at the first call's lookup, and a null client is handed on as
            /// is to the built function.
            /// </summary>
            public FanGatewayContractsVotingIVotingAPI(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                // Stored before the builder, but the order makes no difference, because neither
                // value is read until a method is called after construction.
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// This is a get-only auto-property, so only the constructor can assign it. There is no
            /// locking here, and concurrent calls on one instance all share this same HttpClient.
            /// </summary>
            public global::System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Every method in these classes follows one pattern. It packs the arguments into an
            /// array and asks the request builder for a function keyed by method name and parameter
            /// types. It then calls that function with the shared client and casts the result to
            /// the declared return type. If the cast does not match what the builder produces, the
            /// call fails with an InvalidCastException at run time, not at compile time.
            /// </summary>
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Voting.IVotingAPI.DeleteVotingPostAsync(global::System.Guid id)
            {
                // The arguments are passed positionally, so this array must list the parameters in
                // the same order as the Type array given to the request builder.
                var arguments = new object[] { id };
                // The method is not async, so a failed lookup or an InvalidCastException from
                // either cast is thrown to the caller at the call itself and is not stored in the
                // returned Task. The inner cast runs before the function is invoked, and the outer
                // cast runs after it has returned.
                return
                ((global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("DeleteVotingPostAsync", new global::System.Type[] { typeof(global::System.Guid) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// The parameter is a Nullable&lt;Guid&gt;, and the lookup must say so. typeof(Guid?)
            /// and typeof(Guid) are different types, so listing plain Guid would describe a
            /// signature the interface does not have.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.Voting.Responses.CreatorVotingProfileDto>> global::FanGateway.Contracts.Voting.IVotingAPI.GetCreatorVotingProfileAsync(global::System.Nullable<global::System.Guid> profileId)
            {
                // Boxing a Guid? with no value gives a null reference, and boxing one with a value
                // gives a boxed Guid, not a boxed Guid?. So for profileId = null the array is {
                // null }, and the nullable type survives only in the Type array below.
                var arguments = new object[] { profileId };
                // The result wraps CreatorVotingProfileDto from the Voting responses namespace,
                // and the cast must name that exact constructed generic type.
                return
                ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.Voting.Responses.CreatorVotingProfileDto>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetCreatorVotingProfileAsync", new global::System.Type[] { typeof(global::System.Nullable<global::System.Guid>) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// The result has three generic layers: Task of APIServiceResponse of PagingResponseDto
            /// of VotingResultsItemDto. The cast must match all three exactly or the call fails at
            /// run time.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Voting.Responses.VotingResultsItemDto>>> global::FanGateway.Contracts.Voting.IVotingAPI.GetVotingResultsAsync(global::Renvalin.FanGateway.Contracts.Voting.Requests.VotingResultsInputDto input)
            {
                // The input reference is stored as it is. A null input becomes a null element, and
                // nothing in this method rejects it.
                var arguments = new object[] { input };
                return
                ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Voting.Responses.VotingResultsItemDto>>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetVotingResultsAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Voting.Requests.VotingResultsInputDto) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// The voting interface returns SubmitPostResult from the post service contracts
            /// namespace here. Moving or renaming that type changes this cast as well as the
            /// interface.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.SubmitPostResult>> global::FanGateway.Contracts.Voting.IVotingAPI.CreateVotingPostAsync(global::Renvalin.FanGateway.Contracts.Voting.Requests.CreateVotingPostDto input)
            {
                var arguments = new object[] { input };
                return
                ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.SubmitPostResult>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CreateVotingPostAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Voting.Requests.CreateVotingPostDto) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// DeleteVotingPostAsync, GetVotingPostAsync and GetVotingStatusAsync all look up
            /// Type[] { typeof(Guid) }. The method name string alone tells the builder which of
            /// them to describe, so it must match the interface member's name exactly.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.VotingPostModel>> global::FanGateway.Contracts.Voting.IVotingAPI.GetVotingPostAsync(global::System.Guid votingPostId)
            {
                var arguments = new object[] { votingPostId };
                return
                ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.VotingPostModel>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetVotingPostAsync", new global::System.Type[] { typeof(global::System.Guid) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// This has the same nullable shape as GetCreatorVotingProfileAsync. A null lastId
            /// reaches the built function as a null element, while the Type array still records
            /// Guid?.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.FanGateway.Contracts.Voting.Responses.VotingPostForSwipingDto>>> global::FanGateway.Contracts.Voting.IVotingAPI.GetRandomVotingPostsAsync(global::System.Nullable<global::System.Guid> lastId)
            {
                var arguments = new object[] { lastId };
                // The result is an IEnumerable of VotingPostForSwipingDto, not a paged wrapper, so
                // the cast names IEnumerable and not PagingResponseDto.
                return
                ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.FanGateway.Contracts.Voting.Responses.VotingPostForSwipingDto>>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetRandomVotingPostsAsync", new global::System.Type[] { typeof(global::System.Nullable<global::System.Guid>) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// Both the input model and the result model come from the voting service contracts
            /// namespace, not the gateway's own Voting namespaces. The typeof and the cast must
            /// name those exact types.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.VotingService.Application.Contracts.Responses.SubmitVoteResultModel>> global::FanGateway.Contracts.Voting.IVotingAPI.SubmitVoteAsync(global::Renvalin.Services.VotingService.Application.Contracts.Requests.SubmitVoteModel input)
            {
                var arguments = new object[] { input };
                return
                ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.VotingService.Application.Contracts.Responses.SubmitVoteResultModel>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("SubmitVoteAsync", new global::System.Type[] { typeof(global::Renvalin.Services.VotingService.Application.Contracts.Requests.SubmitVoteModel) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// Unlike the other voting calls, the payload is a bool and not a DTO. The cast still
            /// has to spell out the full Task&lt;APIServiceResponse&lt;bool&gt;&gt; type.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<bool>> global::FanGateway.Contracts.Voting.IVotingAPI.GetVotingStatusAsync(global::System.Guid celebrityId)
            {
                var arguments = new object[] { celebrityId };
                return
                ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<bool>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetVotingStatusAsync", new global::System.Type[] { typeof(global::System.Guid) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// This shares its result type, APIServiceResponse&lt;IDto&gt;, with
            /// DeleteVotingPostAsync, so a cast copied between the two would still match. Only the
            /// name string and the Type array separate them.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Voting.IVotingAPI.UpdateVotingPostAsync(global::Renvalin.FanGateway.Contracts.Voting.Requests.UpdateVotingPostDto input)
            {
                var arguments = new object[] { input };
                return
                ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateVotingPostAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Voting.Requests.UpdateVotingPostDto) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// This is the only voting call with two parameters. The Type array lists Guid then
            /// bool, and the argument array must follow that order. For profileId = g and
            /// randomPhoto = true it holds { g, true }. The order { true, g } would hand a bool
            /// where the lookup declares a Guid.
            /// </summary>
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.Voting.Responses.CreatorBasicInfoForVotingDto>> global::FanGateway.Contracts.Voting.IVotingAPI.GetCreatorBasicInfoForVotingAsync(global::System.Guid profileId, bool randomPhoto)
            {
                // The bool is boxed into the array just as the Guid is. A false value is still a
                // present element and is never dropped.
                var arguments = new object[] { profileId, randomPhoto };
                // The lookup key here is the name plus two types, Guid and bool. Adding a
                // parameter to the interface means extending both arrays together.
                return
                ((global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.Voting.Responses.CreatorBasicInfoForVotingDto>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetCreatorBasicInfoForVotingAsync", new global::System.Type[] { typeof(global::System.Guid), typeof(bool) }  ))(Client, arguments)
            );
            }
        }

        /// <summary>
        /// These attributes keep the class out of code coverage, tell the debugger to step over it,
        /// and hide it from editor completion lists.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Renvalin.FanGateway.ContractsRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude = true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class FanGatewayContractsWalletIWalletAPI : global::FanGateway.Contracts.Wallet.IWalletAPI, Renvalin.Domain.Shared.APIService.IAPIService
        {
            /// <summary>
            /// This is set once in the constructor and never replaced, so all requests from one
            /// instance go through the same builder.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;

            /// <summary>
            /// Neither argument is checked for null here. A null client or builder only shows up
            /// when the first request is made.
            /// </summary>
            public FanGatewayContractsWalletIWalletAPI(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                // Every method passes this client to the built function, so base address, headers
                // and handlers come from whoever configured it.
                Client = client;
                // No method reads either field before the constructor returns, so swapping this
                // line with the one above would change nothing.
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// This is read-only after construction, which keeps all calls on the same HttpClient
            /// for the life of the instance.
            /// </summary>
            public global::System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// This returns the id from the backend wrapped in an APIServiceResponse. The cast
            /// below must name exactly this Task type.
            /// </summary>
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid>> CreateOrUpdateCardAsync(global::Renvalin.Services.WalletService.Application.Contracts.Requests.CreateOrUpdateCardModel input)
            {
                // A single request object is passed as the only argument. Its type must match the
                // one in the Type array.
                var arguments = new object[] { input };
                // C# binds calls made through IWalletAPI to the explicit implementation further
                // down, not to this public method, even though both have the same signature. This
                // copy runs only when code calls it through the class type itself.
                return
                ((global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateCardAsync", new global::System.Type[] { typeof(global::Renvalin.Services.WalletService.Application.Contracts.Requests.CreateOrUpdateCardModel) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// The method takes no parameters, so both the argument array and the Type array are
            /// empty and the lookup is by name alone.
            /// </summary>
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.WalletService.Application.Contracts.Responses.WalletModel>>> GetProfileWalletsAsync()
            {
                // An empty array is passed, not null, so the built function always gets an
                // object[] of length zero for this parameterless call.
                var arguments = new object[] {};
                // GetProfileWalletsAsync, GetBalanceAsync and GetIncomeReportAsync all use an
                // empty Type array. For all three the name string is the whole lookup key.
                return
                ((global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.WalletService.Application.Contracts.Responses.WalletModel>>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetProfileWalletsAsync", new global::System.Type[] {}  ))(Client, arguments)
            );
            }
            /// <summary>
            /// The Guid is boxed into the argument array. Its typeof entry is what separates this
            /// overload in the builder's lookup.
            /// </summary>
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.WalletService.Application.Contracts.Responses.CardModel>> GetCardAsync(global::System.Guid id)
            {
                // GetCardAsync, DeactivateBankAccountAsync and GetBankAccountByIdAsync all pass
                // Type[] { typeof(Guid) }. Swapping their name strings would still compile and
                // would quietly send a call to a different operation.
                var arguments = new object[] { id };
                return
                ((global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.WalletService.Application.Contracts.Responses.CardModel>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetCardAsync", new global::System.Type[] { typeof(global::System.Guid) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// This is the only wallet call whose result is a plain Task with no
            /// APIServiceResponse. Callers get completion or an exception, but no response body.
            /// </summary>
            public global::System.Threading.Tasks.Task FundWalletAsync(global::Renvalin.Services.WalletService.Application.Contracts.Requests.FundWalletModel input)
            {
                // If the built function returns a Task<T>, the non-generic cast below still
                // succeeds, because Task<T> derives from Task. Callers of this signature then
                // cannot reach the typed result.
                var arguments = new object[] { input };
                // The cast is to the non-generic Task. Changing the interface to return a typed
                // result would also require changing this cast.
                return
                ((global::System.Threading.Tasks.Task)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("FundWalletAsync", new global::System.Type[] { typeof(global::Renvalin.Services.WalletService.Application.Contracts.Requests.FundWalletModel) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// The parameter type must stay exactly as the interface declares it, because the Type
            /// array passed to the request builder has to match the interface method's signature.
            /// </summary>
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> SendMLZAsync(global::Renvalin.FanGateway.Contracts.Wallet.Requests.SendMLZDto input)
            {
                // SendMLZDto comes from the gateway's Wallet requests namespace.
                // CreateOrUpdateCardModel and FundWalletModel come from the wallet service
                // contracts instead. Each typeof must name the namespace the interface uses.
                var arguments = new object[] { input };
                // The result type is the same as for UpdatePaymentStatusAsync,
                // DeactivateBankAccountAsync and RequestSettlementAsync. A cast copied between
                // them matches at compile and run time, and only the name string keeps them apart.
                return
                ((global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("SendMLZAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Wallet.Requests.SendMLZDto) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// There are no arguments. The BalanceDto comes from the Profile responses namespace,
            /// not the Wallet one, and the cast must name that same type.
            /// </summary>
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.Profile.Responses.BalanceDto>> GetBalanceAsync()
            {
                // A new empty array is allocated on every call. Nothing in this class reuses
                // argument arrays between invocations.
                var arguments = new object[] {};
                // The outer cast is an explicit cast from object, so naming a wrong BalanceDto
                // type would compile and fail only when executed, with an InvalidCastException.
                return
                ((global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.Profile.Responses.BalanceDto>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetBalanceAsync", new global::System.Type[] {}  ))(Client, arguments)
            );
            }
            /// <summary>
            /// The InAppPaymentSessionInputDto type is kept as declared so that the typeof in the
            /// Type array matches the interface parameter.
            /// </summary>
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid>> InAppTopUpWalletAsync(global::Renvalin.FanGateway.Contracts.Wallet.Requests.InAppPaymentSessionInputDto input)
            {
                // The id in this response is a non-nullable Guid, unlike
                // CreateOrUpdateBankAccountAsync, whose id may be absent.
                var arguments = new object[] { input };
                return
                ((global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("InAppTopUpWalletAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Wallet.Requests.InAppPaymentSessionInputDto) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// This forwards a payment status update as the single input and returns a response
            /// wrapping IDto.
            /// </summary>
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> UpdatePaymentStatusAsync(global::Renvalin.FanGateway.Contracts.Wallet.Requests.PaymentStatusInputDto input)
            {
                // The payment status input goes in as element zero, matching the one-entry Type
                // array that names PaymentStatusInputDto.
                var arguments = new object[] { input };
                return
                ((global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdatePaymentStatusAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Wallet.Requests.PaymentStatusInputDto) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// The result is a page of transaction history wrapped in PagingResponseDto. Paging is
            /// whatever the input object carries and the backend returns; nothing is computed here.
            /// </summary>
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Wallet.Responses.TransactionHistoryDto>>> GetTransactionHistoryPaginatedListAsync(global::Renvalin.Services.WalletService.Application.Contracts.Requests.TransactionHistoryListInputModel input)
            {
                // The input TransactionHistoryListInputModel comes from the wallet service
                // contracts. The page element TransactionHistoryDto comes from the gateway's
                // Wallet responses. The typeof and the cast each name their own namespace.
                var arguments = new object[] { input };
                return
                ((global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Wallet.Responses.TransactionHistoryDto>>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetTransactionHistoryPaginatedListAsync", new global::System.Type[] { typeof(global::Renvalin.Services.WalletService.Application.Contracts.Requests.TransactionHistoryListInputModel) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// There is no input. An empty Type array is used for the lookup.
            /// </summary>
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.Wallet.Responses.IncomeDetailedReportDto>> GetIncomeReportAsync()
            {
                // The report object is whatever the built function's Task yields. Nothing here
                // filters or reshapes IncomeDetailedReportDto.
                var arguments = new object[] {};
                return
                ((global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.Wallet.Responses.IncomeDetailedReportDto>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetIncomeReportAsync", new global::System.Type[] {}  ))(Client, arguments)
            );
            }
            /// <summary>
            /// The response wraps a nullable Guid, so callers must allow the id to be absent even
            /// on a returned response.
            /// </summary>
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Nullable<global::System.Guid>>> CreateOrUpdateBankAccountAsync(global::Renvalin.FanGateway.Contracts.Wallet.Requests.CreateOrUpdateBankAccountInputDto input)
            {
                // The input is passed on unchanged. The nullable id comes from the declared result
                // type, not from anything this method does.
                var arguments = new object[] { input };
                // The cast includes the Nullable wrapper. A non-nullable Guid here would not match
                // the builder's result type.
                return
                ((global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Nullable<global::System.Guid>>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateBankAccountAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Wallet.Requests.CreateOrUpdateBankAccountInputDto) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// The parameter is named bankAccountId, but only its type and position matter to the
            /// argument array and the lookup.
            /// </summary>
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> DeactivateBankAccountAsync(global::System.Guid bankAccountId)
            {
                // The Guid is boxed into element zero. GetBankAccountByIdAsync puts the same value
                // in the same position, so only the name string decides which of the two
                // operations runs.
                var arguments = new object[] { bankAccountId };
                return
                ((global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("DeactivateBankAccountAsync", new global::System.Type[] { typeof(global::System.Guid) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// This fetches a single bank account by id. It has the same Guid signature shape as
            /// DeactivateBankAccountAsync, and the method name is what keeps the two apart.
            /// </summary>
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.Wallet.Responses.BankAccountDto>> GetBankAccountByIdAsync(global::System.Guid bankAccountId)
            {
                // This returns BankAccountDto from the gateway's Wallet responses, while the paged
                // list below returns BankAccountModel from the wallet service. The two casts are
                // not interchangeable.
                var arguments = new object[] { bankAccountId };
                return
                ((global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.Wallet.Responses.BankAccountDto>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetBankAccountByIdAsync", new global::System.Type[] { typeof(global::System.Guid) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// The page element type here is BankAccountModel from the WalletService contracts, not
            /// a FanGateway response DTO. The cast below must keep that exact type.
            /// </summary>
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.WalletService.Application.Contracts.Responses.BankAccountModel>>> GetPagedBankAccountsAsync(global::Renvalin.FanGateway.Contracts.Wallet.Requests.BankAccountsListInputDto input)
            {
                // The BankAccountsListInputDto is the only argument. Any paging values it carries
                // reach the built function untouched.
                var arguments = new object[] { input };
                return
                ((global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.WalletService.Application.Contracts.Responses.BankAccountModel>>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetPagedBankAccountsAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Wallet.Requests.BankAccountsListInputDto) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// This returns a page of ContentPurchaserDto for the given list input.
            /// </summary>
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Wallet.Responses.ContentPurchaserDto>>> GetPurchasersListAsync(global::Renvalin.FanGateway.Contracts.Wallet.Requests.ContentPurchaserListInputDto input)
            {
                // The input is passed on unchanged. The page element is ContentPurchaserDto from
                // the gateway's Wallet responses, and the cast must name the same type.
                var arguments = new object[] { input };
                return
                ((global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Wallet.Responses.ContentPurchaserDto>>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetPurchasersListAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Wallet.Requests.ContentPurchaserListInputDto) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// This sends an IBAN validation input and returns bank details wrapped in an
            /// APIServiceResponse.
            /// </summary>
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.WalletService.Application.Contracts.Responses.IbanBankDetailsModel>> GetIbanBankDetailsAsync(global::Renvalin.FanGateway.Contracts.Wallet.Requests.IbanValidationInputDto input)
            {
                // Only the literal typeof(IbanValidationInputDto) goes into the lookup. An
                // argument of a derived type is still accepted here, and the key does not change.
                var arguments = new object[] { input };
                return
                ((global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.WalletService.Application.Contracts.Responses.IbanBankDetailsModel>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetIbanBankDetailsAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Wallet.Requests.IbanValidationInputDto) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// This sends a settlement request and returns a response wrapping IDto.
            /// </summary>
            public global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> RequestSettlementAsync(global::Renvalin.FanGateway.Contracts.Wallet.Requests.RequestSettlementInputDto input)
            {
                // The settlement input is the single element. The result type matches the other
                // IDto-returning wallet calls, so the name string is what sets this one apart.
                var arguments = new object[] { input };
                return
                ((global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("RequestSettlementAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Wallet.Requests.RequestSettlementInputDto) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// The explicit IWalletAPI implementations below repeat the public methods above with
            /// the same method names and parameter types. A call made through the interface and one
            /// made on this class therefore resolve to the same request description, so a change to
            /// either copy must be made to both.
            /// </summary>
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid>> global::FanGateway.Contracts.Wallet.IWalletAPI.CreateOrUpdateCardAsync(global::Renvalin.Services.WalletService.Application.Contracts.Requests.CreateOrUpdateCardModel input)
            {
                // The arguments are packed the same way as in the public CreateOrUpdateCardAsync.
                // This is the copy that actually runs for calls made through an IWalletAPI
                // reference.
                var arguments = new object[] { input };
                return
                ((global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateCardAsync", new global::System.Type[] { typeof(global::Renvalin.Services.WalletService.Application.Contracts.Requests.CreateOrUpdateCardModel) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// This is the explicit copy of GetProfileWalletsAsync. Its empty arrays and name
            /// string must stay identical to the public version so that both describe one interface
            /// method.
            /// </summary>
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.WalletService.Application.Contracts.Responses.WalletModel>>> global::FanGateway.Contracts.Wallet.IWalletAPI.GetProfileWalletsAsync()
            {
                var arguments = new object[] {};
                return
                ((global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.WalletService.Application.Contracts.Responses.WalletModel>>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetProfileWalletsAsync", new global::System.Type[] {}  ))(Client, arguments)
            );
            }
            /// <summary>
            /// This is the explicit counterpart of GetCardAsync, with the same single-Guid key. The
            /// name string is what separates it from the other Guid-keyed calls.
            /// </summary>
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.WalletService.Application.Contracts.Responses.CardModel>> global::FanGateway.Contracts.Wallet.IWalletAPI.GetCardAsync(global::System.Guid id)
            {
                var arguments = new object[] { id };
                return
                ((global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.WalletService.Application.Contracts.Responses.CardModel>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetCardAsync", new global::System.Type[] { typeof(global::System.Guid) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// This is the explicit counterpart of the public FundWalletAsync and also returns a
            /// plain Task.
            /// </summary>
            global::System.Threading.Tasks.Task global::FanGateway.Contracts.Wallet.IWalletAPI.FundWalletAsync(global::Renvalin.Services.WalletService.Application.Contracts.Requests.FundWalletModel input)
            {
                // The input becomes element zero, exactly as in the public copy. The two copies
                // share no helper, so each must be edited separately.
                var arguments = new object[] { input };
                return
                ((global::System.Threading.Tasks.Task)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("FundWalletAsync", new global::System.Type[] { typeof(global::Renvalin.Services.WalletService.Application.Contracts.Requests.FundWalletModel) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// The SendMLZDto namespace is spelled the same as in the public method. A mismatch
            /// here would stop the builder from finding the interface method by name and parameter
            /// types.
            /// </summary>
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Wallet.IWalletAPI.SendMLZAsync(global::Renvalin.FanGateway.Contracts.Wallet.Requests.SendMLZDto input)
            {
                // The packing is identical to the public SendMLZAsync. Only the interface
                // qualifier on the declaration separates the two.
                var arguments = new object[] { input };
                return
                ((global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("SendMLZAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Wallet.Requests.SendMLZDto) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// The explicit GetBalanceAsync still casts to the BalanceDto from the Profile
            /// responses namespace, matching the public copy and the interface.
            /// </summary>
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.Profile.Responses.BalanceDto>> global::FanGateway.Contracts.Wallet.IWalletAPI.GetBalanceAsync()
            {
                var arguments = new object[] {};
                return
                ((global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.Profile.Responses.BalanceDto>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetBalanceAsync", new global::System.Type[] {}  ))(Client, arguments)
            );
            }
            /// <summary>
            /// This uses the same parameter type as the public InAppTopUpWalletAsync, so both
            /// routes describe the same interface method.
            /// </summary>
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid>> global::FanGateway.Contracts.Wallet.IWalletAPI.InAppTopUpWalletAsync(global::Renvalin.FanGateway.Contracts.Wallet.Requests.InAppPaymentSessionInputDto input)
            {
                // The input goes in as element zero. The response id is a non-nullable Guid, as in
                // the public copy.
                var arguments = new object[] { input };
                return
                ((global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("InAppTopUpWalletAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Wallet.Requests.InAppPaymentSessionInputDto) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// This is the explicit UpdatePaymentStatusAsync, with the same PaymentStatusInputDto
            /// key and IDto result as the public method.
            /// </summary>
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Wallet.IWalletAPI.UpdatePaymentStatusAsync(global::Renvalin.FanGateway.Contracts.Wallet.Requests.PaymentStatusInputDto input)
            {
                var arguments = new object[] { input };
                return
                ((global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdatePaymentStatusAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Wallet.Requests.PaymentStatusInputDto) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// This is the explicit GetTransactionHistoryPaginatedListAsync. Its three-level
            /// generic cast must match the public copy letter for letter.
            /// </summary>
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Wallet.Responses.TransactionHistoryDto>>> global::FanGateway.Contracts.Wallet.IWalletAPI.GetTransactionHistoryPaginatedListAsync(global::Renvalin.Services.WalletService.Application.Contracts.Requests.TransactionHistoryListInputModel input)
            {
                var arguments = new object[] { input };
                return
                ((global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Wallet.Responses.TransactionHistoryDto>>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetTransactionHistoryPaginatedListAsync", new global::System.Type[] { typeof(global::Renvalin.Services.WalletService.Application.Contracts.Requests.TransactionHistoryListInputModel) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// This is the explicit GetIncomeReportAsync. Both arrays are empty, so the name string
            /// is its whole lookup key.
            /// </summary>
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.Wallet.Responses.IncomeDetailedReportDto>> global::FanGateway.Contracts.Wallet.IWalletAPI.GetIncomeReportAsync()
            {
                var arguments = new object[] {};
                return
                ((global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.Wallet.Responses.IncomeDetailedReportDto>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetIncomeReportAsync", new global::System.Type[] {}  ))(Client, arguments)
            );
            }
            /// <summary>
            /// This is the explicit counterpart of CreateOrUpdateBankAccountAsync. It must keep the
            /// nullable Guid in its cast too.
            /// </summary>
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Nullable<global::System.Guid>>> global::FanGateway.Contracts.Wallet.IWalletAPI.CreateOrUpdateBankAccountAsync(global::Renvalin.FanGateway.Contracts.Wallet.Requests.CreateOrUpdateBankAccountInputDto input)
            {
                // Element zero is the bank account input. The cast below keeps the Nullable<Guid>
                // wrapper, as the public copy does.
                var arguments = new object[] { input };
                return
                ((global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Nullable<global::System.Guid>>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateBankAccountAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Wallet.Requests.CreateOrUpdateBankAccountInputDto) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// This is the explicit DeactivateBankAccountAsync. Its Guid key is the same as for
            /// GetCardAsync and GetBankAccountByIdAsync, so the name string must stay exact.
            /// </summary>
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Wallet.IWalletAPI.DeactivateBankAccountAsync(global::System.Guid bankAccountId)
            {
                var arguments = new object[] { bankAccountId };
                return
                ((global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("DeactivateBankAccountAsync", new global::System.Type[] { typeof(global::System.Guid) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// This is the explicit GetBankAccountByIdAsync. It returns the gateway's
            /// BankAccountDto, not the wallet service's BankAccountModel that the paged list uses.
            /// </summary>
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.Wallet.Responses.BankAccountDto>> global::FanGateway.Contracts.Wallet.IWalletAPI.GetBankAccountByIdAsync(global::System.Guid bankAccountId)
            {
                var arguments = new object[] { bankAccountId };
                return
                ((global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.Wallet.Responses.BankAccountDto>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetBankAccountByIdAsync", new global::System.Type[] { typeof(global::System.Guid) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// This is the explicit counterpart of GetPagedBankAccountsAsync. It keeps the
            /// BankAccountModel element type.
            /// </summary>
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.WalletService.Application.Contracts.Responses.BankAccountModel>>> global::FanGateway.Contracts.Wallet.IWalletAPI.GetPagedBankAccountsAsync(global::Renvalin.FanGateway.Contracts.Wallet.Requests.BankAccountsListInputDto input)
            {
                // The list input is passed on unchanged as element zero. The element type in the
                // cast stays BankAccountModel, as in the public copy.
                var arguments = new object[] { input };
                return
                ((global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.WalletService.Application.Contracts.Responses.BankAccountModel>>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetPagedBankAccountsAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Wallet.Requests.BankAccountsListInputDto) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// This is the explicit GetPurchasersListAsync. The page element is
            /// ContentPurchaserDto, as in the public copy.
            /// </summary>
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Wallet.Responses.ContentPurchaserDto>>> global::FanGateway.Contracts.Wallet.IWalletAPI.GetPurchasersListAsync(global::Renvalin.FanGateway.Contracts.Wallet.Requests.ContentPurchaserListInputDto input)
            {
                var arguments = new object[] { input };
                return
                ((global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Wallet.Responses.ContentPurchaserDto>>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetPurchasersListAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Wallet.Requests.ContentPurchaserListInputDto) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// This is the explicit GetIbanBankDetailsAsync. The result model comes from the wallet
            /// service contracts, and the input comes from the gateway's Wallet requests.
            /// </summary>
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.WalletService.Application.Contracts.Responses.IbanBankDetailsModel>> global::FanGateway.Contracts.Wallet.IWalletAPI.GetIbanBankDetailsAsync(global::Renvalin.FanGateway.Contracts.Wallet.Requests.IbanValidationInputDto input)
            {
                var arguments = new object[] { input };
                return
                ((global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.WalletService.Application.Contracts.Responses.IbanBankDetailsModel>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetIbanBankDetailsAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Wallet.Requests.IbanValidationInputDto) }  ))(Client, arguments)
            );
            }
            /// <summary>
            /// This is the explicit RequestSettlementAsync, the last wallet operation. Like the
            /// rest, it keeps no state between calls.
            /// </summary>
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Wallet.IWalletAPI.RequestSettlementAsync(global::Renvalin.FanGateway.Contracts.Wallet.Requests.RequestSettlementInputDto input)
            {
                var arguments = new object[] { input };
                return
                ((global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<Renvalin.Domain.Shared.IDto>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("RequestSettlementAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Wallet.Requests.RequestSettlementInputDto) }  ))(Client, arguments)
            );
            }
        }

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Renvalin.FanGateway.ContractsRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude = true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private partial class RenvalinFanGatewayContractsIFanAPI : global::Renvalin.FanGateway.Contracts.IFanAPI, global::FanGateway.Contracts.Wallet.IWalletAPI, Renvalin.Domain.Shared.APIService.IAPIService, global::FanGateway.Contracts.Post.IPostAPI, global::FanGateway.Contracts.Profile.IProfileAPI, global::FanGateway.Contracts.Timeline.ITimelineAPI, global::FanGateway.Contracts.Subscription.ISubscriptionsAPI, global::FanGateway.Contracts.Settings.ISettingsAPI, global::FanGateway.Contracts.NFT.INFTAPI, global::FanGateway.Contracts.Voting.IVotingAPI, global::Renvalin.FanGateway.Contracts.User.IUserAPI, global::Renvalin.FanGateway.Contracts.SMNotifications.ISMNotificationsAPI, global::Renvalin.FanGateway.Contracts.Gift.IGiftAPI, global::Renvalin.FanGateway.Contracts.KYC.IKYCAPI, global::Renvalin.FanGateway.Contracts.Notification.INotificationAPI, global::Renvalin.FanGateway.Contracts.Search.ISearchAPI
        {
            /// <summary>
            /// This is held for the lifetime of the instance. It is shared by every interface this
            /// class implements.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;

            /// <summary>
            /// This single constructor serves all the interfaces listed on the class. All of their
            /// calls go through one client and one builder.
            /// </summary>
            public RenvalinFanGatewayContractsIFanAPI(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                // The IFanAPI registration constructs this class, so the client and builder stored
                // here serve every interface listed on the class, not only IFanAPI.
                Client = client;
                // There are no null checks here either. A null builder fails at the first call's
                // lookup, whichever interface that call came through.
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// This one HttpClient carries the requests for every interface this class implements.
            /// </summary>
            public global::System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Here the wallet call is implemented explicitly on the combined class. The name and
            /// Type array are identical to those in the wallet-only class, so both resolve to the
            /// same interface method.
            /// </summary>
            global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid>> global::FanGateway.Contracts.Wallet.IWalletAPI.CreateOrUpdateCardAsync(global::Renvalin.Services.WalletService.Application.Contracts.Requests.CreateOrUpdateCardModel input)
            {
                // As elsewhere, the array order must follow the Type array given in the lookup
                // below.
                var arguments = new object[] { input };
                // This matches the wallet-only class's CreateOrUpdateCardAsync line for line. Each
                // class runs its own copy for IWalletAPI calls, so the two must change together to
                // keep the same request description.
                return
                ((global::System.Threading.Tasks.Task<Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid>>)
                 ((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateCardAsync", new global::System.Type[] { typeof(global::Renvalin.Services.WalletService.Application.Contracts.Requests.CreateOrUpdateCardModel) }  ))(Client, arguments)
            );
            }
        }
    }
}
#pragma warning restore
