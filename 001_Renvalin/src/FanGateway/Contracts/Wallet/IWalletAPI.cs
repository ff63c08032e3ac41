using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Renvalin.Domain.Shared;
using Renvalin.Domain.Shared.APIService;
using Requests = Renvalin.FanGateway.Contracts.Wallet.Requests;
using Responses = Renvalin.FanGateway.Contracts.Wallet.Responses;

namespace FanGateway.Contracts.Wallet
{
    /// <summary>
    /// Wallet, bank account, purchaser and settlement calls. IFanAPI inherits this, so every member
    /// here must also get an implementation in the generated client.
    /// </summary>
    public interface IWalletAPI
        : IAPIService
    {
        /// <summary>
        /// Returns all wallets in one call with no paging input.
        /// </summary>
        Task<APIServiceResponse<IEnumerable<Responses.WalletDto>>> GetProfileWalletsAsync();

        Task<APIServiceResponse<Responses.CardDto>> GetCardAsync(Guid id);

        /// <summary>
        /// A bare Task carries no response body, so the caller only learns whether the call failed,
        /// not any result.
        /// </summary>
        Task FundWalletAsync(Requests.FundWalletDto input);

        Task<APIServiceResponse<IDto>> SendMLZAsync(Millon.FanGateway.Contracts.Wallet.Requests.SendMLZDto input);

        Task<APIServiceResponse<Renvalin.FanGateway.Contracts.Profile.Responses.BalanceDto>> GetBalanceAsync();

        /// <summary>
        /// Returns a Guid rather than IDto, so the top-up result can be referred to by that id in
        /// later calls.
        /// </summary>
        Task<APIServiceResponse<Guid>> InAppTopUpWalletAsync(Renvalin.FanGatewayGateway.Contracts.Wallet.Requests.InAppPaymentSessionInputDto input);

        Task<APIServiceResponse<IDto>> UpdatePaymentStatusAsync(Renvalin.FanGateway.Contracts.Wallet.Requests.PaymentStatusInputDto input);

        Task<APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Responses.TransactionHistoryDto>>> GetTransactionHistoryPaginatedListAsync(Renvalin.FanGateway.Contracts.Wallet.Requests.TransactionHistoryListInputDto input);

        Task<APIServiceResponse<Renvalin.FanGateway.Contracts.Wallet.Responses.IncomeDetailedReportDto>> GetIncomeReportAsync();

        #region BankAccount

        /// <summary>
        /// The nullable Guid lets the result carry no id as well as an id.
        /// </summary>
        Task<APIServiceResponse<Guid?>> CreateOrUpdateBankAccountAsync(Requests.CreateOrUpdateBankAccountInputDto input);

        Task<APIServiceResponse<IDto>> DeactivateBankAccountAsync(Guid bankAccountId);

        Task<APIServiceResponse<Responses.BankAccountDto>> GetBankAccountByIdAsync(Guid bankAccountId);

        /// <summary>
        /// The page items are BankAccountModel from the wallet service contracts, not this
        /// gateway's BankAccountDto used by GetBankAccountByIdAsync.
        /// </summary>
        Task<APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Renvalin.Services.WalletService.Application.Contracts.Responses.BankAccountModel>>> GetPagedBankAccountsAsync(Requests.BankAccountsListInputDto input);

        #endregion BankAccount

        #region Fan side

        Task<APIServiceResponse<Renvalin.Domain.Shared.Base.PagingResponseDto<Responses.ContentPurchaserDto>>> GetPurchasersListAsync(Requests.ContentPurchaserListInputDto input);

        /// <summary>
        /// Takes an input DTO instead of a raw string, so new lookup fields can be added without
        /// changing this signature.
        /// </summary>
        Task<APIServiceResponse<Responses.IbanBankDetailsDto>> GetIbanBankDetailsAsync(Requests.IbanValidationInputDto input);

        /// <summary>
        /// Requests a settlement from the creator's balance to bank account.
        /// </summary>
        Task<APIServiceResponse<IDto>> RequestSettlementAsync(Requests.RequestSettlementInputDto input);

        #endregion Fan side
    }
}
