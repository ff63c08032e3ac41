// Stand-in for the wallet, payment, subscription-plan and KYC services' data: each creator's
// subscription price and the benefits a subscriber gets, the banks IBANs are looked up in, the
// callers' bank accounts, the top-up packages of each store and the payments opened for them, the
// withdrawals asked for, the wallet transactions, and each account's KYC details and status.
using Renvalin.FanGateway.Contracts.Enums;
using Renvalin.FanGateway.Contracts.KYC.Requests;
using Renvalin.FanGateway.Contracts.Settings.Responses;
using Renvalin.FanGateway.Contracts.Subscription.Responses;
using Renvalin.FanGateway.Contracts.Wallet.Responses;
using Renvalin.Services.KYCService.Domain.Shared;
using Renvalin.Services.WalletService.Application.Contracts.Responses;

namespace FanGateway;

public partial class Account
{
    /// <summary>A creator's monthly subscription price in milz; null while it has no plan.</summary>
    public int? SubscriptionPrice { get; set; }
    public CreateKycDetailsInputDto KycDetails { get; set; }
    public KYCStatusEnum KycStatus { get; set; } = KYCStatusEnum.NotStarted;
    public int KycFailedAttempts { get; set; }
    public bool AmlHit { get; set; }
}

/// <summary>A bank, known by its code at the start of the IBAN's account part in its country.</summary>
public class Bank
{
    public string CountryCode { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
}

public class BankAccount
{
    public Guid ProfileId { get; set; }
    public bool Active { get; set; } = true;
    public BankAccountModel Model { get; set; }
}

/// <summary>A store purchase of a top-up package, opened before the store is asked.</summary>
public class Payment
{
    public Guid Id { get; set; }
    public Guid ProfileId { get; set; }
    public string ProductId { get; set; }
    public decimal MLZValue { get; set; }
    public PaymentStatus Status { get; set; } = PaymentStatus.Pending;
    public string TransactionIdentifier { get; set; }
    public string FailureReason { get; set; }
}

/// <summary>A withdrawal of milz to a bank account.</summary>
public class Settlement
{
    public Guid Id { get; set; } = Guid.NewGuid();
    public Guid ProfileId { get; set; }
    public Guid BankAccountId { get; set; }
    public decimal Amount { get; set; }
    public DateTime Date { get; set; } = DateTime.UtcNow;
}

public partial class GatewayState
{
    public List<BenefitDto> Benefits { get; set; } = new();

    /// <summary>The subscriptions a fan began (opened the drawer for): fan and creator.</summary>
    public List<(Guid FanId, Guid CreatorId, DateTime Date)> SubscriptionsInitiated { get; } = new();

    public List<Bank> Banks { get; set; } = new();

    /// <summary>Fund source id (the store) to its top-up package.</summary>
    public Dictionary<Guid, TopUpPackageDto> TopUpPackages { get; set; } = new();

    public List<BankAccount> BankAccounts { get; } = new();
    public Dictionary<Guid, Payment> Payments { get; } = new();
    public List<Settlement> Settlements { get; } = new();

    /// <summary>The top-ups, withdrawals and post purchases of each profile, as its transaction history lists them.</summary>
    public List<(Guid ProfileId, TransactionHistoryDto Transaction)> WalletTransactions { get; } = new();
}
