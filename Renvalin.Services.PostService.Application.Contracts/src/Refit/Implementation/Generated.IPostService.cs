// The four IPostService methods that the committed Generated.cs lacks (SaveLikeAsync,
// IncrementGiftReceivedAsync, IncrementShareAsync, NotifyPostPublished), written the way it
// writes the others.
namespace Refit.Implementation
{
    using global::System;
    using global::System.Net.Http;
    using global::System.Threading.Tasks;
    using global::Refit;

    internal static partial class Generated
    {
        partial class RenvalinServicesPostServiceApplicationContractsIPostService
        {
            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> SaveLikeAsync(global::System.Guid postId, global::System.Guid profileId, bool like)
            {
                // Values go into the array in the interface's parameter order, because the built
                // function binds them by position; the Guids and the bool are boxed into object
                // slots.
                var arguments = new object[] { postId, profileId, like };
                // The name and the Type array select the interface method whose Refit attributes
                // shape the request. The returned function runs that request on Client, and its
                // untyped result is cast to the task type the interface declares.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("SaveLikeAsync", new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Guid), typeof(bool) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> IncrementGiftReceivedAsync(global::System.Guid postId)
            {
                var arguments = new object[] { postId };
                // The single-element Type array has to match the one Guid parameter exactly, or
                // the name alone would not pick this method.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("IncrementGiftReceivedAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> IncrementShareAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.SharePostInputModel input)
            {
                // The model is passed as one element. Whether it travels as body or query comes
                // from the interface attribute, not from this code.
                var arguments = new object[] { input };
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("IncrementShareAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.SharePostInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task NotifyPostPublished(global::System.Guid id, global::System.Guid profileId, global::System.Guid? seriesId)
            {
                // A null seriesId boxes to a null element and a present one boxes to a Guid. The
                // Type array still names Guid?, so the declared signature is matched either way.
                var arguments = new object[] { id, profileId, seriesId };
                // The result is cast to plain Task because the interface method declares no reply
                // value; callers can only await completion.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("NotifyPostPublished", new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Guid), typeof(global::System.Guid?) })(Client, arguments);
            }
        }
    }
}
