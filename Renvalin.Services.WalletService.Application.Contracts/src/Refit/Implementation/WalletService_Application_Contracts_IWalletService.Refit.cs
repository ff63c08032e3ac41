// The Refit client of IWalletService, in the form of the other contracts' committed clients.
namespace Refit.Implementation {
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading.Tasks;
    using Refit;
    using Renvalin.Domain.Shared;
    using Renvalin.Domain.Shared.APIService;
    using Renvalin.Domain.Shared.Base;
    using Renvalin.Services.WalletService.Application.Contracts;
    using Renvalin.Services.WalletService.Application.Contracts.Requests;
    using Renvalin.Services.WalletService.Application.Contracts.Responses;

    static partial class Generated {
        /// <summary>
        /// Implements IWalletService by turning each call into one Refit request. Every method
        /// packs its arguments into an object array, asks the request builder for the function of
        /// the interface method with that name and parameter types, runs it on Client and casts the
        /// untyped result back to the declared task. The class has no access modifier inside
        /// Generated, so it is private to it, and outside code only reaches it through the
        /// registration at the end.
        /// </summary>
        class RenvalinServicesWalletServiceApplicationContractsIWalletService : IWalletService {
            /// <summary>
            /// This is the Refit builder created for IWalletService. It holds the routes, verbs and
            /// parameter rules read from the interface attributes, so this class carries no HTTP
            /// details of its own.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <inheritdoc />
            public RenvalinServicesWalletServiceApplicationContractsIWalletService(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Every request is sent through this HttpClient. The class never creates or
                // disposes it, so its lifetime stays with whoever supplied it.
                Client = client;
                // The builder is assigned once here and read by every method. Nothing checks it
                // for null, so a null builder would only show up as an exception on the first
                // call.
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<IDto>> CreateSubscriptionTransactionAsync(CreateSubscriptionTransactionModel input)
            {
                // Every method follows this shape. The array holds the call's values in
                // declaration order, because the built function binds them to the interface
                // parameters by position, not by name.
                var arguments = new object[] { input };
                // The string must equal the interface method's name and the Type array its
                // parameter types, since together they select the attributed method the builder
                // describes. The result is cast to the exact task type the interface declares, so
                // a changed return type there must be changed here as well.
                return (Task<APIServiceResponse<IDto>>) requestBuilder.BuildRestResultFuncForMethod("CreateSubscriptionTransactionAsync", new Type[] { typeof(CreateSubscriptionTransactionModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<Guid>> CreateAdjustmentTransactionAsync(CreateAdjustmentTransactionModel input)
            {
                var arguments = new object[] { input };
                // The wrapper carries only a Guid, while the Save and Update calls next to it
                // carry IDto.
                return (Task<APIServiceResponse<Guid>>) requestBuilder.BuildRestResultFuncForMethod("CreateAdjustmentTransactionAsync", new Type[] { typeof(CreateAdjustmentTransactionModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<IDto>> SaveAdjustmentTransactionAsync(CreateAdjustmentTransactionModel input)
            {
                // This shares CreateAdjustmentTransactionModel with the method above. The two
                // differ only in which interface method, and so which route, the name string
                // selects.
                var arguments = new object[] { input };
                return (Task<APIServiceResponse<IDto>>) requestBuilder.BuildRestResultFuncForMethod("SaveAdjustmentTransactionAsync", new Type[] { typeof(CreateAdjustmentTransactionModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<IDto>> UpdateAdjustmentTransactionAsync(UpdateRequestedTransactionModel input)
            {
                // The update takes UpdateRequestedTransactionModel, not the adjustment model used
                // by the Create and Save calls.
                var arguments = new object[] { input };
                return (Task<APIServiceResponse<IDto>>) requestBuilder.BuildRestResultFuncForMethod("UpdateAdjustmentTransactionAsync", new Type[] { typeof(UpdateRequestedTransactionModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<WalletDetailsModel>> GetWalletDetailsAsync()
            {
                // An empty array still has to be passed, because the built function expects one
                // slot per parameter and this interface method has none.
                var arguments = new object[] {  };
                // An empty Type array selects the parameterless signature of this name.
                return (Task<APIServiceResponse<WalletDetailsModel>>) requestBuilder.BuildRestResultFuncForMethod("GetWalletDetailsAsync", new Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<PagingResponseDto<AvailableIncomeTransactionModel>>> GetAvailableIncomeTransactionsAsync(PagingDto<IDto> input)
            {
                // The closed generic PagingDto<IDto> is one element. The typeof must name that
                // exact closed type, or it will not match the declared signature.
                var arguments = new object[] { input };
                return (Task<APIServiceResponse<PagingResponseDto<AvailableIncomeTransactionModel>>>) requestBuilder.BuildRestResultFuncForMethod("GetAvailableIncomeTransactionsAsync", new Type[] { typeof(PagingDto<IDto>) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<PagingResponseDto<ProjectedIncomeTransactionModel>>> GetProjectedIncomeTransactionsAsync(PagingDto<IDto> input)
            {
                var arguments = new object[] { input };
                return (Task<APIServiceResponse<PagingResponseDto<ProjectedIncomeTransactionModel>>>) requestBuilder.BuildRestResultFuncForMethod("GetProjectedIncomeTransactionsAsync", new Type[] { typeof(PagingDto<IDto>) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<Guid>> CreateOrUpdateCardAsync(CreateOrUpdateCardModel input)
            {
                // The reply wraps a Guid, the same type GetCardAsync takes as its id.
                var arguments = new object[] { input };
                return (Task<APIServiceResponse<Guid>>) requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateCardAsync", new Type[] { typeof(CreateOrUpdateCardModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<IEnumerable<WalletModel>>> GetProfileWalletsAsync()
            {
                var arguments = new object[] {  };
                return (Task<APIServiceResponse<IEnumerable<WalletModel>>>) requestBuilder.BuildRestResultFuncForMethod("GetProfileWalletsAsync", new Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<CardModel>> GetCardAsync(Guid id)
            {
                // Guid is a value type, so putting it into the object array boxes a copy. Later
                // changes to the caller's variable do not reach this request.
                var arguments = new object[] { id };
                return (Task<APIServiceResponse<CardModel>>) requestBuilder.BuildRestResultFuncForMethod("GetCardAsync", new Type[] { typeof(Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task FundWalletAsync(FundWalletModel input)
            {
                // With a plain Task, no reply body is turned into a model. Callers only learn that
                // the request finished or failed.
                var arguments = new object[] { input };
                return (Task) requestBuilder.BuildRestResultFuncForMethod("FundWalletAsync", new Type[] { typeof(FundWalletModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<IDto>> SendMLZAsync(SendMLZModel input)
            {
                var arguments = new object[] { input };
                return (Task<APIServiceResponse<IDto>>) requestBuilder.BuildRestResultFuncForMethod("SendMLZAsync", new Type[] { typeof(SendMLZModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<BalanceModel>> GetBalanceAsync()
            {
                var arguments = new object[] {  };
                return (Task<APIServiceResponse<BalanceModel>>) requestBuilder.BuildRestResultFuncForMethod("GetBalanceAsync", new Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<IDto>> CreateNFTSaleTransactionAsync(CreateNFTSaleTransactionModel input)
            {
                var arguments = new object[] { input };
                return (Task<APIServiceResponse<IDto>>) requestBuilder.BuildRestResultFuncForMethod("CreateNFTSaleTransactionAsync", new Type[] { typeof(CreateNFTSaleTransactionModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<string>> TopUpWalletAsync(PaymentSessionInputModel input)
            {
                // The reply wraps a string rather than a model, and this layer hands back whatever
                // the server puts there unchanged.
                var arguments = new object[] { input };
                return (Task<APIServiceResponse<string>>) requestBuilder.BuildRestResultFuncForMethod("TopUpWalletAsync", new Type[] { typeof(PaymentSessionInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<Guid>> InAppTopUpWalletAsync(InAppPaymentSessionInputModel input)
            {
                // Unlike TopUpWalletAsync, the in-app variant takes InAppPaymentSessionInputModel
                // and wraps a Guid in its reply instead of a string.
                var arguments = new object[] { input };
                return (Task<APIServiceResponse<Guid>>) requestBuilder.BuildRestResultFuncForMethod("InAppTopUpWalletAsync", new Type[] { typeof(InAppPaymentSessionInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<IDto>> UpdatePaymentStatusAndHistoryAsync(PaymentStatusInputModel input)
            {
                // The reply wraps IDto, so unlike the top-up calls it returns no id or string to
                // follow up with.
                var arguments = new object[] { input };
                return (Task<APIServiceResponse<IDto>>) requestBuilder.BuildRestResultFuncForMethod("UpdatePaymentStatusAndHistoryAsync", new Type[] { typeof(PaymentStatusInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task StripeWebhookHandlerAsync(StripeWebhookInputModel input)
            {
                // This returns plain Task like FundWalletAsync. The webhook model is the only
                // value, so where it goes in the request depends entirely on the interface
                // attribute.
                var arguments = new object[] { input };
                return (Task) requestBuilder.BuildRestResultFuncForMethod("StripeWebhookHandlerAsync", new Type[] { typeof(StripeWebhookInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<PaymentsListResultModel>> GetPaymentsPaginatedListAsync(PaymentsListInputModel input)
            {
                // Payment lists and payment-history lists use different reply shapes. This one
                // returns PaymentsListResultModel itself, while
                // GetPaymentHistoryPaginatedListAsync returns a PagingResponseDto of
                // PaymentHistoryModel.
                var arguments = new object[] { input };
                return (Task<APIServiceResponse<PaymentsListResultModel>>) requestBuilder.BuildRestResultFuncForMethod("GetPaymentsPaginatedListAsync", new Type[] { typeof(PaymentsListInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<byte[]>> ExportPaymentsAsync(PaymentsListInputModel input)
            {
                // The input type is the same as for GetPaymentsPaginatedListAsync. The export
                // reply wraps byte[], which JSON serializers carry as base64 text, so the whole
                // file arrives inside one JSON reply.
                var arguments = new object[] { input };
                return (Task<APIServiceResponse<byte[]>>) requestBuilder.BuildRestResultFuncForMethod("ExportPaymentsAsync", new Type[] { typeof(PaymentsListInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<PagingResponseDto<PaymentHistoryModel>>> GetPaymentHistoryPaginatedListAsync(PaymentHistoryListInputModel input)
            {
                var arguments = new object[] { input };
                return (Task<APIServiceResponse<PagingResponseDto<PaymentHistoryModel>>>) requestBuilder.BuildRestResultFuncForMethod("GetPaymentHistoryPaginatedListAsync", new Type[] { typeof(PaymentHistoryListInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task AwardMLZ(Guid profileId, int mlzAmount, bool isVested)
            {
                // The array mixes three boxed types. AwardMLZ(p, 100, true) yields { p, 100, true
                // } against the Type array { Guid, int, bool }, so both arrays must follow the
                // interface's parameter order.
                var arguments = new object[] { profileId, mlzAmount, isVested };
                return (Task) requestBuilder.BuildRestResultFuncForMethod("AwardMLZ", new Type[] { typeof(Guid), typeof(int), typeof(bool) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<IDto>> RefundPaymentAsync(WalletRefundInputModel input)
            {
                var arguments = new object[] { input };
                return (Task<APIServiceResponse<IDto>>) requestBuilder.BuildRestResultFuncForMethod("RefundPaymentAsync", new Type[] { typeof(WalletRefundInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<Guid>> CreateContentPurchaseTransactionAsync(CreateContentPurchaseTransactionModel input)
            {
                // Content purchases return a wrapped Guid, whereas the subscription and NFT sale
                // transactions return only IDto.
                var arguments = new object[] { input };
                return (Task<APIServiceResponse<Guid>>) requestBuilder.BuildRestResultFuncForMethod("CreateContentPurchaseTransactionAsync", new Type[] { typeof(CreateContentPurchaseTransactionModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<PagingResponseDto<TransactionHistoryModel>>> GetTransactionHistoryPaginatedListAsync(TransactionHistoryListInputModel input)
            {
                var arguments = new object[] { input };
                return (Task<APIServiceResponse<PagingResponseDto<TransactionHistoryModel>>>) requestBuilder.BuildRestResultFuncForMethod("GetTransactionHistoryPaginatedListAsync", new Type[] { typeof(TransactionHistoryListInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<AdjustmentListResultModel>> GetAdjustmentTransactionsPaginatedListAsync(AdjustmentTransactionListInputModel input)
            {
                // The reply is AdjustmentListResultModel itself, not a PagingResponseDto, whereas
                // the adjustment request list below is paged.
                var arguments = new object[] { input };
                return (Task<APIServiceResponse<AdjustmentListResultModel>>) requestBuilder.BuildRestResultFuncForMethod("GetAdjustmentTransactionsPaginatedListAsync", new Type[] { typeof(AdjustmentTransactionListInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<PagingResponseDto<AdjustmentRequestListResultModel>>> GetAdjustmentRequestsPaginatedListAsync(AdjustmentRequestListInputModel input)
            {
                var arguments = new object[] { input };
                return (Task<APIServiceResponse<PagingResponseDto<AdjustmentRequestListResultModel>>>) requestBuilder.BuildRestResultFuncForMethod("GetAdjustmentRequestsPaginatedListAsync", new Type[] { typeof(AdjustmentRequestListInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<InternalTransactionModel>> CreateInternalTransactionByTypeAsync(CreateTransacionByTypeModel input)
            {
                var arguments = new object[] { input };
                return (Task<APIServiceResponse<InternalTransactionModel>>) requestBuilder.BuildRestResultFuncForMethod("CreateInternalTransactionByTypeAsync", new Type[] { typeof(CreateTransacionByTypeModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<IncomeDetailedReportModel>> GetIncomeReportAsync(Guid profileId, DateTime? fromDate, DateTime? toDate)
            {
                // Empty nullable dates box to null. GetIncomeReportAsync(p, null, d) yields { p,
                // null, boxed d }, while the Type array still lists DateTime? twice and so matches
                // whichever values are passed.
                var arguments = new object[] { profileId, fromDate, toDate };
                return (Task<APIServiceResponse<IncomeDetailedReportModel>>) requestBuilder.BuildRestResultFuncForMethod("GetIncomeReportAsync", new Type[] { typeof(Guid), typeof(DateTime?), typeof(DateTime?) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<List<PostIncomeReportModel>>> GetTopEarningPostsIncomeReportAsync(Guid profileId, int topPostsNumber, DateTime? fromDate, DateTime? toDate)
            {
                // With topPostsNumber = 5 the array is { profileId, 5, fromDate, toDate }. The
                // count comes second, matching its place in the Type array.
                var arguments = new object[] { profileId, topPostsNumber, fromDate, toDate };
                return (Task<APIServiceResponse<List<PostIncomeReportModel>>>) requestBuilder.BuildRestResultFuncForMethod("GetTopEarningPostsIncomeReportAsync", new Type[] { typeof(Guid), typeof(int), typeof(DateTime?), typeof(DateTime?) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<EarningCountryChartDataModel>> GetTopEarningCountriesChartDataAsync(int topCountriesNumber, DateTime? fromDate, DateTime? toDate)
            {
                // There is no profile id here, unlike the income report calls, so the count comes
                // first. Any reordering in the interface must be mirrored in both arrays.
                var arguments = new object[] { topCountriesNumber, fromDate, toDate };
                return (Task<APIServiceResponse<EarningCountryChartDataModel>>) requestBuilder.BuildRestResultFuncForMethod("GetTopEarningCountriesChartDataAsync", new Type[] { typeof(int), typeof(DateTime?), typeof(DateTime?) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<EarningCountryChartDataModel>> GetTopEarningCategoriesChartDataAsync(int topCategoriesNumber, DateTime? fromDate, DateTime? toDate)
            {
                // The categories chart reuses EarningCountryChartDataModel as its reply type, so
                // that one model's shape serves both the country and the category charts.
                var arguments = new object[] { topCategoriesNumber, fromDate, toDate };
                return (Task<APIServiceResponse<EarningCountryChartDataModel>>) requestBuilder.BuildRestResultFuncForMethod("GetTopEarningCategoriesChartDataAsync", new Type[] { typeof(int), typeof(DateTime?), typeof(DateTime?) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<TopUpProvidersChartDataModel>> GetTopUpProvidersChartDataAsync(DateTime? fromDate, DateTime? toDate)
            {
                // Both bounds are optional. Passing (null, null) fills both slots with null
                // references.
                var arguments = new object[] { fromDate, toDate };
                return (Task<APIServiceResponse<TopUpProvidersChartDataModel>>) requestBuilder.BuildRestResultFuncForMethod("GetTopUpProvidersChartDataAsync", new Type[] { typeof(DateTime?), typeof(DateTime?) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<List<GenericPlotChartDataModel>>> GetTotalTransactionsAsync(DateTime? fromDate, DateTime? toDate)
            {
                var arguments = new object[] { fromDate, toDate };
                return (Task<APIServiceResponse<List<GenericPlotChartDataModel>>>) requestBuilder.BuildRestResultFuncForMethod("GetTotalTransactionsAsync", new Type[] { typeof(DateTime?), typeof(DateTime?) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<List<IncomeChartDataModel>>> GetTotalRevenueChartDataAsync(Guid profileId, DateTime? fromDate, DateTime? toDate)
            {
                // This takes the same date pair as the platform-wide charts but adds a leading
                // profileId, and the reply is a list of IncomeChartDataModel points.
                var arguments = new object[] { profileId, fromDate, toDate };
                return (Task<APIServiceResponse<List<IncomeChartDataModel>>>) requestBuilder.BuildRestResultFuncForMethod("GetTotalRevenueChartDataAsync", new Type[] { typeof(Guid), typeof(DateTime?), typeof(DateTime?) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<DetailedIncomeChartDataModel>> GetOverallCelebritiesRevenueChartsDataAsync(DateTime? fromDate, DateTime? toDate)
            {
                // The overall celebrities chart and the fees chart share
                // DetailedIncomeChartDataModel and the (fromDate, toDate) signature, so only the
                // method name string tells them apart in the lookup.
                var arguments = new object[] { fromDate, toDate };
                return (Task<APIServiceResponse<DetailedIncomeChartDataModel>>) requestBuilder.BuildRestResultFuncForMethod("GetOverallCelebritiesRevenueChartsDataAsync", new Type[] { typeof(DateTime?), typeof(DateTime?) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<DetailedIncomeChartDataModel>> GetFeesRevenueChartsDataAsync(DateTime? fromDate, DateTime? toDate)
            {
                var arguments = new object[] { fromDate, toDate };
                return (Task<APIServiceResponse<DetailedIncomeChartDataModel>>) requestBuilder.BuildRestResultFuncForMethod("GetFeesRevenueChartsDataAsync", new Type[] { typeof(DateTime?), typeof(DateTime?) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<List<GenericPlotChartDataModel>>> GetEarningCreatorsChartDataAsync(DateTime? fromDate, DateTime? toDate)
            {
                // GenericPlotChartDataModel lists are shared by the total-transactions,
                // earning-creators and transacting-users charts, which all take the same two
                // optional dates.
                var arguments = new object[] { fromDate, toDate };
                return (Task<APIServiceResponse<List<GenericPlotChartDataModel>>>) requestBuilder.BuildRestResultFuncForMethod("GetEarningCreatorsChartDataAsync", new Type[] { typeof(DateTime?), typeof(DateTime?) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<List<GenericPlotChartDataModel>>> GetTransactingUsersChartDataAsync(DateTime? fromDate, DateTime? toDate)
            {
                var arguments = new object[] { fromDate, toDate };
                return (Task<APIServiceResponse<List<GenericPlotChartDataModel>>>) requestBuilder.BuildRestResultFuncForMethod("GetTransactingUsersChartDataAsync", new Type[] { typeof(DateTime?), typeof(DateTime?) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<InvitationRewardChartModel>> GetInvitationRewardChartDataAsync(DateTime? fromDate, DateTime? toDate)
            {
                var arguments = new object[] { fromDate, toDate };
                return (Task<APIServiceResponse<InvitationRewardChartModel>>) requestBuilder.BuildRestResultFuncForMethod("GetInvitationRewardChartDataAsync", new Type[] { typeof(DateTime?), typeof(DateTime?) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<IDto>> ReleaseHoldToBalanceOnDueDate()
            {
                // This is parameterless like GetBalanceAsync. Its reply wraps IDto, so the caller
                // gets the wrapper with no typed payload.
                var arguments = new object[] {  };
                return (Task<APIServiceResponse<IDto>>) requestBuilder.BuildRestResultFuncForMethod("ReleaseHoldToBalanceOnDueDate", new Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<Guid?>> CreateOrUpdateBankAccountAsync(CreateOrUpdateBankAccountInputModel input)
            {
                var arguments = new object[] { input };
                // The wrapped value is Guid?, so a reply can carry no id at all, and callers must
                // check for a value before using it.
                return (Task<APIServiceResponse<Guid?>>) requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateBankAccountAsync", new Type[] { typeof(CreateOrUpdateBankAccountInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<IDto>> DeactivateBankAccountAsync(Guid bankAccountId)
            {
                var arguments = new object[] { bankAccountId };
                return (Task<APIServiceResponse<IDto>>) requestBuilder.BuildRestResultFuncForMethod("DeactivateBankAccountAsync", new Type[] { typeof(Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<BankAccountModel>> GetBankAccountByIdAsync(Guid bankAccountId)
            {
                // DeactivateBankAccountAsync and this method both take one Guid named
                // bankAccountId. Identical Type arrays work because the method name strings
                // differ.
                var arguments = new object[] { bankAccountId };
                return (Task<APIServiceResponse<BankAccountModel>>) requestBuilder.BuildRestResultFuncForMethod("GetBankAccountByIdAsync", new Type[] { typeof(Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<PagingResponseDto<BankAccountModel>>> GetPagedBankAccountsAsync(BankAccountsListInputModel input)
            {
                var arguments = new object[] { input };
                return (Task<APIServiceResponse<PagingResponseDto<BankAccountModel>>>) requestBuilder.BuildRestResultFuncForMethod("GetPagedBankAccountsAsync", new Type[] { typeof(BankAccountsListInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<IDto>> UpdateBankAccountStatusAsync(UpdateBankAccountStatusInputModel input)
            {
                var arguments = new object[] { input };
                return (Task<APIServiceResponse<IDto>>) requestBuilder.BuildRestResultFuncForMethod("UpdateBankAccountStatusAsync", new Type[] { typeof(UpdateBankAccountStatusInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<PagingResponseDto<ContentPurchaserModel>>> GetPurchasersListAsync(ContentPurchaserListInputModel input)
            {
                var arguments = new object[] { input };
                return (Task<APIServiceResponse<PagingResponseDto<ContentPurchaserModel>>>) requestBuilder.BuildRestResultFuncForMethod("GetPurchasersListAsync", new Type[] { typeof(ContentPurchaserListInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<byte[]>> ExportAccountingTransactionsAsync(DateTime date)
            {
                // A non-nullable DateTime always boxes to a value, so default(DateTime) passes
                // DateTime.MinValue rather than an absent date.
                var arguments = new object[] { date };
                return (Task<APIServiceResponse<byte[]>>) requestBuilder.BuildRestResultFuncForMethod("ExportAccountingTransactionsAsync", new Type[] { typeof(DateTime) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<byte[]>> ExportGroupedAccountingTransactionsAsync(DateTime date)
            {
                // The grouped exports below share this shape of one date in and byte[] out. Only
                // the method name string routes each one to its own interface method, so a
                // mistyped name selects nothing.
                var arguments = new object[] { date };
                return (Task<APIServiceResponse<byte[]>>) requestBuilder.BuildRestResultFuncForMethod("ExportGroupedAccountingTransactionsAsync", new Type[] { typeof(DateTime) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<byte[]>> ExportGroupedLoadTransactionsAsync(DateTime date)
            {
                var arguments = new object[] { date };
                return (Task<APIServiceResponse<byte[]>>) requestBuilder.BuildRestResultFuncForMethod("ExportGroupedLoadTransactionsAsync", new Type[] { typeof(DateTime) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<byte[]>> ExportGroupedAwardTransactionsAsync(DateTime date)
            {
                var arguments = new object[] { date };
                return (Task<APIServiceResponse<byte[]>>) requestBuilder.BuildRestResultFuncForMethod("ExportGroupedAwardTransactionsAsync", new Type[] { typeof(DateTime) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<byte[]>> ExportGroupedInvoicesAsync(DateTime date)
            {
                var arguments = new object[] { date };
                return (Task<APIServiceResponse<byte[]>>) requestBuilder.BuildRestResultFuncForMethod("ExportGroupedInvoicesAsync", new Type[] { typeof(DateTime) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<byte[]>> ExportGroupedBillsAsync(DateTime date)
            {
                var arguments = new object[] { date };
                return (Task<APIServiceResponse<byte[]>>) requestBuilder.BuildRestResultFuncForMethod("ExportGroupedBillsAsync", new Type[] { typeof(DateTime) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<byte[]>> ExportReleasedSubscriptionInvoicesAsync(DateTime date)
            {
                var arguments = new object[] { date };
                return (Task<APIServiceResponse<byte[]>>) requestBuilder.BuildRestResultFuncForMethod("ExportReleasedSubscriptionInvoicesAsync", new Type[] { typeof(DateTime) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<byte[]>> ExportReleasedSubscriptionBillsAsync(DateTime date)
            {
                var arguments = new object[] { date };
                return (Task<APIServiceResponse<byte[]>>) requestBuilder.BuildRestResultFuncForMethod("ExportReleasedSubscriptionBillsAsync", new Type[] { typeof(DateTime) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<TransactionHistoryModel>> GetTransactionByReferenceAsync(string reference)
            {
                // A null reference string goes into the array as null, and nothing here rejects it
                // before the request is built.
                var arguments = new object[] { reference };
                return (Task<APIServiceResponse<TransactionHistoryModel>>) requestBuilder.BuildRestResultFuncForMethod("GetTransactionByReferenceAsync", new Type[] { typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<IbanBankDetailsModel>> GetIbanBankDetailsAsync(IbanValidationInputModel input)
            {
                var arguments = new object[] { input };
                return (Task<APIServiceResponse<IbanBankDetailsModel>>) requestBuilder.BuildRestResultFuncForMethod("GetIbanBankDetailsAsync", new Type[] { typeof(IbanValidationInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<IDto>> RequestSettlementAsync(RequestSettlementInputModel input)
            {
                // Settlement requests, listings, status updates and the failed-settlement import
                // each carry their own model, and only ImportFailedSettlementsFromExcelAsync sends
                // a list.
                var arguments = new object[] { input };
                return (Task<APIServiceResponse<IDto>>) requestBuilder.BuildRestResultFuncForMethod("RequestSettlementAsync", new Type[] { typeof(RequestSettlementInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<SettlementsListResultModel>> GetSettlementsPaginatedListAsync(SettlementsListInputModel input)
            {
                var arguments = new object[] { input };
                return (Task<APIServiceResponse<SettlementsListResultModel>>) requestBuilder.BuildRestResultFuncForMethod("GetSettlementsPaginatedListAsync", new Type[] { typeof(SettlementsListInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<byte[]>> ExportSettlementRequestsAsync(DateTime date)
            {
                var arguments = new object[] { date };
                return (Task<APIServiceResponse<byte[]>>) requestBuilder.BuildRestResultFuncForMethod("ExportSettlementRequestsAsync", new Type[] { typeof(DateTime) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<byte[]>> ExportAccountClouserAmountsAsync(DateTime date)
            {
                var arguments = new object[] { date };
                return (Task<APIServiceResponse<byte[]>>) requestBuilder.BuildRestResultFuncForMethod("ExportAccountClouserAmountsAsync", new Type[] { typeof(DateTime) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<byte[]>> ExportSystemWalletBalancesAsync(DateTime date)
            {
                var arguments = new object[] { date };
                return (Task<APIServiceResponse<byte[]>>) requestBuilder.BuildRestResultFuncForMethod("ExportSystemWalletBalancesAsync", new Type[] { typeof(DateTime) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<IDto>> ManageDeletedUserWalletAsync(Guid profileId)
            {
                // ManageDeletedUserWalletAsync and RecoverAccountAsync have the same single-Guid
                // shape. A wrong profile id is not caught here, since the value goes straight into
                // the array.
                var arguments = new object[] { profileId };
                return (Task<APIServiceResponse<IDto>>) requestBuilder.BuildRestResultFuncForMethod("ManageDeletedUserWalletAsync", new Type[] { typeof(Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<IDto>> RecoverAccountAsync(Guid profileId)
            {
                var arguments = new object[] { profileId };
                return (Task<APIServiceResponse<IDto>>) requestBuilder.BuildRestResultFuncForMethod("RecoverAccountAsync", new Type[] { typeof(Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<IDto>> UpdateSettlementStatusAsync(UpdateSettlementStatusInputModel input)
            {
                var arguments = new object[] { input };
                return (Task<APIServiceResponse<IDto>>) requestBuilder.BuildRestResultFuncForMethod("UpdateSettlementStatusAsync", new Type[] { typeof(UpdateSettlementStatusInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<TransactionHistoryWithAmountsModel>> GetTransactionByProfileHistoryPaginatedListAsync(Guid profileId, TransactionHistoryListInputModel input)
            {
                // This shares TransactionHistoryListInputModel with
                // GetTransactionHistoryPaginatedListAsync but adds a profile id in front. It
                // returns TransactionHistoryWithAmountsModel instead of a page.
                var arguments = new object[] { profileId, input };
                return (Task<APIServiceResponse<TransactionHistoryWithAmountsModel>>) requestBuilder.BuildRestResultFuncForMethod("GetTransactionByProfileHistoryPaginatedListAsync", new Type[] { typeof(Guid), typeof(TransactionHistoryListInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<CountriesIncomeReportModel>> GetTopPayingNCountriesAsync(Guid profileId, int topCountriesNumber, DateTime? fromDate, DateTime? toDate)
            {
                // Like GetTopEarningPostsIncomeReportAsync, it takes the profile id, then the
                // count, then the optional dates. The reply is a CountriesIncomeReportModel rather
                // than a list.
                var arguments = new object[] { profileId, topCountriesNumber, fromDate, toDate };
                return (Task<APIServiceResponse<CountriesIncomeReportModel>>) requestBuilder.BuildRestResultFuncForMethod("GetTopPayingNCountriesAsync", new Type[] { typeof(Guid), typeof(int), typeof(DateTime?), typeof(DateTime?) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<DistributionModel>> GeneratePointsDistributionAsync(GeneratePointsDistributionInputModel input)
            {
                var arguments = new object[] { input };
                return (Task<APIServiceResponse<DistributionModel>>) requestBuilder.BuildRestResultFuncForMethod("GeneratePointsDistributionAsync", new Type[] { typeof(GeneratePointsDistributionInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<PagingResponseDto<PointsDistributionModel>>> GetPagedDistributionsAsync(PointsDistributionListInputModel input)
            {
                var arguments = new object[] { input };
                return (Task<APIServiceResponse<PagingResponseDto<PointsDistributionModel>>>) requestBuilder.BuildRestResultFuncForMethod("GetPagedDistributionsAsync", new Type[] { typeof(PointsDistributionListInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<PagingResponseDto<DistributionBatchModel>>> GetPagedDistributionBatchesAsync(Guid distributionId, DistributionBatchListInputModel input)
            {
                // The Guid comes before the list model here and in GetPagedBatchTransactionsAsync,
                // so both arrays start with the id.
                var arguments = new object[] { distributionId, input };
                return (Task<APIServiceResponse<PagingResponseDto<DistributionBatchModel>>>) requestBuilder.BuildRestResultFuncForMethod("GetPagedDistributionBatchesAsync", new Type[] { typeof(Guid), typeof(DistributionBatchListInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<PagingResponseDto<BatchTransactionModel>>> GetPagedBatchTransactionsAsync(Guid batchId, BatchTransactionListInputModel input)
            {
                var arguments = new object[] { batchId, input };
                return (Task<APIServiceResponse<PagingResponseDto<BatchTransactionModel>>>) requestBuilder.BuildRestResultFuncForMethod("GetPagedBatchTransactionsAsync", new Type[] { typeof(Guid), typeof(BatchTransactionListInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<IDto>> DistributeBatchTransactionsAsync(Guid batchId)
            {
                var arguments = new object[] { batchId };
                return (Task<APIServiceResponse<IDto>>) requestBuilder.BuildRestResultFuncForMethod("DistributeBatchTransactionsAsync", new Type[] { typeof(Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<IDto>> UpdatePointsDistributionStatusAsync(UpdatePointsDistributionStatusModel input)
            {
                var arguments = new object[] { input };
                return (Task<APIServiceResponse<IDto>>) requestBuilder.BuildRestResultFuncForMethod("UpdatePointsDistributionStatusAsync", new Type[] { typeof(UpdatePointsDistributionStatusModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<List<SettlementModel>>> ImportFailedSettlementsFromExcelAsync(List<SettlementModel> input)
            {
                // The whole List<SettlementModel> is one array element, not spread across it, and
                // the Type array names the closed generic list type.
                var arguments = new object[] { input };
                return (Task<APIServiceResponse<List<SettlementModel>>>) requestBuilder.BuildRestResultFuncForMethod("ImportFailedSettlementsFromExcelAsync", new Type[] { typeof(List<SettlementModel>) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<PostEarningModel>> GetEarningDetailsPerPostAsync(Guid postId)
            {
                var arguments = new object[] { postId };
                return (Task<APIServiceResponse<PostEarningModel>>) requestBuilder.BuildRestResultFuncForMethod("GetEarningDetailsPerPostAsync", new Type[] { typeof(Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<List<InvitationRewardTransactionModel>>> GetInvitationRewardReportPerProfileAsync(Guid profileId)
            {
                // Per-profile invitation rewards come back as a plain list, while the statistics
                // call below takes a filter model and returns ReferralSummaryModel.
                var arguments = new object[] { profileId };
                return (Task<APIServiceResponse<List<InvitationRewardTransactionModel>>>) requestBuilder.BuildRestResultFuncForMethod("GetInvitationRewardReportPerProfileAsync", new Type[] { typeof(Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<ReferralSummaryModel>> GetInvitationRewardStatisticsAsync(GetInvitationRewardStatisticsFilterModel input)
            {
                var arguments = new object[] { input };
                return (Task<APIServiceResponse<ReferralSummaryModel>>) requestBuilder.BuildRestResultFuncForMethod("GetInvitationRewardStatisticsAsync", new Type[] { typeof(GetInvitationRewardStatisticsFilterModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<APIServiceResponse<IDto>> GrantRewardOnInviteAcceptanceAsync(RegistrationInvitationModel input)
            {
                var arguments = new object[] { input };
                return (Task<APIServiceResponse<IDto>>) requestBuilder.BuildRestResultFuncForMethod("GrantRewardOnInviteAcceptanceAsync", new Type[] { typeof(RegistrationInvitationModel) })(Client, arguments);
            }
        }

        /// <summary>
        /// Registers the client, so RestService.For hands it back.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void RegisterRefitClients()
        {
            // The lambda can construct the private nested class because it is written inside
            // Generated. That is how outside callers get an instance of a type they cannot name.
            RestService.RegisterGeneratedFactory<IWalletService>((client, requestBuilder) => new Generated.RenvalinServicesWalletServiceApplicationContractsIWalletService(client, requestBuilder));
        }
    }
}
