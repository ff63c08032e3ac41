/*
 * Runs an in-app wallet top-up page. It asks the platform store (Google Play products on Android,
 * App Store products otherwise) for prices, joins them with the server's MLZ value for each
 * product, and takes a chosen product through a store purchase while reporting each step to the
 * server. LoadTopupPackages fills MLZProductDic and Packages, and PurchaseAsync later reads
 * MLZProductDic with SelectedPackageProductId, so packages must be loaded and a product chosen
 * first. A server payment session is always opened before the store purchase, and later status
 * updates refer to its id. Each store call connects and disconnects CrossInAppBilling.Current
 * around its own work.
 */
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.Enums;
using Renvalin.FanGateway.Contracts.Settings.Responses;
using Renvalin.FanGateway.Contracts.Wallet.Requests;
using Renvalin.FanGateway.Contracts.Wallet.Responses;
using Renvalin.FanGateway.Contracts.Wallet.Requests;
using Renvalin.Shared;
using Renvalin.Components.Alert;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Renvalin.Shared.Resources;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using Plugin.InAppBilling;
using Microsoft.AspNetCore.Components.Forms;
using Renvalin.Services.SettingsService.Application.Contracts.Country.Responses;
using Renvalin.Pages.Maui.Profile;
using System.Threading.Tasks;
using static Plugin.InAppBilling.CrossInAppBilling;
using System.Linq;
using static Renvalin.Domain.Shared.SharedConsts;

namespace Renvalin.Pages.Maui.Wallet;


[Microsoft.AspNetCore.Components.RouteAttribute("/top-up")]
public partial class TopUp
{
    [Inject]
    private ILogger<TopUp> _logger { get; set; }

    private IJSObjectReference? module;

    [Inject]
    ISettingsProvider settingsProvider { get; set; }
    [Inject]
    private IStringLocalizer<Texts> Localizer { get; set; }

    bool ShowBalance = false;
    bool ShowAllTransactions = false;
    bool PendingTransactions = false;
    string PendingTransactionsAmount = "+50 MILZ";

    IEnumerable<CountryModel> Countries = Array.Empty<CountryModel>();

    /// <summary>
    /// Chip options for the fixed amounts. SelectChip reads this list, so it must be assigned
    /// before any chip is selected.
    /// </summary>
    private List<TopUpOption> TopUpValues;
    /// <summary>
    /// Store product id picked by the user. PurchaseAsync reads it and resets it to empty in both
    /// of its finally blocks, so every purchase needs a fresh selection.
    /// </summary>
    private string SelectedPackageProductId = "";
    List<TransactionHistoryDto> Transactions = new List<TransactionHistoryDto>();
    bool ViewMore = false;
    /// <summary>
    /// Maps a store product id to the MLZ value the server assigns to it. LoadTopupPackages fills
    /// it, and PurchaseAsync reads it to set the amount of the payment session.
    /// </summary>
    Dictionary<string, decimal> MLZProductDic = new();

    /// <summary>
    /// Cached package list. LoadTopupPackages returns early once this holds at least one value, so
    /// the store and the server are queried only until the first load succeeds.
    /// </summary>
    TopUpPackageDto? Packages;

    int pageWidth;
    int pageHeight;
    /// <summary>
    /// True while PurchaseAsync runs. It is set before the first await and cleared in the outer
    /// finally, so it resets on every exit path.
    /// </summary>
    bool sending;

    /// <summary>
    /// Builds Packages from two sources: store prices from GetProducts and MLZ values from the
    /// server for the platform's fund source. Every store product must have a server entry. A
    /// missing id makes the dictionary lookup throw KeyNotFoundException, the inner catch absorbs
    /// it, and Packages stays null so a later call tries again.
    /// </summary>
    private async void LoadTopupPackages()
    {
        await ToggleLoading.InvokeAsync(true);

        try
        {
            try
            {
                if (Packages != null && Packages.Values.Count != 0)
                    return;

                // The fund source picks which server-side package list is returned, and it must
                // match the store that GetProducts queries below.
                Guid fundSourceId = deviceInfo.IsAndroid ? SettingsConsts.FundSourceConsts.GooglePayId : SettingsConsts.FundSourceConsts.ApplePayId;

                var products = (await GetProducts());
                var package = await fanAPI.GetTopUpPackageBySourceAsync(fundSourceId);
                // ToDictionary throws on a duplicate ProductId in the server response, and the
                // inner catch absorbs that too.
                MLZProductDic = package.Result.Values.ToDictionary(x => x.ProductId, x => x.MLZValue);
                // The list comes from the store products, not from the server values, so a server
                // product that the store does not return is left out. Values are sorted by
                // ascending store price.
                Packages = new TopUpPackageDto
                {
                    Id = Guid.NewGuid(),
                    EffectiveDate = DateTime.UtcNow,
                    Values = products.Select(x => new ProductMLZValueDto
                    {
                        ProductId = x.ProductId,
                        MLZValue = MLZProductDic[x.ProductId],
                        Price = x.Price,
                        CurrencyCode = x.CurrencyCode,
                    }).OrderBy(x=>x.Price).ToList(),
                    FundSourceName = deviceInfo.IsAndroid ? "Google Play" : "Apple Pay"
                };

                // The method is started without being awaited, so the component needs an explicit
                // re-render to show the packages once they arrive.
                StateHasChanged();
            }
            catch (Exception ex)
            {
                
            }
        }
        finally
        {
            // This runs on every path, the early return included, so the loading indicator this
            // method turned on is always turned off.
            await ToggleLoading.InvokeAsync(false);
        }
    }

    /// <summary>
    /// Cascaded callback that shows or hides a loading indicator. It is invoked around the package
    /// load and during initialization.
    /// </summary>
    [CascadingParameter] protected EventCallback<bool> ToggleLoading { get; set; }
    [CascadingParameter] protected EventCallback<string> ToggleNav { get; set; }
    /// <summary>
    /// Invoked after every purchase attempt, successful or not, from PurchaseAsync's outer finally.
    /// </summary>
    [Parameter] public EventCallback OnTopUp { get; set; }
    private decimal BalanceInMilz { get; set; }
    private decimal BalanceInUSD { get; set; }
    private decimal VestedBalanceInMilz { get; set; }
    private decimal VestedBalanceInUSD { get; set; }

    /// <summary>
    /// Called from JavaScript through interop. It stores the reported page size and re-renders so
    /// the markup can use the new dimensions.
    /// </summary>
    [JSInvokable]
    public void SetPageDimensions(int width, int height)
    {
        pageWidth = width;
        pageHeight = height;
        StateHasChanged();
    }

    [Microsoft.AspNetCore.Components.InjectAttribute]
    IJSRuntime JS { get; set; }
    [Microsoft.AspNetCore.Components.InjectAttribute] IMyDeviceInfo deviceInfo { get; set; }
    [Microsoft.AspNetCore.Components.InjectAttribute] UserProvider userProvider { get; set; }
    [Microsoft.AspNetCore.Components.InjectAttribute] IFanAPI fanAPI { get; set; }


    /// <summary>
    /// LoadTopupPackages returns at its first await, so this finally switches loading off while the
    /// load may still be running. The load's own finally switches it off again when it ends.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        try
        {
            await ToggleLoading.InvokeAsync(true);
            LoadTopupPackages();
        }
        catch (Exception ex)
        {
        }
        finally
        {
            await ToggleLoading.InvokeAsync(false);
        }
    }


    
    /// <summary>
    /// Connects to the store, fetches in-app product details for the platform's product id list,
    /// and maps them to Item. It returns null when the connection fails or any exception is caught.
    /// </summary>
    public async Task<IEnumerable<Item>> GetProducts()
    {
        var billing = CrossInAppBilling.Current;

        try
        {
            var connected = await billing.ConnectAsync(true);
            if (!connected)
                return null;
            // The projection is lazy, but it works on store results that have already been
            // fetched, so enumerating it after the disconnect below needs no connection.
            var items = (await billing.GetProductInfoAsync(Plugin.InAppBilling.ItemType.InAppPurchase, deviceInfo.IsAndroid ? SettingsConsts.GooglePlayConsts.InAppProducts: SettingsConsts.AppStoreConsts.InAppProducts)).Select(x =>
            {
                // Price is converted from micros: a MicrosPrice of 4990000 becomes 4990000 /
                // 1000000 = 4.99. Name drops a fixed suffix from the store title and appends the
                // localized price.
                return new Item
                {
                    Name = $"{x.Name.Replace(" (com.companyname.maui.renvalin_inappbilling (unreviewed))", "")} - {x.LocalizedPrice}",
                    ProductId = x.ProductId,
                    Price = (decimal)x.MicrosPrice / 1000000,
                    CurrencyCode = x.CurrencyCode
                };
            });

            return items;
        }
        catch (InAppBillingPurchaseException purchaseEx)
        {
        }
        catch (Exception ex)
        {
        }
        finally
        {
            // Runs on every path, including the successful return, so the billing connection never
            // stays open after this method.
            await billing.DisconnectAsync();
        }

        return null;
    }

    /// <summary>
    /// Purchase flow: connect, open a server payment session for the selected product's MLZ amount,
    /// buy the product as a consumable, then report the outcome. A null purchase is reported as
    /// Rejected. A returned purchase is first reported as Pending, and then as Success if its state
    /// is Purchased.
    /// </summary>
    public async Task PurchaseAsync()
    {
        sending = true;
        StateHasChanged();

        try
        {
            try
            {
                _logger.LogInformation($"Purchase started for product {SelectedPackageProductId}");
                var billing = CrossInAppBilling.Current;
                var paymentSessionId = Guid.Empty;

                try
                {

                    // If the connection fails, this return still runs both finally blocks, so
                    // OnTopUp is invoked and sending is cleared.
                    var connected = await billing.ConnectAsync(true);
                    if (!connected)
                        return;
                    // An empty or unknown SelectedPackageProductId throws KeyNotFoundException
                    // here. The general catch handles it, and no status is sent because no session
                    // exists yet.
                    decimal mlzUnit = MLZProductDic[SelectedPackageProductId];
          

                    // The session is opened before the store purchase so that every later status
                    // update, including failures, can refer to its id.
                    var paymentSessionResponse = await fanAPI.InAppTopUpWalletAsync(new InAppPaymentSessionInputDto
                    {
                        Amount = mlzUnit,
                        ProductId = SelectedPackageProductId,
                        Provider = deviceInfo.IsAndroid ? Provider.Google : Provider.Apple
                    });

                    if (paymentSessionResponse.IsSuccess)
                    {
                        // The id is stored in paymentSessionId so the catch blocks below can
                        // report against the session once it exists.
                        paymentSessionId = paymentSessionResponse.Result;
                        var purchase = await billing.PurchaseAsync(SelectedPackageProductId, ItemType.InAppPurchaseConsumable);

                        if (purchase == null)
                        {
                            await fanAPI.UpdatePaymentStatusAsync(new PaymentStatusInputDto
                            {
                                PaymentId = paymentSessionResponse.Result,
                                FailureReason = "The store returned no purchase.",
                                Status = PaymentStatus.Rejected
                            });
                        }
                        else
                        {
                            // Pending is recorded with the store transaction id before the state
                            // is checked, so the server knows the transaction even when the
                            // purchase is not complete.
                            await fanAPI.UpdatePaymentStatusAsync(new PaymentStatusInputDto
                            {
                                PaymentId = paymentSessionResponse.Result,
                                TransactionIdentifier = purchase.TransactionIdentifier,
                                Status = PaymentStatus.Pending
                            });

                            if (purchase.State == PurchaseState.Purchased)
                            {
                                var updateStatusResponse = await fanAPI.UpdatePaymentStatusAsync(new PaymentStatusInputDto
                                {
                                    PaymentId = paymentSessionResponse.Result,
                                    TransactionIdentifier = purchase.TransactionIdentifier,
                                    Status = PaymentStatus.Success
                                });

                                // Only on iOS, and only after the server accepts the Success
                                // update, is the purchase finalized with the store, passing the
                                // product id and the transaction id.
                                if (updateStatusResponse.IsSuccess && deviceInfo.IsiOS)
                                    await Plugin.InAppBilling.CrossInAppBilling.Current.FinalizePurchaseAsync(new[] { purchase.ProductId, purchase.TransactionIdentifier });
                            }

                        }

                    }

                }
                catch (InAppBillingPurchaseException purchaseEx)
                {
                    // Failures before a session was created send no update, because there is no
                    // payment id to report against.
                    if (paymentSessionId != Guid.Empty)
                    {
                        switch (purchaseEx.PurchaseError)
                        {
                            case PurchaseError.AppStoreUnavailable:
                                {
                                    var response = await fanAPI.UpdatePaymentStatusAsync(new PaymentStatusInputDto
                                    {
                                        PaymentId = paymentSessionId,
                                        FailureReason = purchaseEx.Message,
                                        Status = PaymentStatus.Rejected
                                    });
                                    break;
                                }
                            case PurchaseError.BillingUnavailable:
                                {
                                    var response = await fanAPI.UpdatePaymentStatusAsync(new PaymentStatusInputDto
                                    {
                                        PaymentId = paymentSessionId,
                                        FailureReason = purchaseEx.Message,
                                        Status = PaymentStatus.Rejected
                                    });
                                    break;
                                }
                            case PurchaseError.PaymentInvalid:
                                {
                                    var response = await fanAPI.UpdatePaymentStatusAsync(new PaymentStatusInputDto
                                    {
                                        PaymentId = paymentSessionId,
                                        FailureReason = purchaseEx.Message,
                                        Status = PaymentStatus.Rejected
                                    });
                                    break;
                                }
                            case PurchaseError.PaymentNotAllowed:
                                {
                                    var response = await fanAPI.UpdatePaymentStatusAsync(new PaymentStatusInputDto
                                    {
                                        PaymentId = paymentSessionId,
                                        FailureReason = purchaseEx.Message,
                                        Status = PaymentStatus.Rejected
                                    });
                                    break;
                                }
                            // A user cancellation is the one store error reported as ConsumeFailed
                            // instead of Rejected. Every error case passes the exception message
                            // as the reason.
                            case PurchaseError.UserCancelled:
                                {
                                    var response = await fanAPI.UpdatePaymentStatusAsync(new PaymentStatusInputDto
                                    {
                                        PaymentId = paymentSessionId,
                                        FailureReason = purchaseEx.Message,
                                        Status = PaymentStatus.ConsumeFailed
                                    });
                                    break;
                                }
                            default:
                                {
                                    var response = await fanAPI.UpdatePaymentStatusAsync(new PaymentStatusInputDto
                                    {
                                        PaymentId = paymentSessionId,
                                        FailureReason = purchaseEx.Message,
                                        Status = PaymentStatus.Rejected
                                    });
                                    break;
                                }
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Any other error after the session exists marks the payment Rejected with the
                    // exception message.
                    if (paymentSessionId != Guid.Empty)
                    {
                        var response = await fanAPI.UpdatePaymentStatusAsync(new PaymentStatusInputDto
                        {
                            PaymentId = paymentSessionId,
                            FailureReason = ex.Message,
                            Status = PaymentStatus.Rejected
                        });
                    }
                }
                finally
                {
                    // Clearing the selection here and disconnecting ensures the next attempt
                    // starts from a new choice and a new connection.
                    SelectedPackageProductId = "";
                    await billing.DisconnectAsync();
                }
            }
            catch (Exception ex)
            {
            }
        }
        finally
        {
            SelectedPackageProductId = "";

            sending = false;
            // Tells the parent that the attempt ended, whatever its outcome, so it can refresh
            // balance or history.
            await OnTopUp.InvokeAsync();
        }
    }


    /// <summary>
    /// Builds the six fixed amount chips and fills each one's USDAmount through ConvertToUSD; for
    /// example, "500" gives 45.00.
    /// </summary>
    private List<TopUpOption> InitializeTopUpValues()
    {
        var values = new List<TopUpOption>
            {
                 new TopUpOption { Amount = "100" },
                 new TopUpOption { Amount = "200" },
                 new TopUpOption { Amount = "300" },
                 new TopUpOption { Amount = "500" },
                 new TopUpOption { Amount = "1000" },
                 new TopUpOption { Amount = "3000" },
            };

        foreach (var value in values)
        {
            value.USDAmount = ConvertToUSD(value.Amount);
        }

        return values;
    }

    /// <summary>
    /// One selectable amount chip. Amount is kept as a string and parsed only when it is converted.
    /// </summary>
    public class TopUpOption
    {
        public string Amount { get; set; }
        public decimal USDAmount { get; set; }
        public bool Selected { get; set; } = false;
    }

    public class ProductPrice
    {
        public string ProductId { get; set; }
        public decimal Price { get; set; }
    }

    /// <summary>
    /// Keeps a single selection by clearing every chip before marking the given one. If TopUpValues
    /// is null, the loop throws NullReferenceException.
    /// </summary>
    public void SelectChip(TopUpOption option)
    {

        foreach (var value in TopUpValues)
        {
            value.Selected = false;
        }

        option.Selected = true;
    }

    /// <summary>
    /// Multiplies the parsed amount by 0.09, so "100" gives 9.00 and "3000" gives 270.00.
    /// decimal.Parse uses the current culture and throws FormatException on non-numeric text.
    /// </summary>
    public decimal ConvertToUSD(string amount)
    {
        return decimal.Parse(amount) * 0.09M;
    }

    public enum UsertypeEnum
    {
        Creator,
        Regular
    }


    /// <summary>
    /// Sends an alert message with HideAlert set over the default WeakReferenceMessenger, so any
    /// recipient registered for ShowAlertMessage can dismiss its alert.
    /// </summary>
    private void HideAlert()
    {
        WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject { HideAlert = true }));
    }



    /// <summary>
    /// Store product as GetProducts returns it. Price is in major currency units, already divided
    /// from micros, and LoadTopupPackages sorts packages by it.
    /// </summary>
    public class Item
    {
        public string Name { get; set; }
        public string ProductId { get; set; }
        public decimal Price { get; set; }
        public string CurrencyCode { get; set; }
    }
}
