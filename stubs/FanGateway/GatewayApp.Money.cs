// Stand-in for the gateway's money routes: creators' subscription plans and subscribing (paid from
// the balance, for a month) or unsubscribing, milz sent between profiles, top-up packages and the
// store payments opened for them, bank accounts whose IBAN is checked (form, country and mod-97
// check digits) and looked up in the known banks, KYC details and their verification, the email
// code a withdrawal asks for (written to the log, where a real service would mail it), and
// withdrawals from the balance with the transaction history they make.
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Mvc;
using Renvalin.Domain.Shared;
using Renvalin.FanGateway.Contracts.Enums;
using Renvalin.FanGateway.Contracts.KYC.Requests;
using Renvalin.FanGateway.Contracts.KYC.Responses;
using Renvalin.FanGateway.Contracts.Subscription.Requests;
using Renvalin.FanGateway.Contracts.Subscription.Responses;
using Renvalin.FanGateway.Contracts.Wallet.Responses;
using Renvalin.Post.Shared;
using Renvalin.Services.SubscriptionsService.Application.Contracts.Responses;
using Renvalin.FanGateway.Contracts.Wallet.Requests;
using Renvalin.Services.KYCService.Domain.Shared;
using Renvalin.Services.WalletService.Application.Contracts.Responses;
using Renvalin.Services.WalletService.Domain.Shared;

namespace FanGateway;

public static partial class GatewayApp
{
    private static void MapMoney(WebApplication app, RouteGroupBuilder caller, GatewayState state, SignIn signIn)
    {
        var log = app.Services.GetRequiredService<ILoggerFactory>().CreateLogger("FanGateway.Money");
        var dollarRate = SharedConsts.SettingsConsts.CurrencyConsts.DollarExchangeRate;

        // Subscription plans: a creator's monthly price, and what subscribers get.
        caller.MapGet("/Subscription/GetBenefits", () => Ok(state.Benefits));
        caller.MapPost("/Subscription/CreateOrUpdateSubscriptionPlan", (HttpContext http, CreateOrUpdateSubscriptionPlanDto dto) => state.Locked(() =>
        {
            var me = Caller(http);
            if (!me.Celebrity)
                return Refused("Only a creator has a subscription plan.");
            if (dto.PricePerMonth is not >= 10)
                return Refused("The monthly price is at least 10 Milz.");
            me.SubscriptionPrice = dto.PricePerMonth;
            return Ok<object>(null);
        }));
        caller.MapGet("/Subscription/GetCreatorSubscriptionDetails/{profileId:guid}", (Guid profileId) => state.Locked(() =>
            state.FindAccount(profileId)?.SubscriptionPrice is int price
                ? Ok(new CreatorSubscriptionDetailsDto { PriceInMilz = price, PriceInUSD = price * dollarRate, Benefits = state.Benefits })
                : Refused("This creator has no subscription plan.")));
        caller.MapPost("/Subscription/TriggerSubscriptionInitiated", (HttpContext http, SubscribeUnsubscribeDto dto) => state.Locked(() =>
        {
            if (state.FindAccount(dto.CelebrityProfileId)?.SubscriptionPrice == null)
                return Refused("This creator has no subscription plan.");
            state.SubscriptionsInitiated.Add((Caller(http).ProfileId, dto.CelebrityProfileId, DateTime.UtcNow));
            return Ok<object>(null);
        }));
        caller.MapGet("/Subscription/GetChannelInfo", (HttpContext http, Guid celebrityProfileId) => state.Locked(() =>
        {
            var me = Caller(http);
            var creator = state.FindAccount(celebrityProfileId);
            if (creator == null)
                return Refused("No such profile.");
            var subscription = state.Subscriptions.FirstOrDefault(x => x.SubscriberId == me.ProfileId && x.ProfileId == creator.ProfileId && x.ExpiryDate > DateTime.UtcNow);
            return Ok(new ChannelInfoModel
            {
                IsFollower = state.IsFollowing(me.ProfileId, creator.ProfileId),
                IsFan = subscription != null,
                HasMemberships = creator.SubscriptionPrice != null,
                Subscription = subscription == null ? null : new SubscriptionDetailsModel
                {
                    ProfileId = creator.ProfileId,
                    ProfilePicture = creator.ProfilePicture,
                    Username = creator.UserName,
                    PricePerMonth = creator.SubscriptionPrice ?? 0,
                    AutoRenewal = subscription.AutoRenewal,
                    ExpiryDate = subscription.ExpiryDate,
                },
            });
        }));
        // Subscribing pays the creator's price from the balance for a month of its exclusive
        // posts; asked again by a subscriber, it stops the renewal, and the subscription runs, its
        // posts open, until it expires.
        caller.MapPost("/Subscription/SubscribeUnsubscribe", (HttpContext http, SubscribeUnsubscribeDto dto) => state.Locked(() =>
        {
            var me = Caller(http);
            var creator = state.FindAccount(dto.CelebrityProfileId);
            if (creator == null || creator == me)
                return Refused("No such creator to subscribe to.");
            if (state.Subscriptions.FirstOrDefault(x => x.SubscriberId == me.ProfileId && x.ProfileId == creator.ProfileId && x.ExpiryDate > DateTime.UtcNow) is { } subscription)
            {
                subscription.AutoRenewal = false;
                return Ok<object>(null);
            }
            if (creator.SubscriptionPrice is not int price)
                return Refused("This creator has no subscription plan.");
            if (!state.Transfer(me, creator, price))
                return Refused("The balance is short of the subscription price.");
            state.Subscriptions.Add(new Subscription { SubscriberId = me.ProfileId, ProfileId = creator.ProfileId, ExpiryDate = DateTime.UtcNow.AddMonths(1), Milz = price });
            state.Notify(creator.ProfileId, me, $"subscribed to you for {price} Milz.", RedirectionTypeEnum.Wallet, null);
            return Ok<object>(null);
        }));

        caller.MapPost("/Wallet/SendMLZ", (HttpContext http, SendMLZDto dto) => state.Locked(() =>
        {
            var me = Caller(http);
            var to = state.FindAccount(dto.ToProfileId);
            if (to == null || to == me)
                return Refused("Milz go to another profile.");
            if (!state.Transfer(me, to, dto.Amount))
                return Refused("The balance is short of the amount.");
            state.Notify(to.ProfileId, me, $"sent you {dto.Amount:0} Milz.", RedirectionTypeEnum.Wallet, null);
            return Ok<object>(null);
        }));

        // Top-up: a payment is opened for a store product at the package's MLZ value; the app then
        // reports what the store said, and only a successful purchase credits the balance.
        app.MapGet("/Settings/TopUpPackageBySource/{sourceId}", (Guid sourceId) =>
            state.TopUpPackages.TryGetValue(sourceId, out var package) ? Ok(package) : Refused("No top-up package for this store."));
        caller.MapPost("/Wallet/InAppTopUpWallet", (HttpContext http, InAppPaymentSessionInputDto dto) => state.Locked(() =>
        {
            var source = dto.Provider == Provider.Google ? SharedConsts.SettingsConsts.FundSourceConsts.GooglePayId : SharedConsts.SettingsConsts.FundSourceConsts.ApplePayId;
            var product = state.TopUpPackages.GetValueOrDefault(source)?.Values.FirstOrDefault(x => x.ProductId == dto.ProductId);
            if (product == null)
                return Refused("This product is not sold.");
            var payment = new Payment { Id = Guid.NewGuid(), ProfileId = Caller(http).ProfileId, ProductId = product.ProductId, MLZValue = product.MLZValue };
            state.Payments[payment.Id] = payment;
            return Ok(payment.Id);
        }));
        caller.MapPost("/Wallet/UpdatePaymentStatus", (HttpContext http, PaymentStatusInputDto dto) => state.Locked(() =>
        {
            var account = Caller(http);
            if (dto.PaymentId == null || !state.Payments.TryGetValue(dto.PaymentId.Value, out var payment) || payment.ProfileId != account.ProfileId)
                return Refused("No such payment.");
            if (payment.Status == PaymentStatus.Success)
                return Refused("This payment is already paid.");
            payment.Status = dto.Status;
            payment.TransactionIdentifier = dto.TransactionIdentifier ?? payment.TransactionIdentifier;
            payment.FailureReason = dto.FailureReason;
            if (payment.Status == PaymentStatus.Success)
            {
                account.Balance += payment.MLZValue;
                state.WalletTransactions.Add((account.ProfileId, new TransactionHistoryDto
                {
                    Amount = payment.MLZValue, TransactionType = TransactionType.TopUp, TransactionTypeText = "Top up",
                    CreatedDate = DateTime.UtcNow, Reference = payment.TransactionIdentifier,
                }));
            }
            return Ok<object>(null);
        }));

        // Bank accounts.
        caller.MapGet("/Wallet/GetIbanBankDetails", ([FromQuery] Guid countryId, [FromQuery] string iban) =>
        {
            var details = IbanBankDetails(state, countryId, iban);
            return details == null ? Refused("The IBAN is not valid.") : Ok(details);
        });
        caller.MapGet("/Wallet/GetPagedBankAccounts", (HttpContext http, [FromQuery] BankAccountStatusEnum? status, [FromQuery] int pageNumber, [FromQuery] int pageSize) => state.Locked(() =>
        {
            var profileId = Caller(http).ProfileId;
            // "Active" asks for the accounts not deactivated; another status, for those in it.
            var accounts = state.BankAccounts
                .Where(x => x.ProfileId == profileId && x.Active && (status == null || status == BankAccountStatusEnum.Active || x.Model.Status == status))
                .Select(x => x.Model).ToList();
            var items = accounts.Skip((int)Math.Min(int.MaxValue, (long)Math.Max(pageNumber - 1, 0) * pageSize)).Take(pageSize).ToList();
            return Ok(new { items, totalCount = accounts.Count });
        }));
        caller.MapPost("/Wallet/CreateOrUpdateBankAccount", (HttpContext http, CreateOrUpdateBankAccountInputDto dto) => state.Locked(() =>
        {
            var profileId = Caller(http).ProfileId;
            var details = IbanBankDetails(state, dto.CountryId, dto.IBAN);
            if (details == null)
                return Refused("The IBAN is not valid.");
            if (string.IsNullOrWhiteSpace(dto.AccountHolderName) || string.IsNullOrWhiteSpace(dto.SwiftCode) || dto.CurrencyId == Guid.Empty)
                return Refused("The account holder, SWIFT code and currency are needed.");
            var bankAccount = dto.Id is Guid id && id != Guid.Empty
                ? state.BankAccounts.FirstOrDefault(x => x.Model.Id == id && x.ProfileId == profileId && x.Active)
                : new BankAccount { ProfileId = profileId, Model = new BankAccountModel(Guid.NewGuid()) };
            if (bankAccount == null)
                return Refused("No such bank account.");
            if (!state.BankAccounts.Contains(bankAccount))
                state.BankAccounts.Add(bankAccount);
            if (dto.IsDefault)
                foreach (var other in state.BankAccounts.Where(x => x.ProfileId == profileId))
                    other.Model.IsDefault = false;
            var model = bankAccount.Model;
            model.IBAN = details.IBAN;
            model.BankName = details.BankName;
            model.AccountHolderName = dto.AccountHolderName;
            model.SwiftCode = dto.SwiftCode;
            model.BeneficiaryAddress = dto.BeneficiaryAddress;
            model.CountryId = dto.CountryId;
            model.CurrencyId = dto.CurrencyId;
            model.IsDefault = dto.IsDefault;
            // The IBAN and its bank have been checked: the account is confirmed for payouts.
            model.Status = BankAccountStatusEnum.Confirmed;
            return Ok<Guid?>(model.Id);
        }));
        caller.MapPost("/Wallet/DeactivateBankAccount", (HttpContext http, [FromQuery] Guid bankAccountId) => state.Locked(() =>
        {
            var bankAccount = state.BankAccounts.FirstOrDefault(x => x.Model.Id == bankAccountId && x.ProfileId == Caller(http).ProfileId && x.Active);
            if (bankAccount == null)
                return Refused("No such bank account.");
            bankAccount.Active = false;
            return Ok<object>(null);
        }));

        // KYC: the details are saved, then submitted for verification, which an adult passes.
        caller.MapPost("/KYC/SaveKycDetails", (HttpContext http, CreateKycDetailsInputDto dto) =>
        {
            if (dto.CountryId == Guid.Empty || dto.WorkStatusId == Guid.Empty || string.IsNullOrWhiteSpace(dto.City) || string.IsNullOrWhiteSpace(dto.Street))
                return Refused("The KYC details are not complete.");
            var account = Caller(http);
            account.KycDetails = dto;
            if (account.KycStatus != KYCStatusEnum.Verified)
                account.KycStatus = KYCStatusEnum.Incomplete;
            return Ok<object>(null);
        });
        caller.MapGet("/KYC/GetKycDetails", (HttpContext http) =>
        {
            var details = Caller(http).KycDetails;
            return details == null ? Refused("No KYC details are saved.") : Ok(new ProfileKycDetailsDto
            {
                CountryId = details.CountryId,
                MainCountryActivityId = details.MainCountryActivityId,
                WorkStatusId = details.WorkStatusId,
                City = details.City,
                Street = details.Street,
                Building = details.Building,
                Floor = details.Floor,
                PostalZipCode = details.PostalZipCode,
            });
        });
        caller.MapPost("/KYC/KycSubmitted", (HttpContext http) =>
        {
            var account = Caller(http);
            if (account.KycDetails == null)
                return Refused("No KYC details are saved.");
            if (account.KycDetails.DateOfBirth.Date <= DateTime.UtcNow.Date.AddYears(-18))
                account.KycStatus = KYCStatusEnum.Verified;
            else
            {
                account.KycStatus = KYCStatusEnum.Rejected;
                account.KycFailedAttempts++;
            }
            return Ok<object>(null);
        });
        caller.MapGet("/KYC/GetKycStatus", (HttpContext http) =>
            Ok(new KycStatusDto { ProfileId = Caller(http).ProfileId, Status = Caller(http).KycStatus }));
        caller.MapGet("/KYC/GetKYCFailedAttemptCount", (HttpContext http) => Ok<int?>(Caller(http).KycFailedAttempts));
        caller.MapGet("/KYC/GetAmlHitExists", (HttpContext http) => Ok(Caller(http).AmlHit));

        // A withdrawal to a confirmed bank account of a verified profile lowers the balance.
        caller.MapPost("/Wallet/RequestSettlement", (HttpContext http, RequestSettlementInputDto dto) => state.Locked(() =>
        {
            var me = Caller(http);
            var bankAccount = state.BankAccounts.FirstOrDefault(x => x.Model.Id == dto.BankAccountId && x.ProfileId == me.ProfileId && x.Active && x.Model.Status == BankAccountStatusEnum.Confirmed);
            if (bankAccount == null)
                return Refused("No confirmed bank account to pay to.");
            if (me.KycStatus != KYCStatusEnum.Verified || me.AmlHit)
                return Refused("The profile's identity is not verified.");
            // A stored amount of money keeps two decimals.
            var amount = Math.Round(dto.Amount, 2);
            if (amount <= 0 || amount > me.Balance)
                return Refused("The balance is short of the amount.");
            me.Balance -= amount;
            var settlement = new Settlement { ProfileId = me.ProfileId, BankAccountId = bankAccount.Model.Id, Amount = amount };
            state.Settlements.Add(settlement);
            state.WalletTransactions.Add((me.ProfileId, new TransactionHistoryDto
            {
                Amount = -amount, TransactionType = TransactionType.Withdraw, TransactionTypeText = "Withdraw",
                Name = bankAccount.Model.BankName, CreatedDate = settlement.Date, Reference = settlement.Id.ToString(),
            }));
            return Ok<object>(null);
        }));
        caller.MapGet("/Wallet/GetTransactionHistoryPaginatedList", (HttpContext http, [FromQuery] int pageNumber, [FromQuery] int pageSize) => state.Locked(() =>
        {
            var transactions = state.WalletTransactions.Where(x => x.ProfileId == Caller(http).ProfileId).Select(x => x.Transaction).OrderByDescending(x => x.CreatedDate).ToList();
            return Ok(new { items = transactions.Skip(Math.Max(pageNumber - 1, 0) * pageSize).Take(pageSize), totalCount = transactions.Count });
        }));

        // The code a withdrawal is confirmed with, checked by /User/VerifyRegistrationEmail.
        caller.MapPost("/User/RequestEmailOTP", (HttpContext http) =>
        {
            var email = Caller(http).Email;
            var code = RandomNumberGenerator.GetInt32(1_000_000).ToString("D6");
            lock (state.EmailCodes)
                state.EmailCodes[email] = code;
            log.LogInformation("Email code for {Email}: {Code}", email, code);
            return Ok<object>(null);
        });
    }

    /// <summary>
    /// The IBAN without spaces and the name of its bank, when it has an IBAN's form, belongs to the
    /// country, its check digits hold (mod 97 gives 1) and its bank is known; else null.
    /// </summary>
    public static IbanBankDetailsModel IbanBankDetails(GatewayState state, Guid countryId, string iban)
    {
        iban = (iban ?? "").Replace(" ", "").ToUpperInvariant();
        var country = state.Countries.FirstOrDefault(x => x.Id == countryId);
        if (country == null || !Regex.IsMatch(iban, "^[A-Z]{2}[0-9]{2}[A-Z0-9]{11,30}$") || !iban.StartsWith(country.ISOCode, StringComparison.OrdinalIgnoreCase))
            return null;
        var remainder = 0;
        foreach (var c in iban[4..] + iban[..4])
            remainder = char.IsDigit(c) ? (remainder * 10 + (c - '0')) % 97 : (remainder * 100 + (c - 'A' + 10)) % 97;
        var bank = state.Banks.FirstOrDefault(x => x.CountryCode == iban[..2] && iban[4..].StartsWith(x.Code));
        return remainder != 1 || bank == null ? null : new IbanBankDetailsModel { IBAN = iban, BankName = bank.Name };
    }
}
