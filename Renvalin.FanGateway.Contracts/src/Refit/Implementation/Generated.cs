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
            public global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.NFTService.Application.Contracts.Responses.CollectionListingModel>>> GetFanCollectionsAsync()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetFanCollectionsAsync", new global::System.Type[] {  }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.NFTService.Application.Contracts.Responses.CollectionListingModel>>>)func(Client, arguments);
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
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.NFTService.Application.Contracts.Responses.CollectionListingModel>>> global::FanGateway.Contracts.NFT.INFTAPI.GetFanCollectionsAsync()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetFanCollectionsAsync", new global::System.Type[] {  }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.NFTService.Application.Contracts.Responses.CollectionListingModel>>>)func(Client, arguments);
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

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>> global::FanGateway.Contracts.Post.IPostAPI.GetPostAsync(global::System.Guid postId)
            {
                var arguments = new object[] { postId };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPostAsync", new global::System.Type[] { typeof(global::System.Guid) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>> global::FanGateway.Contracts.Post.IPostAPI.GetFreePostsByProfileIdAsync(global::System.Guid profileId, string uploadingPostIds)
            {
                var arguments = new object[] { profileId, uploadingPostIds };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetFreePostsByProfileIdAsync", new global::System.Type[] { typeof(global::System.Guid), typeof(string) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>> global::FanGateway.Contracts.Post.IPostAPI.GetExclusivePostsByProfileIdAsync(global::System.Guid profileId, string uploadingPostIds)
            {
                var arguments = new object[] { profileId, uploadingPostIds };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetExclusivePostsByProfileIdAsync", new global::System.Type[] { typeof(global::System.Guid), typeof(string) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>> global::FanGateway.Contracts.Post.IPostAPI.GetPPVPostsByProfileIdAsync(global::System.Guid profileId, string uploadingPostIds)
            {
                var arguments = new object[] { profileId, uploadingPostIds };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPPVPostsByProfileIdAsync", new global::System.Type[] { typeof(global::System.Guid), typeof(string) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostLikeDto>>> global::FanGateway.Contracts.Post.IPostAPI.GetPostLikesAsync(global::System.Guid postId)
            {
                var arguments = new object[] { postId };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPostLikesAsync", new global::System.Type[] { typeof(global::System.Guid) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostLikeDto>>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Post.IPostAPI.LikePostAsync(global::System.Guid postId, bool like)
            {
                var arguments = new object[] { postId, like };
                var func = requestBuilder.BuildRestResultFuncForMethod("LikePostAsync", new global::System.Type[] { typeof(global::System.Guid), typeof(bool) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.GiftDto>>> global::FanGateway.Contracts.Post.IPostAPI.GetAllAvailableGiftsAsync(global::System.Guid postId)
            {
                var arguments = new object[] { postId };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetAllAvailableGiftsAsync", new global::System.Type[] { typeof(global::System.Guid) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.GiftDto>>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::FanGateway.Contracts.Post.IPostAPI.SendGiftAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.SendGiftDto input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("SendGiftAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.SendGiftDto) }   );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostCommentsDto>> global::FanGateway.Contracts.Post.IPostAPI.GetPostCommentsAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetCommentsInputDto dto)
            {
                var arguments = new object[] { dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPostCommentsAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetCommentsInputDto) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostCommentsDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Nullable<global::System.Guid>>> global::FanGateway.Contracts.Post.IPostAPI.AddCommentAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.CommentInputDto dto)
            {
                var arguments = new object[] { dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("AddCommentAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.CommentInputDto) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Nullable<global::System.Guid>>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Post.IPostAPI.EditCommentAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.EditCommentInputDto dto)
            {
                var arguments = new object[] { dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("EditCommentAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.EditCommentInputDto) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Nullable<global::System.Guid>>> global::FanGateway.Contracts.Post.IPostAPI.AddReplyAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.ReplyInputDto dto)
            {
                var arguments = new object[] { dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("AddReplyAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.ReplyInputDto) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Nullable<global::System.Guid>>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Post.IPostAPI.EditReplyAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.EditCommentInputDto dto)
            {
                var arguments = new object[] { dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("EditReplyAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.EditCommentInputDto) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Post.IPostAPI.LikeCommentAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitLikeDto dto)
            {
                var arguments = new object[] { dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("LikeCommentAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitLikeDto) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Post.IPostAPI.LikeReplyAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitLikeDto dto)
            {
                var arguments = new object[] { dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("LikeReplyAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitLikeDto) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Post.IPostAPI.DeleteCommentAsync(global::System.Guid commentId)
            {
                var arguments = new object[] { commentId };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteCommentAsync", new global::System.Type[] { typeof(global::System.Guid) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Post.IPostAPI.DeleteReplyAsync(global::System.Guid replyId)
            {
                var arguments = new object[] { replyId };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteReplyAsync", new global::System.Type[] { typeof(global::System.Guid) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.IEnumerable<string>> global::FanGateway.Contracts.Post.IPostAPI.GetCommentLikersAsync(global::System.Guid commentId)
            {
                var arguments = new object[] { commentId };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetCommentLikersAsync", new global::System.Type[] { typeof(global::System.Guid) }   );
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IEnumerable<string>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.IEnumerable<string>> global::FanGateway.Contracts.Post.IPostAPI.GetReplyLikersAsync(global::System.Guid replyId)
            {
                var arguments = new object[] { replyId };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetReplyLikersAsync", new global::System.Type[] { typeof(global::System.Guid) }   );
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IEnumerable<string>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::FanGateway.Contracts.Post.IPostAPI.NotifyContentUploadedAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.ContentUploadedDto dto)
            {
                var arguments = new object[] { dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("NotifyContentUploadedAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.ContentUploadedDto) }   );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.FanGateway.Contracts.Post.Responses.ReportingReasonDto>>> global::FanGateway.Contracts.Post.IPostAPI.GetReportingReasonsAsync()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetReportingReasonsAsync", new global::System.Type[] {  }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.FanGateway.Contracts.Post.Responses.ReportingReasonDto>>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Post.IPostAPI.SubmitPostComplaintAsync(global::Renvalin.FanGateway.Contracts.Post.Requests.SubmitPostComplaintDto input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("SubmitPostComplaintAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Post.Requests.SubmitPostComplaintDto) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.SubmitPostResult>> global::FanGateway.Contracts.Post.IPostAPI.SubmitPost(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitPostDto post)
            {
                var arguments = new object[] { post };
                var func = requestBuilder.BuildRestResultFuncForMethod("SubmitPost", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitPostDto) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.SubmitPostResult>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<string>> global::FanGateway.Contracts.Post.IPostAPI.PurchaseContentAsync(global::Renvalin.FanGateway.Contracts.Post.Requests.PurchaseContentDto input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("PurchaseContentAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Post.Requests.PurchaseContentDto) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<string>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Post.IPostAPI.DeletePostAsync(global::System.Guid id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeletePostAsync", new global::System.Type[] { typeof(global::System.Guid) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Post.IPostAPI.DeleteWelcomePosts()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteWelcomePosts", new global::System.Type[] {  }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Post.IPostAPI.SharePostAsync(global::Renvalin.FanGateway.Contracts.Post.Requests.SharePostInputDto input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("SharePostAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Post.Requests.SharePostInputDto) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>> global::FanGateway.Contracts.Post.IPostAPI.GetWelcomePostAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetWelcomePostDto input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetWelcomePostAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetWelcomePostDto) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.RequestCoverPhotoUpdateResult>> global::FanGateway.Contracts.Post.IPostAPI.RequestCoverPhotoUpdateAsync(global::System.Guid postId)
            {
                var arguments = new object[] { postId };
                var func = requestBuilder.BuildRestResultFuncForMethod("RequestCoverPhotoUpdateAsync", new global::System.Type[] { typeof(global::System.Guid) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.RequestCoverPhotoUpdateResult>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Post.IPostAPI.NotifyCoverPhotoUpdatedAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.NotifyCoverPhotoUpdatedDto dto)
            {
                var arguments = new object[] { dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("NotifyCoverPhotoUpdatedAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.NotifyCoverPhotoUpdatedDto) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.RequestCoverPhotoUpdateResult>> global::FanGateway.Contracts.Post.IPostAPI.RequestSeriesCoverPhotoUpdateAsync(global::System.Guid seriesId)
            {
                var arguments = new object[] { seriesId };
                var func = requestBuilder.BuildRestResultFuncForMethod("RequestSeriesCoverPhotoUpdateAsync", new global::System.Type[] { typeof(global::System.Guid) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.RequestCoverPhotoUpdateResult>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Post.IPostAPI.NotifySeriesCoverPhotoUpdatedAsync(global::Renvalin.FanGateway.Contracts.Post.Requests.NotifySeriesCoverPhotoUpdatedDto dto)
            {
                var arguments = new object[] { dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("NotifySeriesCoverPhotoUpdatedAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Post.Requests.NotifySeriesCoverPhotoUpdatedDto) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.CreateOrUpdateSeriesResultDto>> global::FanGateway.Contracts.Post.IPostAPI.CreateOrUpdateSeriesAsync(global::Renvalin.FanGateway.Contracts.Post.Requests.CreateOrUpdateSeriesDto input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateSeriesAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Post.Requests.CreateOrUpdateSeriesDto) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.CreateOrUpdateSeriesResultDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Post.Responses.SeriesDto>>> global::FanGateway.Contracts.Post.IPostAPI.GetAllSeriesByProfileAsync(global::Renvalin.FanGateway.Contracts.Post.Requests.SeriesListInputDto input)
            {
                var arguments = new object[] { input };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetAllSeriesByProfileAsync", new global::System.Type[] { typeof(global::Renvalin.FanGateway.Contracts.Post.Requests.SeriesListInputDto) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.FanGateway.Contracts.Post.Responses.SeriesDto>>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.Post.Responses.SeriesDto>> global::FanGateway.Contracts.Post.IPostAPI.GetSeriesByIdAsync(global::System.Guid seriesId, bool includeDetails)
            {
                var arguments = new object[] { seriesId, includeDetails };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetSeriesByIdAsync", new global::System.Type[] { typeof(global::System.Guid), typeof(bool) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.FanGateway.Contracts.Post.Responses.SeriesDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Post.IPostAPI.ReorderEpisodesAsync(global::System.Guid seriesId, global::System.Collections.Generic.List<global::Renvalin.FanGateway.Contracts.Post.Requests.EpisodeOrderDto> newEpisodesOrder)
            {
                var arguments = new object[] { seriesId, newEpisodesOrder };
                var func = requestBuilder.BuildRestResultFuncForMethod("ReorderEpisodesAsync", new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Collections.Generic.List<global::Renvalin.FanGateway.Contracts.Post.Requests.EpisodeOrderDto>) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Post.IPostAPI.DeleteSeriesByIdAsync(global::System.Guid id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteSeriesByIdAsync", new global::System.Type[] { typeof(global::System.Guid) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::FanGateway.Contracts.Post.IPostAPI.DeleteEpisodeByIdAsync(global::System.Guid episodeId)
            {
                var arguments = new object[] { episodeId };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteEpisodeByIdAsync", new global::System.Type[] { typeof(global::System.Guid) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<string>>> global::FanGateway.Contracts.Post.IPostAPI.GetHashtagSuggestionsAsync(int topHashtagsNumber, string hashtag)
            {
                var arguments = new object[] { topHashtagsNumber, hashtag };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetHashtagSuggestionsAsync", new global::System.Type[] { typeof(int), typeof(string) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<string>>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.FanGateway.Contracts.Post.Responses.HashtagDto>>> global::FanGateway.Contracts.Post.IPostAPI.GetHashtagSuggestionsWithCountAsync(int topHashtagsNumber, string hashtag)
            {
                var arguments = new object[] { topHashtagsNumber, hashtag };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetHashtagSuggestionsWithCountAsync", new global::System.Type[] { typeof(int), typeof(string) }   );
                return (global::System.Threading.Tasks.Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.FanGateway.Contracts.Post.Responses.HashtagDto>>>)func(Client, arguments);
            }
        }
    }
}
#pragma warning restore
#nullable restore
