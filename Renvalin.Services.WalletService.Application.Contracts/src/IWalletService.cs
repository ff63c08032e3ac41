/*
 * Declares a typed HTTP client for a wallet service, built with Refit, which generates the
 * implementation at runtime from the route attributes on each method. Calls cover wallet balances,
 * top-ups and payments, adjustments, bank accounts, settlements, accounting exports, chart data
 * and points distributions. Most calls return the server's reply wrapped in APIServiceResponse. A
 * few return a bare Task, so callers get no response body from them. The interface holds no state,
 * so calls can be made in any order and carry only what their parameters supply.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Renvalin.Domain.Shared;
using Refit;
using Renvalin.Domain.Shared.Base;
using Renvalin.Services.WalletService.Application.Contracts;
using Renvalin.Services.WalletService.Application.Contracts.Requests;
using Renvalin.Services.WalletService.Application.Contracts.Responses;
using Renvalin.Domain.Shared.APIService;
using System.Collections.Generic;

namespace Renvalin.Services.WalletService.Application.Contracts
{
    /// <summary>
    /// Each method stands for exactly one HTTP request. Route segments in braces are filled from
    /// the parameter of the same name, so renaming a parameter without changing its placeholder
    /// breaks URL building. A single complex argument on a POST is sent as the request body.
    /// </summary>
    public interface IWalletService
    {
        /// <summary>
        /// Returns an IDto payload rather than an identifier, so callers learn whether the call
        /// succeeded but get no new record id back.
        /// </summary>
        [Post("/api/walletservice/subscription/create")]
        Task<APIServiceResponse<IDto>> CreateSubscriptionTransactionAsync(CreateSubscriptionTransactionModel input);

        /// <summary>
        /// Takes the same input model as SaveAdjustmentTransactionAsync but posts to the create
        /// route and returns the new transaction's Guid. The save variant returns an IDto instead.
        /// </summary>
        [Post("/api/walletservice/adjustment/create")]
        Task<APIServiceResponse<Guid>> CreateAdjustmentTransactionAsync(CreateAdjustmentTransactionModel input);

        [Post("/api/walletservice/adjustment/save")]
        Task<APIServiceResponse<IDto>> SaveAdjustmentTransactionAsync(CreateAdjustmentTransactionModel input);

        /// <summary>
        /// Takes a different model from create and save, UpdateRequestedTransactionModel, so
        /// updating an existing adjustment request is a separate contract from creating one.
        /// </summary>
        [Post("/api/walletservice/adjustment/update")]
        Task<APIServiceResponse<IDto>> UpdateAdjustmentTransactionAsync(UpdateRequestedTransactionModel input);

        /// <summary>
        /// Takes no arguments, so nothing in this call chooses which wallet the details come from;
        /// the server decides that.
        /// </summary>
        [Get("/api/walletservice/wallet/getdetails")]
        Task<APIServiceResponse<WalletDetailsModel>> GetWalletDetailsAsync();

        /// <summary>
        /// Paging input is PagingDto&lt;IDto&gt;, so only paging values travel in the body, with no
        /// typed filter. The projected-income call below uses the same shape.
        /// </summary>
        [Post("/api/walletservice/wallet/getavailableincomelist")]
        Task<APIServiceResponse<PagingResponseDto<AvailableIncomeTransactionModel>>> GetAvailableIncomeTransactionsAsync(PagingDto<IDto> input);

        [Post("/api/walletservice/wallet/getprojectedincomelist")]
        Task<APIServiceResponse<PagingResponseDto<ProjectedIncomeTransactionModel>>> GetProjectedIncomeTransactionsAsync(PagingDto<IDto> input);

        /// <summary>
        /// One route covers both insert and update. The Guid returned is the id of the card the
        /// server stored.
        /// </summary>
        [Post("/api/walletservice/card/createorupdate")]
        Task<APIServiceResponse<Guid>> CreateOrUpdateCardAsync(CreateOrUpdateCardModel input);

        [Get("/api/walletservice/wallet/getprofilewallets")]
        Task<APIServiceResponse<IEnumerable<WalletModel>>> GetProfileWalletsAsync();

        [Get("/api/walletservice/card/getbyid/{id}")]
        Task<APIServiceResponse<CardModel>> GetCardAsync(Guid id);

        /// <summary>
        /// Returns a bare Task, so no response payload reaches the caller. Refit still reports a
        /// non-success status by throwing ApiException.
        /// </summary>
        [Post("/api/walletservice/wallet/fund")]
        Task FundWalletAsync(FundWalletModel input);

        [Post("/api/walletservice/wallet/sendmlz")]
        Task<APIServiceResponse<IDto>> SendMLZAsync(SendMLZModel input);

        [Get("/api/walletservice/wallet/getbalance")]
        Task<APIServiceResponse<BalanceModel>> GetBalanceAsync();

        [Post("/api/walletservice/nft/create")]
        Task<APIServiceResponse<IDto>> CreateNFTSaleTransactionAsync(CreateNFTSaleTransactionModel input);

        /// <summary>
        /// Card top-up returns a string. In-app top-up below returns a Guid, so the two flows hand
        /// back different kinds of result.
        /// </summary>
        [Post("/api/walletservice/walletpayment/topup")]
        Task<APIServiceResponse<string>> TopUpWalletAsync(PaymentSessionInputModel input);
        [Post("/api/walletservice/walletpayment/inapptopup")]
        Task<APIServiceResponse<Guid>> InAppTopUpWalletAsync(InAppPaymentSessionInputModel input);

        [Post("/api/walletservice/walletpayment/updatepaymentstatus")]
        Task<APIServiceResponse<IDto>> UpdatePaymentStatusAndHistoryAsync(PaymentStatusInputModel input);

        /// <summary>
        /// Named for Stripe webhooks but declared as an ordinary POST client call. Like
        /// FundWalletAsync, it yields no response body.
        /// </summary>
        [Post("/api/walletservice/walletpayment/updatepaymentstatusbysessionid")]
        Task StripeWebhookHandlerAsync(StripeWebhookInputModel input);

        /// <summary>
        /// The paged payments list and ExportPaymentsAsync take the same PaymentsListInputModel.
        /// The same filter therefore drives both the on-screen page and the exported byte array.
        /// </summary>
        [Post("/api/walletservice/walletpayment/paymentslist")]
        Task<APIServiceResponse<PaymentsListResultModel>> GetPaymentsPaginatedListAsync(PaymentsListInputModel input);

        [Post("/api/walletservice/walletpayment/export")]
        Task<APIServiceResponse<byte[]>> ExportPaymentsAsync(PaymentsListInputModel input);


        [Post("/api/walletservice/paymenthistory/paymenthistorylist")]
        Task<APIServiceResponse<PagingResponseDto<PaymentHistoryModel>>> GetPaymentHistoryPaginatedListAsync(PaymentHistoryListInputModel input);

        /// <summary>
        /// Every argument is a path segment. Amount and vesting flag travel in the URL on a GET, so
        /// no body is sent, and the bool is written into the path as text.
        /// </summary>
        [Get("/api/walletservice/wallet/awardmlz/{profileId}/{mlzAmount}/{isVested}")]
        Task AwardMLZ(Guid profileId, int mlzAmount, bool isVested);

        [Post("/api/walletservice/walletpayment/refundpayment")]
        Task<APIServiceResponse<IDto>> RefundPaymentAsync(WalletRefundInputModel input);

        [Post("/api/walletservice/transaction/contentpurchase/create")]
        Task<APIServiceResponse<Guid>> CreateContentPurchaseTransactionAsync(CreateContentPurchaseTransactionModel input);

        [Post("/api/walletservice/transactionhistory/transactionhistorylist")]
        Task<APIServiceResponse<PagingResponseDto<TransactionHistoryModel>>> GetTransactionHistoryPaginatedListAsync(TransactionHistoryListInputModel input);

        [Post("/api/walletservice/adjustmenttransactionhistory/transactionhistorylist")]
        Task<APIServiceResponse<AdjustmentListResultModel>> GetAdjustmentTransactionsPaginatedListAsync(AdjustmentTransactionListInputModel input);

        [Post("/api/walletservice/adjustmentrequests/adjustmentrequestslist")]
        Task<APIServiceResponse<PagingResponseDto<AdjustmentRequestListResultModel>>> GetAdjustmentRequestsPaginatedListAsync(AdjustmentRequestListInputModel input);

        /// <summary>
        /// Returns an InternalTransactionModel rather than just an id, so callers get the created
        /// transaction's details in one round trip.
        /// </summary>
        [Post("/api/walletservice/transactionhistory/createinternaltransactionbytype")]
        Task<APIServiceResponse<InternalTransactionModel>> CreateInternalTransactionByTypeAsync(CreateTransacionByTypeModel input);

        /// <summary>
        /// POST route with only value-type parameters, so Refit sends profileId and the optional
        /// date bounds as query string values. Null dates are left out of the query.
        /// </summary>
        [Post("/api/walletservice/wallet/getincomereport")]
        Task<APIServiceResponse<IncomeDetailedReportModel>> GetIncomeReportAsync(Guid profileId, DateTime? fromDate, DateTime? toDate);

        [Post("/api/walletservice/wallet/gettopearningpostsincomereport")]
        Task<APIServiceResponse<List<PostIncomeReportModel>>> GetTopEarningPostsIncomeReportAsync(Guid profileId, int topPostsNumber, DateTime? fromDate, DateTime? toDate);

        /// <summary>
        /// topCountriesNumber fills the path, while the optional date range goes in the query. The
        /// categories call below has the same layout and the same EarningCountryChartDataModel
        /// return type.
        /// </summary>
        [Get("/api/walletservice/wallet/gettopearningcountrieschartdata/{topCountriesNumber}")]
        Task<APIServiceResponse<EarningCountryChartDataModel>> GetTopEarningCountriesChartDataAsync(int topCountriesNumber, DateTime? fromDate, DateTime? toDate);

        [Get("/api/walletservice/wallet/gettopearningcategorieschartdata/{topCategoriesNumber}")]
        Task<APIServiceResponse<EarningCountryChartDataModel>> GetTopEarningCategoriesChartDataAsync(int topCategoriesNumber, DateTime? fromDate, DateTime? toDate);

        /// <summary>
        /// Like the other chart calls, it is parameterised only by an optional date range, so
        /// passing both dates as null leaves the period entirely to the server.
        /// </summary>
        [Get("/api/walletservice/walletpayment/gettopupproviderschartdata")]
        Task<APIServiceResponse<TopUpProvidersChartDataModel>> GetTopUpProvidersChartDataAsync(DateTime? fromDate, DateTime? toDate);

        [Get("/api/walletservice/wallet/gettotaltransactions")]
        Task<APIServiceResponse<List<GenericPlotChartDataModel>>> GetTotalTransactionsAsync(DateTime? fromDate, DateTime? toDate);

        [Get("/api/walletservice/wallet/gettotalrevenuechartdata")]
        Task<APIServiceResponse<List<IncomeChartDataModel>>> GetTotalRevenueChartDataAsync(Guid profileId, DateTime? fromDate, DateTime? toDate);

        [Get("/api/walletservice/wallet/getoverallcelebritiesrevenuecharts")]
        Task<APIServiceResponse<DetailedIncomeChartDataModel>> GetOverallCelebritiesRevenueChartsDataAsync(DateTime? fromDate, DateTime? toDate);

        [Get("/api/walletservice/wallet/getfeesrevenuecharts")]
        Task<APIServiceResponse<DetailedIncomeChartDataModel>> GetFeesRevenueChartsDataAsync(DateTime? fromDate, DateTime? toDate);

        [Get("/api/walletservice/wallet/getearningcreatorschartdata")]
        Task<APIServiceResponse<List<GenericPlotChartDataModel>>> GetEarningCreatorsChartDataAsync(DateTime? fromDate, DateTime? toDate);

        [Get("/api/walletservice/wallet/gettransactinguserschartdata")]
        Task<APIServiceResponse<List<GenericPlotChartDataModel>>> GetTransactingUsersChartDataAsync(DateTime? fromDate, DateTime? toDate);

        [Get("/api/walletservice/wallet/getinvitationrewardchartdata")]
        Task<APIServiceResponse<InvitationRewardChartModel>> GetInvitationRewardChartDataAsync(DateTime? fromDate, DateTime? toDate);

        /// <summary>
        /// Sends a POST with no body and no arguments. The route spells the method's due date as
        /// "dueday", so the two names cannot be matched by text.
        /// </summary>
        [Post("/api/walletservice/wallet/releaseholdtobalanceondueday")]
        Task<APIServiceResponse<IDto>> ReleaseHoldToBalanceOnDueDate();

        /// <summary>
        /// Result is Guid? so the payload may carry no id; callers must handle null before using
        /// it.
        /// </summary>
        [Post("/api/walletservice/banking/account/create")]
        Task<APIServiceResponse<Guid?>> CreateOrUpdateBankAccountAsync(CreateOrUpdateBankAccountInputModel input);

        /// <summary>
        /// Deactivation is a POST keyed only by the path id, with no body. Status changes with a
        /// body go through UpdateBankAccountStatusAsync.
        /// </summary>
        [Post("/api/walletservice/banking/account/disable/{bankAccountId}")]
        Task<APIServiceResponse<IDto>> DeactivateBankAccountAsync(Guid bankAccountId);

        [Get("/api/walletservice/banking/account/byid/{bankAccountId}")]
        Task<APIServiceResponse<BankAccountModel>> GetBankAccountByIdAsync(Guid bankAccountId);

        [Post("/api/walletservice/banking/account/paged")]
        Task<APIServiceResponse<PagingResponseDto<BankAccountModel>>> GetPagedBankAccountsAsync(BankAccountsListInputModel input);


        [Post("/api/walletservice/banking/account/updatestatus")]
        Task<APIServiceResponse<IDto>> UpdateBankAccountStatusAsync(UpdateBankAccountStatusInputModel input);

        [Post("/api/walletservice/content-purchasers/list")]
        Task<APIServiceResponse<PagingResponseDto<ContentPurchaserModel>>> GetPurchasersListAsync(ContentPurchaserListInputModel input);

        /// <summary>
        /// Each export call puts a single DateTime into the path and returns the file content as a
        /// byte array inside the response wrapper.
        /// </summary>
        [Get("/api/walletservice/export/export-accounting-transactions/{date}")]
        Task<APIServiceResponse<byte[]>> ExportAccountingTransactionsAsync(DateTime date);

        [Get("/api/walletservice/export/export-grouped-accounting-transactions/{date}")]
        Task<APIServiceResponse<byte[]>> ExportGroupedAccountingTransactionsAsync(DateTime date);

        [Get("/api/walletservice/export/export-grouped-load-transactions/{date}")]
        Task<APIServiceResponse<byte[]>> ExportGroupedLoadTransactionsAsync(DateTime date);

        [Get("/api/walletservice/export/export-grouped-award-transactions/{date}")]
        Task<APIServiceResponse<byte[]>> ExportGroupedAwardTransactionsAsync(DateTime date);

        [Get("/api/walletservice/export/export-grouped-invoices/{date}")]
        Task<APIServiceResponse<byte[]>> ExportGroupedInvoicesAsync(DateTime date);

        [Get("/api/walletservice/export/export-grouped-bills/{date}")]
        Task<APIServiceResponse<byte[]>> ExportGroupedBillsAsync(DateTime date);

        [Get("/api/walletservice/export/export-released-subscription-invoices/{date}")]
        Task<APIServiceResponse<byte[]>> ExportReleasedSubscriptionInvoicesAsync(DateTime date);

        [Get("/api/walletservice/export/export-released-subscription-bills/{date}")]
        Task<APIServiceResponse<byte[]>> ExportReleasedSubscriptionBillsAsync(DateTime date);

        /// <summary>
        /// The reference is a free-form string placed in the path. Refit URL-escapes it, so
        /// reserved characters still reach the server as one segment.
        /// </summary>
        [Get("/api/walletservice/transaction/getbyreference/{reference}")]
        Task<APIServiceResponse<TransactionHistoryModel>> GetTransactionByReferenceAsync(string reference);

        [Post("/api/walletservice/banking/account/get-iban-bank-details")]
        Task<APIServiceResponse<IbanBankDetailsModel>> GetIbanBankDetailsAsync(IbanValidationInputModel input);

        [Post("/api/walletservice/payments/settlement-request")]
        Task<APIServiceResponse<IDto>> RequestSettlementAsync(RequestSettlementInputModel input);

        [Post("/api/walletservice/settlements/list")]
        Task<APIServiceResponse<SettlementsListResultModel>> GetSettlementsPaginatedListAsync(SettlementsListInputModel input);

        [Get("/api/walletservice/export/export-settlement-requests/{date}")]
        Task<APIServiceResponse<byte[]>> ExportSettlementRequestsAsync(DateTime date);

        [Get("/api/walletservice/export/export-account-closure-amounts/{date}")]
        Task<APIServiceResponse<byte[]>> ExportAccountClouserAmountsAsync(DateTime date);

        [Get("/api/walletservice/export/export-system-wallet-balances/{date}")]
        Task<APIServiceResponse<byte[]>> ExportSystemWalletBalancesAsync(DateTime date);

        /// <summary>
        /// Delete and recover for a user wallet are GET requests keyed only by profileId, with no
        /// body.
        /// </summary>
        [Get("/api/walletservice/management/userwallet/delete/{profileId}")]
        Task<APIServiceResponse<IDto>> ManageDeletedUserWalletAsync(Guid profileId);

        [Get("/api/walletservice/management/userwallet/recover/{profileId}")]
        Task<APIServiceResponse<IDto>> RecoverAccountAsync(Guid profileId);

        [Post("/api/walletservice/settlements/update-status")]
        Task<APIServiceResponse<IDto>> UpdateSettlementStatusAsync(UpdateSettlementStatusInputModel input);

        /// <summary>
        /// Posts to the same route as GetTransactionHistoryPaginatedListAsync but reads the reply
        /// as TransactionHistoryWithAmountsModel. profileId is not a route placeholder, so it is
        /// sent outside the path while the input model forms the body.
        /// </summary>
        [Post("/api/walletservice/transactionhistory/transactionhistorylist")]
        Task<APIServiceResponse<TransactionHistoryWithAmountsModel>> GetTransactionByProfileHistoryPaginatedListAsync(Guid profileId, TransactionHistoryListInputModel input);

        [Post("/api/walletservice/wallet/gettopnpayingcountries")]
        Task<APIServiceResponse<CountriesIncomeReportModel>> GetTopPayingNCountriesAsync(Guid profileId, int topCountriesNumber, DateTime? fromDate, DateTime? toDate);

        [Post("/api/walletservice/campaigns/distribution/generate")]
        Task<APIServiceResponse<DistributionModel>> GeneratePointsDistributionAsync(GeneratePointsDistributionInputModel input);

        [Post("/api/walletservice/campaigns/distribution/list")]
        Task<APIServiceResponse<PagingResponseDto<PointsDistributionModel>>> GetPagedDistributionsAsync(PointsDistributionListInputModel input);

        /// <summary>
        /// distributionId fills the path and the paging input is the body. The batch-transactions
        /// call below follows the same pattern, one level down.
        /// </summary>
        [Post("/api/walletservice/campaigns/distribution/{distributionId}/batches/list")]
        Task<APIServiceResponse<PagingResponseDto<DistributionBatchModel>>> GetPagedDistributionBatchesAsync(Guid distributionId, DistributionBatchListInputModel input);

        [Post("/api/walletservice/campaigns/distribution/batches/{batchId}/transactions/list")]
        Task<APIServiceResponse<PagingResponseDto<BatchTransactionModel>>> GetPagedBatchTransactionsAsync(Guid batchId, BatchTransactionListInputModel input);

        /// <summary>
        /// Posts with no body; the batch to release is identified only by the batchId segment.
        /// </summary>
        [Post("/api/walletservice/campaigns/distribution/{batchId}/release-transactions")]
        Task<APIServiceResponse<IDto>> DistributeBatchTransactionsAsync(Guid batchId);

        [Post("/api/walletservice/campaigns/distribution/update-status")]
        Task<APIServiceResponse<IDto>> UpdatePointsDistributionStatusAsync(UpdatePointsDistributionStatusModel input);

        /// <summary>
        /// Sends a list of SettlementModel as the body and receives a list of the same type back.
        /// </summary>
        [Post("/api/walletservice/settlements/import-failed-from-excel")]
        Task<APIServiceResponse<List<SettlementModel>>> ImportFailedSettlementsFromExcelAsync(List<SettlementModel> input);

        [Get("/api/walletservice/posts/getearningdetails/{postId}")]
        Task<APIServiceResponse<PostEarningModel>> GetEarningDetailsPerPostAsync(Guid postId);

        [Get("/api/walletservice/referral/getcelebrityinvitationsrewards/{profileId}")]
        Task<APIServiceResponse<List<InvitationRewardTransactionModel>>> GetInvitationRewardReportPerProfileAsync(Guid profileId);

        [Post("/api/walletservice/referral/getinvitationrewardstatistics")]
        Task<APIServiceResponse<ReferralSummaryModel>> GetInvitationRewardStatisticsAsync(GetInvitationRewardStatisticsFilterModel input);

        /// <summary>
        /// Takes the whole RegistrationInvitationModel as the body, so the server gets the
        /// invitation details needed to grant the reward.
        /// </summary>
        [Post("/api/walletservice/referral/grantrewardoninviteacceptance")]
        Task<APIServiceResponse<IDto>> GrantRewardOnInviteAcceptanceAsync(RegistrationInvitationModel input);
    }
}
