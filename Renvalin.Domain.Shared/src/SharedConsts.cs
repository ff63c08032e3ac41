/*
 * Fixed identifiers, names and numbers shared across the domain, grouped into nested static
 * classes by area. The only code that runs here is static initialization: the wallet dictionaries
 * are filled and the default app settings are serialized to JSON when their class is first used.
 * Within each class, initializers run in field order, so any field that a later initializer reads
 * must stay above it.
 */
using System;
using System.Collections.Generic;

namespace Renvalin.Domain.Shared
{

    public static class SharedConsts
    {
        /// <summary>
        /// A const value is copied at compile time into every assembly that reads it, so a change
        /// takes effect there only after those assemblies are rebuilt.
        /// </summary>
        public const int HardDeleteAfterDays = 30;

        public const int PreventRecoveryUntilDays = 180;

        public static class ProfileConsts
        {
            /// <summary>
            /// Being static readonly rather than const, this value is read from this assembly at
            /// run time.
            /// </summary>
            public static readonly Guid SystemUserProfileId = new Guid("08aafff4-7119-4007-8e6b-67fafed29f73");

            public static class Blobs
            {
                public const string BlobContainer = "profiles";
            }
        }

        public static class WalletConsts
        {
            /// <summary>
            /// Both keys equal MarketingMLZAccountId and E2EMLZWalletAccountId below and carry the
            /// same names as in SystemAccounts. The collection initializer calls Add, so a repeated
            /// key would throw on first use of WalletConsts.
            /// </summary>
            public static Dictionary<Guid, string> InternalAccounts = new Dictionary<Guid, string>
            {
                { new Guid("c81fd883-1656-493d-945e-6762c6a3e4e4"), "Marketing" },
                { new Guid("d8a567b1-a965-46a8-bf3e-d2b8ea3e8f65"), "E2E" },

            };

            /// <summary>
            /// These ids must stay above SystemAccounts. Placed below it, they would still be
            /// Guid.Empty when the dictionary is built, and the repeated empty key would make Add
            /// throw.
            /// </summary>
            public static readonly Guid SystemFeesAccountId = new Guid("01c847cb-af20-49d6-8a60-3439cd64a507");
            public static readonly Guid SystemCreditAccountId = new Guid("d399c35f-9116-4d78-bbd4-a2d1d99c5c04");
            public static readonly Guid SystemMLZAccountId = new Guid("55acdcc4-f4e6-472b-8208-ea1ad898bc90");
            public static readonly Guid MarketingMLZAccountId = new Guid("c81fd883-1656-493d-945e-6762c6a3e4e4");
            public static readonly Guid GoogleWalletAccountId = new Guid("5e7fb5ad-af08-47ea-87a3-5a7bebc1e0f0");
            public static readonly Guid AppleWalletAccountId = new Guid("b16b3cf4-fa91-4a13-88c6-a400bd137855");
            public static readonly Guid E2EMLZWalletAccountId = new Guid("d8a567b1-a965-46a8-bf3e-d2b8ea3e8f65");
            public static readonly Guid AccountClosureMLZWalletAccountId = new Guid("56d14432-407a-4c02-bde4-832e7e38ff78");
            public static readonly Guid SettlementeMLZWalletAccountId = new Guid("c781da7f-b514-4595-aa58-686f6898844a");
            /// <summary>
            /// Not listed in SystemAccounts, which holds nine of these ten account ids.
            /// </summary>
            public static readonly Guid FakeMLZWalletAccountId = new Guid("5c1905af-95aa-4398-872e-586616d18cad");

            /// <summary>
            /// These are static readonly rather than const, so they can't be used in attribute
            /// arguments or switch case labels.
            /// </summary>
            public static readonly string PaymentIdName = "paymentId";
            public static readonly string PaymentIntentName = "payment_intent";
            public static readonly string RefundStatusName = "refund_status";

            /// <summary>
            /// Three sales titles and three direct-cost titles, one each for gifts, pay per view
            /// and subscription, followed by two more subscription titles.
            /// </summary>
            public static readonly string GiftSalesOfServiceFinancialAccount = "Sales Of Services - Revenue On Sending Gifts";
            public static readonly string PayPerViewSalesOfServiceFinancialAccount = "Sales Of Services - Revenue Pay per view-Media";
            public static readonly string SubscriptionSalesOfServiceFinancialAccount = "Sales Of Services - Revenues on Subscription";
            public static readonly string GiftAppServiceDirectCostFinancialAccount = "APP service Direct Cost - On Sending Gifts";
            public static readonly string PayPerViewAppServiceDirectCostFinancialAccount = "APP service Direct Cost - Pay per view Media";
            public static readonly string SubscriptionAppServiceDirectCostFinancialAccount = "APP service Direct Cost - Subscription";
            public static readonly string SubscriptionNotDueExpFinancialAccount = "Not Due Exp - Subscription";
            public static readonly string SubscriptionUnearnedRevenueFinancialAccount = "Unearned Revenue - Subscription";

            /// <summary>
            /// Indexing with an absent id, such as FakeMLZWalletAccountId, throws
            /// KeyNotFoundException, while TryGetValue returns false.
            /// </summary>
            public static Dictionary<Guid, string> SystemAccounts = new Dictionary<Guid, string>
            {
                { SystemFeesAccountId, "System Fees" },
                { SystemCreditAccountId, "System Credit" },
                { SystemMLZAccountId, "System MLZ" },
                { MarketingMLZAccountId, "Marketing" },
                { GoogleWalletAccountId, "Google Wallet" },
                { AppleWalletAccountId, "Apple Wallet" },
                { E2EMLZWalletAccountId, "E2E" },
                { AccountClosureMLZWalletAccountId, "Account Closure" },
                { SettlementeMLZWalletAccountId, "Settlement" },
            };

        }

        public static class StripeConsts
        {
            public static readonly string EventTypeName = "EventType";
        }

        public static class PostConsts
        {
            public static class Blobs
            {
                public const string BlobContainer = "posts";
            }

            /// <summary>
            /// An int const beside a decimal readonly ratio: arithmetic mixing them promotes the
            /// int to decimal, e.g. 2 * 0.5m = 1.0m.
            /// </summary>
            public const int MinimumPublicAmount = 2;

            public static readonly decimal PublicToSubscriberRatio = 0.5m;

            public const int ViolationScoreExpiryDateInYears = 1;
        }

        public static class GiftConsts
        {
            /// <summary>
            /// Parsed once at type initialization; a malformed string would make Guid.Parse throw,
            /// surfacing as a TypeInitializationException on first use of GiftConsts.
            /// </summary>
            public static readonly Guid Gift_10MLZ_Package = Guid.Parse("e0a953c3-fb32-4b3d-ae68-49ff4e72e85e");
            public static readonly Guid Gift_50MLZ_Package = Guid.Parse("7d9a9e22-5c35-4c80-b5b9-71cb7be0f18c");
            public static readonly Guid Gift_100MLZ_Package = Guid.Parse("3f50f36c-5d6a-4b8b-9003-381b34724e08");
            public static readonly Guid Gift_200MLZ_Package = Guid.Parse("a3e5dafa-3a9c-4b43-8f8b-8235e2f1f675");
            public static readonly Guid Gift_500MLZ_Package = Guid.Parse("c0a5a5cb-1d81-4558-a574-4c7c7b6d6b7e");
            public static readonly Guid Gift_1000MLZ_Package = Guid.Parse("f47ac10b-58cc-4372-a567-0e02b2c3d479");

        }

        public static class SettingsConsts
        {
            public static class CountryConsts
            {
                public const string UAECountryName = "United Arab Emirates";
                /// <summary>
                /// Two-letter ISO 3166-1 alpha-2 country code.
                /// </summary>
                public const string UAECountryCode = "AE";

                public static readonly Guid GulfRegionId = Guid.Parse("f34f15ae-9cf2-4af7-a63b-919b0f75fab6");
                public static readonly Guid UAECountryId = Guid.Parse("cc5faa92-eb3e-43af-9e8e-93d7532ec312");
            }
            public static class CurrencyConsts
            {
                public const string MLZCurrencyName = "MILZ";
                public const string MLZCurrencyCode = "MLZ";
                /// <summary>
                /// USD and AED are ISO 4217 currency codes.
                /// </summary>
                public const string USDCurrencyCode = "USD";
                public const string UAECurrencyCode = "AED";

                public static readonly Guid MLZCurrencyId = Guid.Parse("ca172edf-e8e3-482a-8ed7-70e9a056c91f");
                public static readonly Guid USDCurrencyId = Guid.Parse("f154e594-3d5a-4243-95c8-5ffde0502674");
                public static readonly Guid UAECurrencyId = Guid.Parse("b9f1320f-4927-4baa-bf4d-1a437995fa70");

                /// <summary>
                /// Same number as OnePercentConversionRate in the default app settings, but typed
                /// decimal here and double there.
                /// </summary>
                public static readonly decimal DollarExchangeRate = 0.09m;
            }

            public static class GooglePlayConsts
            {
                public const string PackageName = "one.renvalin.app";


                /// <summary>
                /// Guid.NewGuid runs at type initialization, so this value changes on each process
                /// start and differs from AppStoreConsts.ProductId.
                /// </summary>
                public static readonly Guid ProductId = Guid.NewGuid();
                /// <summary>
                /// Both store classes list the same six identifiers in the same order as separate
                /// arrays, while their package names differ.
                /// </summary>
                public static readonly string[] InAppProducts = new[]{
                    "mlz10pack",
                    "mlz50pack",
                    "mlz100pack",
                    "mlz200pack",
                    "mlz500pack",
                    "mlz1000pack"
                };
            }

            public static class AppStoreConsts
            {
                public const string PackageName = "com.renvalin.one";

                public static readonly Guid ProductId = Guid.NewGuid();
                public static readonly string[] InAppProducts = new[]{
                    "mlz10pack",
                    "mlz50pack",
                    "mlz100pack",
                    "mlz200pack",
                    "mlz500pack",
                    "mlz1000pack"
                };
            }

            public static class PlatformConsts
            {
                public const string PlatformInstagramName = "Instagram";

                public const string PlatformYoutubeName = "Youtube";

                public const string PlatformTiktokName = "Tiktok";

                // Terms And Conditions
                public const int TermsAndConditionsVersion = 1;

                public static readonly Guid InstagramId = Guid.Parse("d39d74c8-e267-433b-8bcb-7674c4e1b204");

                public static readonly Guid YoutubeId = Guid.Parse("aa698879-17d5-41be-8f88-67700d8f9745");

                public static readonly Guid TiktokId = Guid.Parse("ba25ba70-c693-4d63-84e9-841a2135add0");
            }

            public static class FeatureConsts
            {
                public const string CustomAppSettingsKey = "custom_app_settings";

                public const string AppSettingsKey = "app_settings";

                public const string Version = "v1";

                public static readonly Guid AppSettingsId = Guid.Parse("cae60433-56da-4297-a162-99b9a52b5892");

                /// <summary>
                /// Must stay declared above AppSettingsValue: initializers run in textual order,
                /// and if this field were still null the serializer would produce the text null.
                /// </summary>
                private static readonly object AppSettingsValueObj = new
                {
                    Features = new
                    {
                        HideTrialBanner = true,
                        MenuForAllProfiles = false,
                        NewCurrencyMapping = false,
                        AppleInAppPurchase = true,
                    },
                    Constants = new
                    {
                        TrialPeriodInDays = 300,
                        OnePercentConversionRate = 0.09,
                        IsProductionMode = false,
                        FreeTrial = "1"
                    }
                };

                /// <summary>
                /// Serialized once with default options, keeping the anonymous property names as
                /// written, e.g.
                /// {"Features":{"HideTrialBanner":true,...},"Constants":{"TrialPeriodInDays":300,...,"FreeTrial":"1"}};
                /// FreeTrial stays a JSON string.
                /// </summary>
                public static string AppSettingsValue = System.Text.Json.JsonSerializer.Serialize(AppSettingsValueObj);
            }

            public static class FundSourceConsts
            {
                public const string StripeName = "Stripe";

                public const string GooglePayName = "Google Play";

                public const string ApplePayName = "Apple Pay";

                public const string FakeFundName = "Fake Fund";

                /// <summary>
                /// The Guid constructor reads hex digits in either case, so these capitalized ids
                /// equal their lowercase spelling.
                /// </summary>
                public static readonly Guid StripeId = new Guid("0C86901A-1E0D-4A2C-9D22-5A1CEA035E6C");

                public static readonly Guid GooglePayId = new Guid("CCA005BA-C78F-4FC7-A09E-39892B634AAF");

                public static readonly Guid ApplePayId = new Guid("35859AD9-1B60-42F2-AC3D-AEF886F09B8E");

                public static readonly Guid FakeFundId = new Guid("242fae65-ecef-4da9-8376-7a94a658a0a6");
            }

        }

        public static class Dapr
        {
            public static class Components
            {
                public const string PubSubName = "renvalin-pubsub";
                public const string GCPPubSubName = "renvalin-gcp-pubsub";
            }
        }

        public static class NotificationConsts
        {
            public const string SmsBinding = "sms";
            public const string SendMailBinding = "sendmail";
            public const string CreateBindingOperation = "create";
        }

    }
}
