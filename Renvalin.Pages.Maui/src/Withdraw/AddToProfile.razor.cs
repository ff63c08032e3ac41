/*
 * Lets the user fill in address and work details, validating each field as it changes, and saves
 * them as KYC details before moving to the personal-info page. On start it loads the country,
 * gender and work-status lists, then the profile (whose gender and country IDs are matched against
 * those lists for display names), then any KYC details already stored, copying both into the form
 * fields. Each change handler parses its input into a field and runs that field's validator, which
 * writes or clears a localized message in ValidationErrors under the field's name. Saving builds a
 * CreateKycDetailsInputDto from the fields; failures are reported through WeakReferenceMessenger
 * alerts, and every remote step brackets its work with the ToggleLoading callback.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Renvalin.Shared;
using Renvalin.Components.Alert;
using Renvalin.FanGateway.Contracts;
using Renvalin.FanGateway.Contracts.KYC.Requests;
using Renvalin.Shared.History;
using Renvalin.Shared.Resources;
using Plugin.InAppBilling;
using System.Globalization;
using System.Text.RegularExpressions;
using FanGateway.Contracts.Profile;
using Renvalin.Services.ProfileService.Application.Contracts.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.Country.Responses;
using Renvalin.Services.SettingsService.Application.Contracts.Gender.Responses;
using Microsoft.Extensions.Logging;
using Renvalin.Services.SettingsService.Application.Contracts.WorkStatus.Responses;

namespace Renvalin.Pages.Maui.Withdraw
{
    [Route("/add-to-ptofile")]
    public partial class AddToProfile : ComponentBase
    {
        #region Inject
        [Inject] private ILogger<Withdraw> _logger { get; set; } = default!;
        [Inject] private IJSRuntime JS { get; set; } = default!;
        [Inject] private HistoryState historyState { get; set; } = default!;
        [Inject] private NavigationManager Navigation { get; set; } = default!;
        [Inject] private IStringLocalizer<Texts> Localizer { get; set; } = default!;
        /// <summary>
        /// Source of the country, gender and work-status lists used to fill the pickers and to
        /// resolve names from the profile's IDs.
        /// </summary>
        [Inject] private ISettingsProvider settingsProvider { get; set; } = default!;
        /// <summary>
        /// Remote API for reading the profile and KYC details and for saving KYC details.
        /// </summary>
        [Inject] private IFanAPI fanAPI { get; set; } = default!;
        #endregion

        #region Variables


        /// <summary>
        /// Supplied by an ancestor component; each load or save invokes it with true before its
        /// remote calls and with false in its finally block, so it is reset even when a call
        /// throws.
        /// </summary>
        [CascadingParameter]
        protected EventCallback<bool> ToggleLoading { get; set; }
        [Parameter]
        public EventCallback OnBackClick { get; set; }
        /// <summary>
        /// Starts as an empty profile keyed by Guid.Empty, so it is never null before LoadProfile
        /// replaces it.
        /// </summary>
        private ProfileDto Profile = new ProfileDto(Guid.Empty);
        /// <summary>
        /// Maps a field name such as "City" or "Postal" to the localized message for that field; a
        /// missing key means no message is shown.
        /// </summary>
        private Dictionary<string, string> ValidationErrors = new Dictionary<string, string>();
        /// <summary>
        /// Guid.Empty means no work status is selected; ValidateStatus rejects it.
        /// </summary>
        public Guid Status { get; set; } = Guid.Empty;
        public Guid CountryActivity { get; set; } = Guid.Empty;
        public Guid Country { get; set; } = Guid.Empty;
        public string City { get; set; } = "";

        /// <summary>
        /// Display name resolved from Profile.CountryId; stays empty if the ID is not in Countries.
        /// </summary>
        private string countryName { get; set; } = "";
        private string genderString { get; set; } = "";
        private IEnumerable<CountryModel> Countries = new CountryModel[] { };
        private IEnumerable<GenderModel> Genders = new GenderModel[] { };
        private IEnumerable<WorkStatusModel> WorkStatus = new WorkStatusModel[] { };


        /// <summary>
        /// &amp;&amp; binds tighter than ||, so the explicit default UI culture wins when set and
        /// the thread's current UI culture is used only when it is null; for example a default of
        /// "ar-EG" gives "ar", while no default and a current culture of "en-US" gives "en".
        /// </summary>
        private string language = CultureInfo.DefaultThreadCurrentUICulture == null && CultureInfo.CurrentUICulture.Name.StartsWith("ar") || (CultureInfo.DefaultThreadCurrentUICulture != null && CultureInfo.DefaultThreadCurrentUICulture.Name.StartsWith("ar")) ? "ar" : "en";
        #endregion

        #region Methods
        protected override async Task OnInitializedAsync()
        {
            // LoadProfile runs first, and LoadKyc's values then overwrite the form fields that the
            // profile did not set.
            await LoadProfile();
            await LoadKyc();
        }


        private async Task LoadProfile()
        {
            await ToggleLoading.InvokeAsync(true);
            try
            {
                // The lists must be loaded before the profile, because the gender and country
                // names are looked up in them by ID.
                await LoadCountriesAndGenders();
                var response = await fanAPI.GetProfileAsync();

                if (response.IsSuccess)
                {
                    Profile = response.Result;
                    FatherName = Profile.FatherName;
                    DateOfBirth = Profile.DateOfBirth;
                    // FirstOrDefault returns null when the ID has no match, and the name is then
                    // left at its previous value.
                    var gender = Genders.FirstOrDefault(g => g.Id == Profile.GenderId);
                    if (gender != null)
                    {
                        genderString = gender.Name;
                    }

                    var country = Countries.FirstOrDefault(g => g.Id == Profile.CountryId);
                    if (country != null)
                    {
                        countryName = country.Name;
                    }
                }

            }
            catch (Exception e)
            {
            }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
            }
        }

        private async Task LoadKyc()
        {
            await ToggleLoading.InvokeAsync(true);
            try
            {

                var response = await fanAPI.GetKycDetailsAsync();
                // Fields are copied only when IsSuccess is true, so after a failed call the form
                // keeps its defaults or the values set earlier.
                var model = response.Result;

                if (response.IsSuccess)
                {
                    Country = model.CountryId;
                    CountryActivity = model.MainCountryActivityId;
                    City = model.City;
                    Street = model.Street;
                    Floor = model.Floor;
                    Postal = model.PostalZipCode;
                    Status = model.WorkStatusId;
                    Building = model.Building;
                }

            }
            catch (Exception e)
            {
            }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
            }
        }

        /// <summary>
        /// Sends the form as new KYC details; on success it records the current page and opens the
        /// personal-info page, and on any failure it shows the same red alert.
        /// </summary>
        private async Task SaveKycAndNavigateToVerifi()
        {
            await ToggleLoading.InvokeAsync(true);
            try
            {
                var model = new CreateKycDetailsInputDto();
                model.FatherName = FatherName;
                // If DateOfBirth is null, .Value throws InvalidOperationException, which the catch
                // below turns into the save-problem alert.
                model.DateOfBirth = DateOfBirth.Value;
                model.WorkStatusId = Status;
                model.CountryId = Country;
                model.MainCountryActivityId = CountryActivity;
                model.Building = Building;
                model.City = City;
                model.Street = Street;
                model.Floor = Floor;
                model.PostalZipCode = Postal;
                var response = await fanAPI.SaveKycDetailsAsync(model);

                if (response.IsSuccess)
                {
                    ShowCountryOfResidence = false;
                    // The current path, relative to the base URI, is pushed before navigating so
                    // that it can be returned to later.
                    historyState.PushPage(Navigation.ToBaseRelativePath(Navigation.Uri));
                    Navigation.NavigateTo("/kyc-personal-info", replace: false);
                }
                else
                    WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject()
                        {
                            AlertMessage = Localizer["Alert.ProblemSavingKyc"],
                            IconToShow = Icon.Alert,
                            IsRedBackground = true
                        }
                    ));
            }
            catch (Exception e)
            {
                // The same alert as the unsuccessful-response branch, so a thrown exception and a
                // rejected save look identical to the user.
                WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject()
                    {
                        AlertMessage = Localizer["Alert.ProblemSavingKyc"],
                        IconToShow = Icon.Alert,
                        IsRedBackground = true
                    }
                ));
            }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
            }
        }

        private async Task LoadCountriesAndGenders()
        {
            await ToggleLoading.InvokeAsync(true);
            try
            {
                // The three lists are fetched one after another; if one throws, the lists after it
                // keep their previous values.
                Countries = await settingsProvider.GetCountries();
                Genders = await settingsProvider.GetGenders();
                WorkStatus = await settingsProvider.GetWorkStatus();
            }
            catch (Exception e)
            {
            }
            finally
            {
                await ToggleLoading.InvokeAsync(false);
            }
        }

        private async Task GoBack()
        {
            await OnBackClick.InvokeAsync();
        }

        private void DateOfBirthChange(ChangeEventArgs args)
        {
            // An empty value means the user cleared the date, so the date becomes null.
            // The input sends yyyy-MM-dd, so it is parsed with the invariant culture.
            if (!string.IsNullOrEmpty(args.Value.ToString()))
                DateOfBirth = Convert.ToDateTime(args.Value.ToString(), CultureInfo.InvariantCulture);
            else
                DateOfBirth = null;

            ValidateDateOfBirth(showValidation: true);
        }

        private void FatherNameChange(ChangeEventArgs args)
        {
            FatherName = args.Value.ToString();
            ValidateFatherName(showValidation: true);
        }


        private void StatusChange(ChangeEventArgs args)
        {
            // A null value maps to Guid.Empty, which ValidateStatus treats as "not selected".
            if (args.Value == null)
                Status = Guid.Empty;
            else
                Status = Guid.Parse(args.Value.ToString());

            ValidateStatus(showValidation: true);
        }

        private void CountryActivityChange(ChangeEventArgs args)
        {
            // A null value maps to Guid.Empty, which ValidateCountryActivity treats as "not
            // selected".
            if (args.Value == null)
                CountryActivity = Guid.Empty;
            else
                CountryActivity = Guid.Parse(args.Value.ToString());

            ValidateCountryActivity(showValidation: true);
        }

        private void CountryChange(ChangeEventArgs args)
        {
            // A null value maps to Guid.Empty, which ValidateCountry treats as "not selected".
            if (args.Value == null)
                Country = Guid.Empty;
            else
                Country = Guid.Parse(args.Value.ToString());

            ValidateCountry(showValidation: true);
        }

        private void CityChange(ChangeEventArgs args)
        {
            City = args.Value.ToString();
            ValidateCity(showValidation: true);
        }

        private void StreetChange(ChangeEventArgs args)
        {
            Street = args.Value.ToString();
            ValidateStreet(showValidation: true);
        }

        private void BuildingChange(ChangeEventArgs args)
        {
            Building = args.Value.ToString();
            ValidateBuilding(showValidation: true);
        }

        private void FloorChange(ChangeEventArgs args)
        {
            Floor = args.Value.ToString();
            ValidateFloor(showValidation: true);
        }

        private void PostalChange(ChangeEventArgs args)
        {
            Postal = args.Value.ToString();
            ValidatePostal(showValidation: true);
        }

        /// <summary>
        /// Each validator returns whether its field is acceptable; showValidation controls only
        /// whether a failure writes a message into ValidationErrors, so passing false gives a
        /// silent check.
        /// </summary>
        private bool ValidateDateOfBirth(bool showValidation = false)
        {
            if (DateOfBirth == null)
            {
                if (showValidation)
                    ValidationErrors["DateOfBirth"] = Localizer["AddToProfile.FieldIsRequired"];
                return false;
            }

            // Only this validator clears its entry conditionally; the others below remove their
            // key on success whatever showValidation is.
            if (showValidation)
                ValidationErrors.Remove("DateOfBirth");
            return true;
        }

        private bool ValidateFatherName(bool showValidation = false)
        {
            if (string.IsNullOrEmpty(FatherName))
            {
                if (showValidation)
                    ValidationErrors["FatherName"] = Localizer["AddToProfile.FieldIsRequired"];
                return false;
            }
            // Requires a leading letter, then letters, digits or dots, with no ".." anywhere and
            // no trailing dot; for example "j.smith" passes, while "1abc", "a..b" and "abc." fail
            // with the format message.
            if (!Regex.IsMatch(FatherName, @"^(?!.*\.\.)(?!.*\.$)[a-zA-Z][a-zA-Z0-9.]{0,}$"))
            {
                if (showValidation)
                    ValidationErrors["FatherName"] = Localizer["AddToProfile.UsernameFormatAlert"];
                return false;
            }

            ValidationErrors.Remove("FatherName");
            return true;
        }

        private bool ValidateStatus(bool showValidation = false)
        {
            if (Status == Guid.Empty)
            {
                if (showValidation)
                    ValidationErrors["Status"] = Localizer["AddToProfile.FieldIsRequired"];
                return false;
            }

            ValidationErrors.Remove("Status");
            return true;
        }

        private bool ValidateCountryActivity(bool showValidation = false)
        {
            if (CountryActivity == Guid.Empty)
            {
                if (showValidation)
                    ValidationErrors["CountryActivity"] = Localizer["AddToProfile.FieldIsRequired"];
                return false;
            }

            ValidationErrors.Remove("CountryActivity");
            return true;
        }

        private bool ValidateCountry(bool showValidation = false)
        {
            if (Country == Guid.Empty)
            {
                if (showValidation)
                    ValidationErrors["Country"] = Localizer["AddToProfile.FieldIsRequired"];
                return false;
            }

            ValidationErrors.Remove("Country");
            return true;
        }

        private bool ValidateCity(bool showValidation = false)
        {
            if (string.IsNullOrEmpty(City))
            {
                if (showValidation)
                    ValidationErrors["City"] = Localizer["AddToProfile.FieldIsRequired"];
                return false;
            }

            // Letters and digits only, with no spaces; "NewYork" passes and "New York" fails with
            // the alphanumeric message.
            if (!Regex.IsMatch(City, @"^[a-zA-Z0-9]+$"))
            {
                if (showValidation)
                    ValidationErrors["City"] = Localizer["AddToProfile.AlphanumericOnly"];
                return false;
            }

            // Checked after the character rule, so a 51-character alphanumeric name gets the
            // length message and a 51-character name with a space gets the alphanumeric one.
            if (City.Length > 50)
            {
                if (showValidation)
                    ValidationErrors["City"] = Localizer["AddToProfile.MaxLengthExceeded"];
                return false;
            }

            ValidationErrors.Remove("City");
            return true;
        }

        private bool ValidateStreet(bool showValidation = false)
        {
            if (string.IsNullOrEmpty(Street))
            {
                if (showValidation)
                    ValidationErrors["Street"] = Localizer["AddToProfile.FieldIsRequired"];
                return false;
            }

            // Unlike City, a space is allowed here, so "Main Street 5" passes.
            if (!Regex.IsMatch(Street, @"^[a-zA-Z0-9 ]+$"))
            {
                if (showValidation)
                    ValidationErrors["Street"] = Localizer["AddToProfile.AlphanumericOnly"];
                return false;
            }

            if (Street.Length > 50)
            {
                if (showValidation)
                    ValidationErrors["Street"] = Localizer["AddToProfile.MaxLengthExceeded"];
                return false;
            }

            ValidationErrors.Remove("Street");
            return true;
        }

        private bool ValidateBuilding(bool showValidation = false)
        {
            if (string.IsNullOrEmpty(Building))
            {
                if (showValidation)
                    ValidationErrors["Building"] = Localizer["AddToProfile.FieldIsRequired"];
                return false;
            }

            // Building has no character rule, only the required and 50-character limits.
            if (Building.Length > 50)
            {
                if (showValidation)
                    ValidationErrors["Building"] = Localizer["AddToProfile.MaxLengthExceeded"];
                return false;
            }

            ValidationErrors.Remove("Building");
            return true;
        }

        private bool ValidateFloor(bool showValidation = false)
        {
            // Floor and Postal are checked only for being non-empty.
            if (string.IsNullOrEmpty(Floor))
            {
                if (showValidation)
                    ValidationErrors["Floor"] = Localizer["AddToProfile.FieldIsRequired"];
                return false;
            }

            ValidationErrors.Remove("Floor");
            return true;
        }

        private bool ValidatePostal(bool showValidation = false)
        {
            if (string.IsNullOrEmpty(Postal))
            {
                if (showValidation)
                    ValidationErrors["Postal"] = Localizer["AddToProfile.FieldIsRequired"];
                return false;
            }

            ValidationErrors.Remove("Postal");
            return true;
        }

        private bool showEditProfile = false;

        private bool ShowWorkStatus = false;

        private bool ShowCountryOfResidence = false;

        private void ShowEditProfile()
        {
            showEditProfile = true;
        }

        /// <summary>
        /// Hides the edit view and reloads the profile only when the editor reports changes.
        /// </summary>
        private async void BackFromEdit(bool madeChanges)
        {
            showEditProfile = false;
            if (madeChanges)
            {
                await LoadProfile();
            }
        }

        private void ShowAlert(string title, string message, Icon iconToShow)
        {
            // Alerts go through the default WeakReferenceMessenger as a ShowAlertMessage, so this
            // component does not hold a reference to whatever displays them.
            WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject()
            {
                AlertMessage = message,
                AlertTitle = title,
                IconToShow = iconToShow,
            }));
        }

        private void HideAlert()
        {
            // Hiding is requested with the same message type, carrying an AlertObject whose
            // HideAlert flag is set.
            WeakReferenceMessenger.Default.Send(new ShowAlertMessage(new AlertObject()
            {
                HideAlert = true
            }));
        }


        private DateTime? DateOfBirth { get; set; }
        private string FatherName { get; set; }
        private string Street { get; set; }

        private string Building { get; set; }
        private string Floor { get; set; }
        private string Postal { get; set; }

        /// <summary>
        /// Checks the six address fields in order, all with messages enabled; &amp;&amp; stops at
        /// the first failure, so with an empty Country only the Country message is written and City
        /// onward are not checked.
        /// </summary>
        private bool ValidateAll()
        {
            return ValidateCountry(showValidation: true)
                   && ValidateCity(showValidation: true)
                   && ValidateStreet(showValidation: true)
                   && ValidateBuilding(showValidation: true)
                   && ValidateFloor(showValidation: true)
                   && ValidatePostal(showValidation: true);
        }

        private string dir
        {
            get
            {
                // Uses the same culture test as the language field, so an Arabic UI culture gives
                // right-to-left layout and any other culture gives left-to-right.
                if (CultureInfo.DefaultThreadCurrentUICulture is null && CultureInfo.CurrentUICulture.Name.StartsWith("ar") || (CultureInfo.DefaultThreadCurrentUICulture is not null && CultureInfo.DefaultThreadCurrentUICulture.Name.StartsWith("ar")))
                {
                    return "rtl";
                }

                return "ltr";
            }
        }

        #endregion
    }
}
