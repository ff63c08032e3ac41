/*
 * Declares the fan gateway's wallet operations as a Refit interface. Each method's Get or Post
 * attribute names a route under /Wallet, and Refit builds the HTTP request from that route and the
 * method's parameters. Reads use GET, so their Guid ids and input models travel as query
 * parameters. Changes such as funding, top-up, bank account edits and settlement use POST. Most
 * results arrive wrapped in APIServiceResponse, but FundWalletAsync returns a bare Task. The
 * interface covers cards, balance, transfers, payment status, transaction history, income reports,
 * bank accounts, purchasers and IBAN lookup.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Refit;
using Requests = Renvalin.FanGateway.Contracts.Wallet.Requests;
using Responses = Renvalin.FanGateway.Contracts.Wallet.Responses;

namespace FanGateway.Contracts.Wallet
{
    /// <summary>
    /// IFanAPI inherits this interface. The route that is sent comes from each attribute, not from
    /// the C# method name.
    /// </summary>
    public interface IWalletAPI
        : IAPIService
    {
        /// <summary>
        /// No parameter identifies a profile, so the caller does not choose whose wallets are
        /// listed.
        /// </summary>
        [Get("/Wallet/GetProfileWallets")]
        Task<APIServiceResponse<IEnumerable<Renvalin.Services.WalletService.Application.Contracts.Responses.WalletModel>>> GetProfileWalletsAsync();

        /// <summary>
        /// With GET and no placeholder for id in the route, Refit appends the Guid as a query
        /// parameter, so a call with id g requests /Wallet/GetCard?id=g.
        /// </summary>
        [Get("/Wallet/GetCard")]
        Task<APIServiceResponse<Renvalin.Services.WalletService.Application.Contracts.Responses.CardModel>> GetCardAsync(Guid id);

        /// <summary>
        /// Takes a WalletService request model directly, unlike SendMLZAsync and the other methods
        /// that take gateway DTOs.
        /// </summary>
        [Post("/Wallet/CreateOrUpdateCard")]
        Task<APIServiceResponse<Guid>> CreateOrUpdateCardAsync(Renvalin.Services.WalletService.Application.Contracts.Requests.CreateOrUpdateCardModel input);

        /// <summary>
        /// Returns a bare Task, so callers learn only whether the call completed or threw; there is
        /// no APIServiceResponse to inspect.
        /// </summary>
        [Post("/Wallet/FundWallet")]
        Task FundWalletAsync(Renvalin.Services.WalletService.Application.Contracts.Requests.FundWalletModel input);

        [Post("/Wallet/SendMLZ")]
        Task<APIServiceResponse<IDto>> SendMLZAsync(Renvalin.FanGateway.Contracts.Wallet.Requests.SendMLZDto input);

        /// <summary>
        /// The balance type comes from the Profile.Responses contracts, not from the wallet
        /// contracts.
        /// </summary>
        [Get("/Wallet/GetBalance")]
        Task<APIServiceResponse<Renvalin.FanGateway.Contracts.Profile.Responses.BalanceDto>> GetBalanceAsync();

        [Post("/Wallet/InAppTopUpWallet")]
        Task<APIServiceResponse<Guid>> InAppTopUpWalletAsync(Renvalin.FanGateway.Contracts.Wallet.Requests.InAppPaymentSessionInputDto input);

        [Post("/Wallet/UpdatePaymentStatus")]
        Task<APIServiceResponse<IDto>> UpdatePaymentStatusAsync(Renvalin.FanGateway.Contracts.Wallet.Requests.PaymentStatusInputDto input);

        /// <summary>
        /// This GET takes a complex input, so Refit sends the model's public properties as
        /// query-string pairs. The result is a single page inside PagingResponseDto.
        /// </summary>
        [Get("/Wallet/GetTransactionHistoryPaginatedList")]
        Task<APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Responses.TransactionHistoryDto>>> GetTransactionHistoryPaginatedListAsync(Renvalin.Services.WalletService.Application.Contracts.Requests.TransactionHistoryListInputModel input);

        [Get("/Wallet/GetIncomeReport")]
        Task<APIServiceResponse<Renvalin.FanGateway.Contracts.Wallet.Responses.IncomeDetailedReportDto>> GetIncomeReportAsync();

        #region BankAccount

        /// <summary>
        /// The resulting id is a nullable Guid here, while InAppTopUpWalletAsync and
        /// CreateOrUpdateCardAsync return a non-nullable Guid.
        /// </summary>
        [Post("/Wallet/CreateOrUpdateBankAccount")]
        Task<APIServiceResponse<Guid?>> CreateOrUpdateBankAccountAsync(Requests.CreateOrUpdateBankAccountInputDto input);

        /// <summary>
        /// This POST's only input is the account Guid, and the route has no placeholder for it.
        /// </summary>
        [Post("/Wallet/DeactivateBankAccount")]
        Task<APIServiceResponse<IDto>> DeactivateBankAccountAsync(Guid bankAccountId);

        [Get("/Wallet/GetBankAccountById")]
        Task<APIServiceResponse<Responses.BankAccountDto>> GetBankAccountByIdAsync(Guid bankAccountId);

        /// <summary>
        /// The paged list returns WalletService BankAccountModel items, while
        /// GetBankAccountByIdAsync returns the gateway's own BankAccountDto.
        /// </summary>
        [Get("/Wallet/GetPagedBankAccounts")]
        Task<APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.WalletService.Application.Contracts.Responses.BankAccountModel>>> GetPagedBankAccountsAsync(Requests.BankAccountsListInputDto input);

        #endregion BankAccount

        #region Fan side

        [Get("/Wallet/GetPurchasersList")]
        Task<APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Responses.ContentPurchaserDto>>> GetPurchasersListAsync(Requests.ContentPurchaserListInputDto input);

        /// <summary>
        /// This is a GET with an IbanValidationInputDto, so the DTO's properties go into the query
        /// string.
        /// </summary>
        [Get("/Wallet/GetIbanBankDetails")]
        Task<APIServiceResponse<Renvalin.Services.WalletService.Application.Contracts.Responses.IbanBankDetailsModel>> GetIbanBankDetailsAsync(Requests.IbanValidationInputDto input);

        /// <summary>
        /// Requests a settlement from the creator's balance to bank account.
        /// </summary>
        [Post("/Wallet/RequestSettlement")]
        Task<APIServiceResponse<IDto>> RequestSettlementAsync(Requests.RequestSettlementInputDto input);

        #endregion Fan side
    }
}
