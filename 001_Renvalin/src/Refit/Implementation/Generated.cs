#nullable disable
#pragma warning disable
namespace Refit.Implementation
{
    using System;
#if !DISABLE_REFIT_PRESERVE_ATTRIBUTE
    using Renvalin.FanGateway.Contracts.Gift;
    using Renvalin.FanGateway.Contracts.KYC;
    using Renvalin.FanGateway.Contracts.NFT;
    using Renvalin.FanGateway.Contracts.Notification;
    using Renvalin.Services.NotificationService.Domain.Shared;
    using Renvalin.FanGateway.Contracts.Post;
    using FanGateway.Contracts.NFT;
    using FanGateway.Contracts.Post;
    using Renvalin.FanGateway.Contracts.Gift.Requests;
    using Renvalin.FanGateway.Contracts.Gift.Responses;
    using Renvalin.Domain.Shared.Base;
    using System.Collections.Generic;
    using Renvalin.FanGateway.Contracts;
    using Renvalin.FanGateway.Contracts.KYC.Responses;
    using Renvalin.FanGateway.Contracts.KYC.Requests;
    using System.Threading.Tasks;
    using Renvalin.FanGateway.Contracts.NFT.Requests;
    using Renvalin.FanGateway.Contracts.NFT.Responses;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Text.Json;
    using System.Threading.Tasks;
    using System;
    using System.Net.Http;
    using Refit;
    using System.Text.Json;
#endif

    /// <inheritdoc />
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Renvalin.FanGateway.ContractsRefitInternalGenerated.Preserve]
    [global::System.Reflection.Obfuscation(Exclude=true)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal static partial class Generated
    {
        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Renvalin.FanGateway.ContractsRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class RenvalinFanGatewayContractsGiftIGiftAPI : global::Renvalin.FanGateway.Contracts.Gift.IGiftAPI
        {
            /// <inheritdoc />
            public RenvalinFanGatewayContractsGiftIGiftAPI(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }
            readonly global::Refit.IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.FanGateway.Contracts.Gift.Responses.GiftDetailsDto>>> GetGiftPackagesAsync()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetGiftPackagesAsync", new global::System.Type[] {  }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.FanGateway.Contracts.Gift.Responses.GiftDetailsDto>>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid>> SendGiftAsync(global::Renvalin.FanGateway.Contracts.Gift.Requests.SendGiftInputDto input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("SendGiftAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Gift.Requests.SendGiftInputDto) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> AddGiftNoteAsync(global::Renvalin.FanGateway.Contracts.Gift.Requests.AddGiftNoteInputDto input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("AddGiftNoteAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Gift.Requests.AddGiftNoteInputDto) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Gift.Responses.GifterDto>>> GetGiftersListAsync(global::Renvalin.FanGateway.Contracts.Gift.Requests.GiftersListInputDto input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetGiftersListAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Gift.Requests.GiftersListInputDto) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Gift.Responses.GifterDto>>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Gift.Responses.GifterDto>>> GetPostGiftsListAsync(global::Renvalin.FanGateway.Contracts.Gift.Requests.PostGiftsListInputDto input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPostGiftsListAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Gift.Requests.PostGiftsListInputDto) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Gift.Responses.GifterDto>>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.FanGateway.Contracts.Gift.Responses.GiftDetailsDto>>> global::Renvalin.FanGateway.Contracts.Gift.IGiftAPI.GetGiftPackagesAsync()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetGiftPackagesAsync", new global::System.Type[] {  }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.FanGateway.Contracts.Gift.Responses.GiftDetailsDto>>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid>> global::Renvalin.FanGateway.Contracts.Gift.IGiftAPI.SendGiftAsync(global::Renvalin.FanGateway.Contracts.Gift.Requests.SendGiftInputDto input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("SendGiftAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Gift.Requests.SendGiftInputDto) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.FanGateway.Contracts.Gift.IGiftAPI.AddGiftNoteAsync(global::Renvalin.FanGateway.Contracts.Gift.Requests.AddGiftNoteInputDto input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("AddGiftNoteAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Gift.Requests.AddGiftNoteInputDto) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Gift.Responses.GifterDto>>> global::Renvalin.FanGateway.Contracts.Gift.IGiftAPI.GetGiftersListAsync(global::Renvalin.FanGateway.Contracts.Gift.Requests.GiftersListInputDto input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetGiftersListAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Gift.Requests.GiftersListInputDto) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Gift.Responses.GifterDto>>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Gift.Responses.GifterDto>>> global::Renvalin.FanGateway.Contracts.Gift.IGiftAPI.GetPostGiftsListAsync(global::Renvalin.FanGateway.Contracts.Gift.Requests.PostGiftsListInputDto input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPostGiftsListAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Gift.Requests.PostGiftsListInputDto) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Gift.Responses.GifterDto>>>)func(Client, arguments);
            }
        }

        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Renvalin.FanGateway.ContractsRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class RenvalinFanGatewayContractsKYCIKYCAPI : global::Renvalin.FanGateway.Contracts.KYC.IKYCAPI
        {
            /// <inheritdoc />
            public RenvalinFanGatewayContractsKYCIKYCAPI(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }
            readonly global::Refit.IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> SaveKycDetailsAsync(global::Renvalin.FanGateway.Contracts.KYC.Requests.CreateKycDetailsInputDto input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("SaveKycDetailsAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.KYC.Requests.CreateKycDetailsInputDto) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.KYC.Responses.ProfileKycDetailsDto>> GetKycDetailsAsync()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetKycDetailsAsync", new global::System.Type[] {  }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.KYC.Responses.ProfileKycDetailsDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<bool>> IsPersonalInfoKYCApprovedAsync()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("IsPersonalInfoKYCApprovedAsync", new global::System.Type[] {  }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<bool>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> KycSubmittedAsync()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("KycSubmittedAsync", new global::System.Type[] {  }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.KYC.Responses.KycStatusDto>> GetKycStatusAsync()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetKycStatusAsync", new global::System.Type[] {  }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.KYC.Responses.KycStatusDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<int?>> GetKYCFailedAttemptCountAsync()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetKYCFailedAttemptCountAsync", new global::System.Type[] {  }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<int?>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<bool>> GetAmlHitExistsAsync()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetAmlHitExistsAsync", new global::System.Type[] {  }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<bool>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.FanGateway.Contracts.KYC.IKYCAPI.SaveKycDetailsAsync(global::Renvalin.FanGateway.Contracts.KYC.Requests.CreateKycDetailsInputDto input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("SaveKycDetailsAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.KYC.Requests.CreateKycDetailsInputDto) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.KYC.Responses.ProfileKycDetailsDto>> global::Renvalin.FanGateway.Contracts.KYC.IKYCAPI.GetKycDetailsAsync()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetKycDetailsAsync", new global::System.Type[] {  }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.KYC.Responses.ProfileKycDetailsDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<bool>> global::Renvalin.FanGateway.Contracts.KYC.IKYCAPI.IsPersonalInfoKYCApprovedAsync()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("IsPersonalInfoKYCApprovedAsync", new global::System.Type[] {  }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<bool>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.FanGateway.Contracts.KYC.IKYCAPI.KycSubmittedAsync()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("KycSubmittedAsync", new global::System.Type[] {  }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.KYC.Responses.KycStatusDto>> global::Renvalin.FanGateway.Contracts.KYC.IKYCAPI.GetKycStatusAsync()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetKycStatusAsync", new global::System.Type[] {  }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.KYC.Responses.KycStatusDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<int?>> global::Renvalin.FanGateway.Contracts.KYC.IKYCAPI.GetKYCFailedAttemptCountAsync()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetKYCFailedAttemptCountAsync", new global::System.Type[] {  }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<int?>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<bool>> global::Renvalin.FanGateway.Contracts.KYC.IKYCAPI.GetAmlHitExistsAsync()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetAmlHitExistsAsync", new global::System.Type[] {  }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<bool>>)func(Client, arguments);
            }
        }

        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Renvalin.FanGateway.ContractsRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class FanGatewayContractsNFTINFTAPI : global::FanGateway.Contracts.NFT.INFTAPI
        {
            /// <inheritdoc />
            public FanGatewayContractsNFTINFTAPI(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }
            readonly global::Refit.IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.FanGateway.Contracts.NFT.Responses.CollectionListingDto>>> GetFanCollectionsAsync()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetFanCollectionsAsync", new global::System.Type[] {  }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.FanGateway.Contracts.NFT.Responses.CollectionListingDto>>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.FanGateway.Contracts.NFT.Responses.NFTListingDto>>> GetNFTsAsync()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetNFTsAsync", new global::System.Type[] {  }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.FanGateway.Contracts.NFT.Responses.NFTListingDto>>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.NFT.Responses.NFTDetailsResultDto>> GetNFTDetailsAsync(global::System.Guid nftId)
            {
                var arguments = new object[] { nftId };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetNFTDetailsAsync", new global::System.Type[] { typeof(global::System.Guid) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.NFT.Responses.NFTDetailsResultDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid>> CreateOrUpdateNFTOfferAsync(global::Renvalin.FanGateway.Contracts.NFT.Requests.CreateOrUpdateNFTOfferDto input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateNFTOfferAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.NFT.Requests.CreateOrUpdateNFTOfferDto) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.FanGateway.Contracts.NFT.Responses.CollectionListingDto>>> global::FanGateway.Contracts.NFT.INFTAPI.GetFanCollectionsAsync()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetFanCollectionsAsync", new global::System.Type[] {  }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.FanGateway.Contracts.NFT.Responses.CollectionListingDto>>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.FanGateway.Contracts.NFT.Responses.NFTListingDto>>> global::FanGateway.Contracts.NFT.INFTAPI.GetNFTsAsync()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetNFTsAsync", new global::System.Type[] {  }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.FanGateway.Contracts.NFT.Responses.NFTListingDto>>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.NFT.Responses.NFTDetailsResultDto>> global::FanGateway.Contracts.NFT.INFTAPI.GetNFTDetailsAsync(global::System.Guid nftId)
            {
                var arguments = new object[] { nftId };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetNFTDetailsAsync", new global::System.Type[] { typeof(global::System.Guid) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.NFT.Responses.NFTDetailsResultDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid>> global::FanGateway.Contracts.NFT.INFTAPI.CreateOrUpdateNFTOfferAsync(global::Renvalin.FanGateway.Contracts.NFT.Requests.CreateOrUpdateNFTOfferDto input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateNFTOfferAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.NFT.Requests.CreateOrUpdateNFTOfferDto) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid>>)func(Client, arguments);
            }
        }

        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Renvalin.FanGateway.ContractsRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class RenvalinFanGatewayContractsNotificationINotificationAPI : global::Renvalin.FanGateway.Contracts.Notification.INotificationAPI
        {
            /// <inheritdoc />
            public RenvalinFanGatewayContractsNotificationINotificationAPI(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }
            readonly global::Refit.IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<bool> CreateOrUpdateInstallationAsync(global::Renvalin.Services.NotificationService.Domain.Shared.DeviceInstallation deviceInstallation)
            {
                var arguments = new object[] { deviceInstallation };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateInstallationAsync", new global::System.Type[] { typeof(global::Renvalin.Services.NotificationService.Domain.Shared.DeviceInstallation) }   );
                return (global::System.Threading.Tasks.Task<bool>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<bool> DeleteInstallationByIdAsync(string installationId)
            {
                var arguments = new object[] { installationId };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteInstallationByIdAsync", new global::System.Type[] { typeof(string) }   );
                return (global::System.Threading.Tasks.Task<bool>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<bool> RequestNotificationAsync(global::Renvalin.Services.NotificationService.Domain.Shared.NotificationRequest notificationRequest)
            {
                var arguments = new object[] { notificationRequest };
                var func = requestBuilder.BuildRestResultFuncForMethod("RequestNotificationAsync", new global::System.Type[] { typeof(global::Renvalin.Services.NotificationService.Domain.Shared.NotificationRequest) }   );
                return (global::System.Threading.Tasks.Task<bool>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<bool> global::Renvalin.FanGateway.Contracts.Notification.INotificationAPI.CreateOrUpdateInstallationAsync(global::Renvalin.Services.NotificationService.Domain.Shared.DeviceInstallation deviceInstallation)
            {
                var arguments = new object[] { deviceInstallation };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateInstallationAsync", new global::System.Type[] { typeof(global::Renvalin.Services.NotificationService.Domain.Shared.DeviceInstallation) }   );
                return (global::System.Threading.Tasks.Task<bool>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<bool> global::Renvalin.FanGateway.Contracts.Notification.INotificationAPI.DeleteInstallationByIdAsync(string installationId)
            {
                var arguments = new object[] { installationId };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteInstallationByIdAsync", new global::System.Type[] { typeof(string) }   );
                return (global::System.Threading.Tasks.Task<bool>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<bool> global::Renvalin.FanGateway.Contracts.Notification.INotificationAPI.RequestNotificationAsync(global::Renvalin.Services.NotificationService.Domain.Shared.NotificationRequest notificationRequest)
            {
                var arguments = new object[] { notificationRequest };
                var func = requestBuilder.BuildRestResultFuncForMethod("RequestNotificationAsync", new global::System.Type[] { typeof(global::Renvalin.Services.NotificationService.Domain.Shared.NotificationRequest) }   );
                return (global::System.Threading.Tasks.Task<bool>)func(Client, arguments);
            }
        }

        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Renvalin.FanGateway.ContractsRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        partial class FanGatewayContractsPostIPostAPI : global::FanGateway.Contracts.Post.IPostAPI
        {
            /// <inheritdoc />
            public FanGatewayContractsPostIPostAPI(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }
            readonly global::Refit.IRequestBuilder requestBuilder;
        }
    }
}
#pragma warning restore
#nullable restore
