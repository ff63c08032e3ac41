// Stand-in for the gateway's services' data: accounts, profile settings and reference data, held
// in memory, read at start from the seed file named on the command line.
using System.Text.Json;
using System.Text.Json.Serialization;
using Renvalin.FanGateway.Contracts.Post.Responses;
using Renvalin.FanGateway.Contracts.Settings.Responses;
using Renvalin.Services.ProfileService.Domain.Shared;
using Renvalin.Services.SettingsService.Application.Contracts.AccountClosureReason.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.Country.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.Currency.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.Gender.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.InterestCategory.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.Responses;

namespace FanGateway;

public partial class Account
{
    public Guid ProfileId { get; set; } = Guid.NewGuid();
    public string Email { get; set; }
    public string Password { get; set; }
    public string UserName { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public bool Celebrity { get; set; }
    public bool AgreeTerms { get; set; }
    public bool ExternalLogin { get; set; }
    public string ProfilePicture { get; set; }
    public ProfileStatus ProfileStatus { get; set; } = ProfileStatus.Approved;
    public Guid? ClosureReasonId { get; set; }
}

public partial class GatewayState
{
    public static readonly JsonSerializerOptions Json = new(JsonSerializerDefaults.Web)
    {
        Converters = { new JsonStringEnumConverter(JsonNamingPolicy.CamelCase) },
    };

    public List<Account> Accounts { get; set; } = new();
    public AppSettingsDto AppSettings { get; set; } = new();
    public List<CountryModel> Countries { get; set; } = new();
    public List<GenderModel> Genders { get; set; } = new();
    public List<CurrencyModel> Currencies { get; set; } = new();
    public List<InterestCategoryModel> InterestCategories { get; set; } = new();
    public List<WorkStatusModel> WorkStatus { get; set; } = new();
    public List<AccountClosureReasonModel> AccountClosureReasons { get; set; } = new();
    public List<ReportingReasonDto> ReportingReasons { get; set; } = new();
    public List<LocalizationDto> Localizations { get; set; } = new();
    public Dictionary<Guid, string> GiftNotes { get; set; } = new();

    public static GatewayState Load(string seedFile) =>
        string.IsNullOrEmpty(seedFile) ? new GatewayState() : JsonSerializer.Deserialize<GatewayState>(File.ReadAllText(seedFile), Json);

    private readonly object gate = new();

    public Account FindAccount(string email, string password)
    {
        lock (gate)
            return Accounts.FirstOrDefault(x => string.Equals(x.Email, email, StringComparison.OrdinalIgnoreCase) && x.Password == password);
    }

    public Account FindAccount(Guid profileId)
    {
        lock (gate)
            return Accounts.FirstOrDefault(x => x.ProfileId == profileId);
    }

    public Account AddAccount(Account account)
    {
        lock (gate)
        {
            if (Accounts.Any(x => string.Equals(x.Email, account.Email, StringComparison.OrdinalIgnoreCase)))
                return null;
            Accounts.Add(account);
            return account;
        }
    }
}
