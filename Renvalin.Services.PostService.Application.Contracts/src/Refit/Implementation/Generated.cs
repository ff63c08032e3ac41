/*
 * Implements IPostService as an HTTP client built on the Refit request builder. Each method puts
 * its parameters into an object array in declaration order and asks the shared IRequestBuilder for
 * a delegate, found by the method's name and parameter type list. It then calls that delegate at
 * once with the shared HttpClient and casts the returned object to the method's Task type. The
 * only state is the client and the builder, both set once by the constructor and read by every
 * call, so no call order is needed beyond construction. Each interface member is implemented twice
 * with the same body: a public method, used when calling through the concrete class, and an
 * explicit implementation, which C# binds to every call made through IPostService. None of the
 * methods is async, so an exception from building or invoking the delegate, or from a failed cast,
 * is thrown directly to the caller instead of arriving through the returned task.
 */
namespace Refit.Implementation
{
    using global::System;
    using global::System.Net.Http;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Reflection;
    using global::System.Threading.Tasks;
    using global::System.ComponentModel;
    using global::Refit;

    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Renvalin.Services.PostService.Application.ContractsRefitInternalGenerated.Preserve]
    [global::System.Reflection.Obfuscation(Exclude=true)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal static partial class Generated
    {
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Renvalin.Services.PostService.Application.ContractsRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        partial class RenvalinServicesPostServiceApplicationContractsIPostService : global::Renvalin.Services.PostService.Application.Contracts.IPostService
        {
            /// <summary>
            /// Passed to every request delegate as its first argument, so all calls on one instance
            /// share this HttpClient. It has no setter, so the only way to use a different client
            /// is to construct a new instance.
            /// </summary>
            public global::System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Every method asks this builder for a delegate keyed by method name and parameter
            /// types. Because the field is readonly, the reference stored by the constructor is the
            /// one used by every later call, including concurrent ones.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Stores both dependencies without checking them. A null builder is not caught here;
            /// it would surface as a NullReferenceException on the first method call rather than at
            /// construction.
            /// </summary>
            public RenvalinServicesPostServiceApplicationContractsIPostService(HttpClient client, IRequestBuilder requestBuilder)
            {
                // The two assignments are independent, so their order has no effect. The client is
                // exposed through a public getter, while the builder stays in a private field that
                // only this class's methods use.
                Client = client;
                // The `this.` qualifier is required because the parameter has the same name as the
                // field. Without it the parameter would be assigned to itself and the field would
                // stay null, breaking every method on first use.
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public Task CreatePostAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.CreatePostDto post)
            {
                // The CreatePostDto goes into a one-element array that the delegate reads by
                // position. A null post is stored as null, because nothing here validates it
                // before the builder sees it.
                var arguments = new object[] { post };
                // The name string and the one-entry type list must match the IPostService
                // declaration for the builder to find the right method. The result is cast to
                // plain Task, so callers only observe completion or failure and never a response
                // value.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("CreatePostAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.CreatePostDto) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>> GetPostAsync(global::System.Guid postId, bool includeLikesCount)
            {
                // Guid and bool are value types, so the array holds boxed copies of both. Their
                // order, postId then includeLikesCount, must match the type list below, because
                // the delegate binds arguments by position, not by name.
                var arguments = new object[] { postId, includeLikesCount };
                // This is a direct cast, not an `as` conversion. If the delegate returns anything
                // other than exactly Task<APIServiceResponse<PostDto>>, an InvalidCastException is
                // thrown here, synchronously, before the caller has a task to await.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>)requestBuilder.BuildRestResultFuncForMethod("GetPostAsync", new global::System.Type[] { typeof(global::System.Guid), typeof(bool) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task NotifyContentUploadedAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.ContentUploadedDto dto)
            {
                // The ContentUploadedDto is the delegate's only argument. The array holds the
                // caller's reference, so the request works with the same object rather than a
                // copy.
                var arguments = new object[] { dto };
                // Like CreatePostAsync, this returns plain Task. The builder is asked for the
                // declaration under this exact name whose single parameter is ContentUploadedDto.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("NotifyContentUploadedAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.ContentUploadedDto) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task ReEncodeVideo(global::System.Guid postId)
            {
                // postId is boxed into the array as the only positional argument. Its value is not
                // checked before the request is built.
                var arguments = new object[] { postId };
                // This name has no Async suffix, unlike most neighbouring methods, and the literal
                // must keep that spelling. The builder looks the method up by this exact string
                // together with the single Guid type.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("ReEncodeVideo", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.SubmitPostResult>> SubmitPost(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitPostDto post)
            {
                // The SubmitPostDto is the only argument. If the caller passes null, null is what
                // the builder receives at index zero.
                var arguments = new object[] { post };
                // The payload type is SubmitPostResult inside APIServiceResponse. Changing the
                // interface's return type without changing this cast makes the cast throw
                // InvalidCastException at call time, because the delegate's task follows the
                // interface declaration.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.SubmitPostResult>>)requestBuilder.BuildRestResultFuncForMethod("SubmitPost", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitPostDto) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>> GetPostsByProfileIdAsync(global::System.Guid profileId)
            {
                // One boxed Guid. The array length must equal the length of the type list below,
                // one entry here, for the positional binding to line up.
                var arguments = new object[] { profileId };
                // The result is a wrapped IEnumerable<PostDto>. The builder finds the method by
                // this name string plus typeof(Guid), so renaming the interface method means
                // changing this literal as well.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetPostsByProfileIdAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>> GetFreePostsByProfileIdAsync(global::System.Guid profileId, string uploadingPostIds)
            {
                // profileId is boxed, while uploadingPostIds, a string, is stored by reference and
                // may be null. Both keep the declared order, Guid then string.
                var arguments = new object[] { profileId, uploadingPostIds };
                // The type list Guid, string selects this two-parameter declaration.
                // GetPPVPostsByProfileIdAsync has the same parameter types, so only the name
                // string tells the two lookups apart.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetFreePostsByProfileIdAsync", new global::System.Type[] { typeof(global::System.Guid), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>> GetExclusivePostsByProfileIdAsync(global::System.Guid profileId, string uploadingPostIds, bool asFan)
            {
                // Three positional values: a boxed Guid, a string that may be null, and a boxed
                // bool, in that order. Reordering the values without reordering the type list
                // would bind each value to the wrong parameter.
                var arguments = new object[] { profileId, uploadingPostIds, asFan };
                // The three-entry type list Guid, string, bool must mirror the interface signature
                // exactly. The result is cast to the same wrapped IEnumerable<PostDto> task used
                // by the other per-profile post lists.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetExclusivePostsByProfileIdAsync", new global::System.Type[] { typeof(global::System.Guid), typeof(string), typeof(bool) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>> GetPPVPostsByProfileIdAsync(global::System.Guid profileId, string uploadingPostIds)
            {
                // Same shape as GetFreePostsByProfileIdAsync: a boxed Guid followed by the
                // uploadingPostIds string, which is not checked for null here.
                var arguments = new object[] { profileId, uploadingPostIds };
                // Only the method name string separates this lookup from the free-posts one, since
                // both pass typeof(Guid) and typeof(string). The literal must therefore match the
                // declaration exactly.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetPPVPostsByProfileIdAsync", new global::System.Type[] { typeof(global::System.Guid), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>> GetPurchasedPostsByProfileIdAsync(global::System.Guid profileId)
            {
                // A single boxed profileId makes up the whole argument array passed to the
                // delegate.
                var arguments = new object[] { profileId };
                // The lookup uses the name and a single Guid type. The task carries an
                // APIServiceResponse wrapping IEnumerable<PostDto>, the same result type as the
                // other per-profile post lists.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetPurchasedPostsByProfileIdAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::System.Guid>>> GetPurchasedPostIdsByProfileIdAsync(global::System.Guid profileId)
            {
                // One boxed Guid, the same argument shape as GetPurchasedPostsByProfileIdAsync.
                // Only the name and the result type differ between the two.
                var arguments = new object[] { profileId };
                // The wrapped payload here is List<Guid> rather than post DTOs. The cast must name
                // List, not IEnumerable, because Task<T> is a class and not covariant, so its type
                // argument has to match exactly.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::System.Guid>>>)requestBuilder.BuildRestResultFuncForMethod("GetPurchasedPostIdsByProfileIdAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>> GetLastNPostsAsync(int count)
            {
                // count is boxed as an int. Its range is not checked here, so zero or negative
                // values reach the request builder unchanged.
                var arguments = new object[] { count };
                // typeof(int) is the only entry in the type list, matching the single int
                // parameter. The result is a wrapped IEnumerable<PostDto>.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetLastNPostsAsync", new global::System.Type[] { typeof(int) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::System.Guid>>> GetLast10DitinctExclusiveAsync()
            {
                // The method takes no parameters, yet it still passes a zero-length array, so the
                // delegate always receives an array object rather than null.
                var arguments = new object[] {  };
                // An empty type list is passed to match the empty parameter list. The name string
                // keeps the declared spelling character for character, because the lookup compares
                // this literal.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::System.Guid>>>)requestBuilder.BuildRestResultFuncForMethod("GetLast10DitinctExclusiveAsync", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>> GetFeedPosts(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetFeedPostsModel model)
            {
                // The GetFeedPostsModel is passed by reference as the only argument. Its fields
                // are neither read nor validated here.
                var arguments = new object[] { model };
                // This name has no Async suffix, like SubmitPost, and the literal must match it.
                // The cast target is the wrapped IEnumerable<PostDto> task.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetFeedPosts", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetFeedPostsModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostLikeDto>>> GetPostLikesAsync(global::System.Guid postId)
            {
                // postId is boxed as the sole argument. Many methods below share this Guid-only
                // shape, so only the name string selects this one.
                var arguments = new object[] { postId };
                // The result is a wrapped IEnumerable<PostLikeDto>. Because Task<T> is invariant,
                // the cast would fail if the interface declared List<PostLikeDto> or any other
                // collection type instead.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostLikeDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetPostLikesAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> LikePostAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitLikeDto dto)
            {
                // The SubmitLikeDto is the only argument. LikeCommentAsync and LikeReplyAsync take
                // the same type, so nothing in the argument array tells these three calls apart.
                var arguments = new object[] { dto };
                // Three methods pass typeof(SubmitLikeDto), so the name string is what picks
                // LikePostAsync. The result is APIServiceResponse<IDto>, typed by the shared
                // interface rather than a concrete DTO.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("LikePostAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitLikeDto) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.GiftDto>>> GetAllAvailableGiftsAsync(global::System.Guid postId)
            {
                // postId is boxed into a one-element array, and its value is not checked here.
                var arguments = new object[] { postId };
                // The result is a wrapped IEnumerable<GiftDto>. The lookup uses this name plus a
                // single Guid type.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.GiftDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetAllAvailableGiftsAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task SendGiftAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.SendGiftDto dto)
            {
                // The SendGiftDto reference is stored as it is. A null dto is not rejected before
                // the delegate runs.
                var arguments = new object[] { dto };
                // Cast to plain Task, like the other methods without a response value, so callers
                // can await completion but get no result back.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("SendGiftAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.SendGiftDto) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostCommentsDto>> GetPostCommentsAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetCommentsInputDto dto)
            {
                // The GetCommentsInputDto is the sole positional argument. Its contents are not
                // inspected before the request is built.
                var arguments = new object[] { dto };
                // The result is a single PostCommentsDto inside APIServiceResponse, not a
                // collection, unlike GetPostCommentsForAdminAsync, which follows.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostCommentsDto>>)requestBuilder.BuildRestResultFuncForMethod("GetPostCommentsAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetCommentsInputDto) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.Services.PostService.Application.Contracts.Responses.CommentDto>>> GetPostCommentsForAdminAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetPostCommentsInputModel input)
            {
                // GetPostCommentsInputModel is a different input type from the dto used by
                // GetPostCommentsAsync, so the type lists of these two methods differ as well as
                // their names.
                var arguments = new object[] { input };
                // This method returns List<CommentDto> wrapped in APIServiceResponse. The cast
                // names List exactly, because the task's generic argument must match the interface
                // declaration.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.Services.PostService.Application.Contracts.Responses.CommentDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetPostCommentsForAdminAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetPostCommentsInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid?>> AddCommentAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.CommentInputDto dto)
            {
                // The CommentInputDto is the only argument. It is stored by reference and not
                // checked.
                var arguments = new object[] { dto };
                // The payload type is Guid?, so a response can carry no id at all, and callers
                // must check HasValue before reading it. Contrast
                // CreateOrUpdateReportingReasonAsync, whose payload is a non-nullable Guid.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid?>>)requestBuilder.BuildRestResultFuncForMethod("AddCommentAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.CommentInputDto) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> EditCommentAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.EditCommentInputDto dto)
            {
                // The EditCommentInputDto is the sole argument. EditReplyAsync accepts the same
                // type.
                var arguments = new object[] { dto };
                // EditReplyAsync also passes typeof(EditCommentInputDto), so this name string is
                // what sends the call to the EditCommentAsync declaration.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("EditCommentAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.EditCommentInputDto) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid?>> AddReplyAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.ReplyInputDto dto)
            {
                // The ReplyInputDto is stored in the array by reference at index zero.
                var arguments = new object[] { dto };
                // Like AddCommentAsync, the result is APIServiceResponse<Guid?>, so the id may be
                // absent. The lookup key is this name plus typeof(ReplyInputDto).
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid?>>)requestBuilder.BuildRestResultFuncForMethod("AddReplyAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.ReplyInputDto) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> EditReplyAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.EditCommentInputDto dto)
            {
                // The EditCommentInputDto type is used here for replies too, so this argument
                // array has the same shape as EditCommentAsync's.
                var arguments = new object[] { dto };
                // The name literal is the only difference from EditCommentAsync's lookup. Both
                // return APIServiceResponse<IDto>.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("EditReplyAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.EditCommentInputDto) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> LikeCommentAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitLikeDto dto)
            {
                // The same single SubmitLikeDto argument as LikePostAsync and LikeReplyAsync,
                // stored by reference.
                var arguments = new object[] { dto };
                // Found by the LikeCommentAsync name, because the parameter type list cannot tell
                // it apart from the other two like methods.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("LikeCommentAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitLikeDto) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> LikeReplyAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitLikeDto dto)
            {
                // The SubmitLikeDto reference is stored unchanged at index zero.
                var arguments = new object[] { dto };
                // The third of the SubmitLikeDto lookups. The name string alone picks this
                // declaration, and the result is APIServiceResponse<IDto>.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("LikeReplyAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitLikeDto) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> DeleteCommentAsync(global::System.Guid commentId)
            {
                // commentId is boxed as the only argument.
                var arguments = new object[] { commentId };
                // Found by name with one Guid type. DeleteReplyAsync, DeleteOwnAdminCommentAsync
                // and several other Guid-only deletes share this type list and differ only in
                // their name literal.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DeleteCommentAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> DeleteReplyAsync(global::System.Guid replyId)
            {
                // replyId is boxed into a one-element array.
                var arguments = new object[] { replyId };
                // Returns APIServiceResponse<IDto>. The name string selects this declaration among
                // the many that share a single typeof(Guid).
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DeleteReplyAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::System.Collections.Generic.IEnumerable<string>> GetCommentLikersAsync(global::System.Guid commentId)
            {
                // commentId is the single boxed argument.
                var arguments = new object[] { commentId };
                // Unlike most methods here, the task carries a bare IEnumerable<string> with no
                // APIServiceResponse wrapper. The cast target must stay unwrapped to match the
                // interface.
                return (Task<global::System.Collections.Generic.IEnumerable<string>>)requestBuilder.BuildRestResultFuncForMethod("GetCommentLikersAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::System.Collections.Generic.IEnumerable<string>> GetReplyLikersAsync(global::System.Guid replyId)
            {
                // replyId is boxed as the only argument.
                var arguments = new object[] { replyId };
                // Mirrors GetCommentLikersAsync and returns an unwrapped IEnumerable<string>.
                // Changing the interface without changing this cast, or the reverse, would make
                // the cast throw.
                return (Task<global::System.Collections.Generic.IEnumerable<string>>)requestBuilder.BuildRestResultFuncForMethod("GetReplyLikersAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.ProfileVotingPostModel>>> GetProfileVotingPostsAsync(global::System.Guid profileId)
            {
                // profileId is boxed as the sole positional argument.
                var arguments = new object[] { profileId };
                // The result is a wrapped IEnumerable<ProfileVotingPostModel>, found by this name
                // and a single Guid type.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.ProfileVotingPostModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetProfileVotingPostsAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.VotingPostModel>> GetVotingPostAsync(global::System.Guid votingPostId)
            {
                // votingPostId is boxed, and its value is not checked here.
                var arguments = new object[] { votingPostId };
                // Returns a single VotingPostModel in APIServiceResponse. The name and
                // typeof(Guid) pick the declaration.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.VotingPostModel>>)requestBuilder.BuildRestResultFuncForMethod("GetVotingPostAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> UpdateVotingPostAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.UpdateVotingPostModel input)
            {
                // The UpdateVotingPostModel is passed by reference as the only argument.
                var arguments = new object[] { input };
                // The response payload is IDto, so callers get the shared interface type rather
                // than a concrete model.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("UpdateVotingPostAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.UpdateVotingPostModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid>> CreateOrUpdateReportingReasonAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.CreateOrUpdateReportingReasonModel input)
            {
                // The CreateOrUpdateReportingReasonModel is the single argument and is passed
                // without validation.
                var arguments = new object[] { input };
                // The payload type is a non-nullable Guid, unlike the Guid? returned by
                // AddCommentAsync. The cast must keep it non-nullable to match the declaration.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid>>)requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateReportingReasonAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.CreateOrUpdateReportingReasonModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.ReportingReasonModel>>> GetReportingReasonsPagedAsync(global::Renvalin.Domain.Shared.Base.PagingDto<global::Renvalin.Domain.Shared.IDto> input)
            {
                // The PagingDto<IDto> input is passed by reference. Its closed generic type is
                // what the type list below has to repeat.
                var arguments = new object[] { input };
                // typeof(PagingDto<IDto>) is a closed generic type and must match the parameter
                // exactly. GetViolationReasonsPagedAsync and
                // GetViolationScoreBracketsActionsPagedAsync pass the same type, so the name tells
                // the three apart. The payload is PagingResponseDto<ReportingReasonModel>.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.ReportingReasonModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetReportingReasonsPagedAsync", new global::System.Type[] { typeof(global::Renvalin.Domain.Shared.Base.PagingDto<global::Renvalin.Domain.Shared.IDto>) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> DeleteReportingReasonAsync(global::System.Guid reasonId)
            {
                // reasonId is boxed as the only argument.
                var arguments = new object[] { reasonId };
                // DeleteViolationReasonAsync has the same Guid-only type list, so only this name
                // string routes the call to DeleteReportingReasonAsync.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DeleteReportingReasonAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostMetadataDto>> GetPostMetadataAsync(global::System.Guid postId)
            {
                // postId is boxed into the argument array.
                var arguments = new object[] { postId };
                // Returns a single PostMetadataDto wrapped in APIServiceResponse.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostMetadataDto>>)requestBuilder.BuildRestResultFuncForMethod("GetPostMetadataAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> SubmitPostComplaintAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitPostComplaintModel input)
            {
                // The SubmitPostComplaintModel is the sole argument, stored by reference.
                var arguments = new object[] { input };
                // Found by name and typeof(SubmitPostComplaintModel). The result carries an IDto
                // payload.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("SubmitPostComplaintAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitPostComplaintModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>> GetNPostsAsync(global::System.Collections.Generic.List<global::System.Guid> postsIds)
            {
                // The array holds the caller's List<Guid> itself, not a copy, and a null list is
                // stored as null.
                var arguments = new object[] { postsIds };
                // The type list names List<Guid>, not IEnumerable<Guid>, because it must match the
                // declared parameter type exactly. The result is a wrapped IEnumerable<PostDto>.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetNPostsAsync", new global::System.Type[] { typeof(global::System.Collections.Generic.List<global::System.Guid>) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostComplaintModel>>> GetPostComplaintsAsync(global::System.Guid postId)
            {
                // postId is boxed as the sole argument.
                var arguments = new object[] { postId };
                // Returns a wrapped IEnumerable<PostComplaintModel>, which is distinct from the
                // paged PostsComplaintsModel result of GetPostsComplaintsPagedAsync.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostComplaintModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetPostComplaintsAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<string>> GetRandomPostPhotoAsync(global::System.Guid profileId)
            {
                // profileId is boxed into the array.
                var arguments = new object[] { profileId };
                // The payload is a string wrapped in APIServiceResponse. PurchaseContentAsync has
                // the same result type.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("GetRandomPostPhotoAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> DeletePostAsync(global::System.Guid id)
            {
                // id is boxed as the only argument.
                var arguments = new object[] { id };
                // Found by the DeletePostAsync name plus typeof(Guid). The response carries IDto.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DeletePostAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> DeleteWelcomePostsAsync()
            {
                // A zero-length argument array, since the method takes no parameters.
                var arguments = new object[] {  };
                // The empty type list matches the parameterless declaration. The result is
                // APIServiceResponse<IDto>.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DeleteWelcomePostsAsync", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostsComplaintsModel>>> GetPostsComplaintsPagedAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetPostsComplaintsInputModel input)
            {
                // The GetPostsComplaintsInputModel is passed by reference.
                var arguments = new object[] { input };
                // The payload is PagingResponseDto<PostsComplaintsModel>, so the cast nests three
                // generic levels, and all of them must match the interface.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostsComplaintsModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetPostsComplaintsPagedAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetPostsComplaintsInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.BlockPostResultModel>> BlockPostAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitPostActionModel input)
            {
                // The SubmitPostActionModel is the sole argument. UnblockPostAsync takes the same
                // type.
                var arguments = new object[] { input };
                // Returns BlockPostResultModel. UnblockPostAsync passes the same type list, so the
                // name string is what separates the two lookups.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.BlockPostResultModel>>)requestBuilder.BuildRestResultFuncForMethod("BlockPostAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitPostActionModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Post.Shared.PostType>> UnblockPostAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitPostActionModel input)
            {
                // The same SubmitPostActionModel argument shape as BlockPostAsync.
                var arguments = new object[] { input };
                // The payload is PostType rather than BlockPostAsync's BlockPostResultModel, so
                // the two calls return different task types even though their arguments match.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Post.Shared.PostType>>)requestBuilder.BuildRestResultFuncForMethod("UnblockPostAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitPostActionModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostActionModel>>> GetPostActionsAsync(global::System.Guid postId)
            {
                // postId is boxed as the sole argument.
                var arguments = new object[] { postId };
                // Returns a wrapped IEnumerable<PostActionModel>. The lookup key is the name plus
                // one Guid.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostActionModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetPostActionsAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>> FetchExclusiveFeed(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetExclusiveFeedModel input)
            {
                // The GetExclusiveFeedModel is the only argument, passed as the caller's
                // reference.
                var arguments = new object[] { input };
                // This name starts with Fetch and has no Async suffix, and the literal must keep
                // that spelling. The result matches GetFeedPosts: a wrapped IEnumerable<PostDto>.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>>)requestBuilder.BuildRestResultFuncForMethod("FetchExclusiveFeed", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetExclusiveFeedModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<string>> PurchaseContentAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.PurchaseContentModel input)
            {
                // The PurchaseContentModel is passed without checks.
                var arguments = new object[] { input };
                // The payload is a string in APIServiceResponse. The cast target must match
                // exactly, or InvalidCastException is thrown before any task is returned.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("PurchaseContentAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.PurchaseContentModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>> GetAllPPVPosts()
            {
                // The method takes no parameters, so a zero-length array is passed.
                var arguments = new object[] {  };
                // The name has no Async suffix and the type list is empty. The result is a wrapped
                // IEnumerable<PostDto>.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetAllPPVPosts", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>> GetUnpublishedPostsAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetUnpublishedPostsInputModel input)
            {
                // The GetUnpublishedPostsInputModel is the single argument.
                var arguments = new object[] { input };
                // Returns paged PostDto results through PagingResponseDto, unlike the plain
                // IEnumerable lists returned by the other post queries.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetUnpublishedPostsAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetUnpublishedPostsInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> DismissPostComplaintsAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.DismissPostComplaintsInputModel input)
            {
                // The DismissPostComplaintsInputModel is passed by reference.
                var arguments = new object[] { input };
                // Found by name and its single input type. The payload is IDto.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DismissPostComplaintsAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.DismissPostComplaintsInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> PublishPostAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.UpdatePostStatusModel input)
            {
                // The UpdatePostStatusModel is the sole argument. RejectPostAsync takes the same
                // type.
                var arguments = new object[] { input };
                // PublishPostAsync and RejectPostAsync both pass typeof(UpdatePostStatusModel), so
                // only this name string sends the call to PublishPostAsync.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("PublishPostAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.UpdatePostStatusModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> RejectPostAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.UpdatePostStatusModel input)
            {
                // The same UpdatePostStatusModel argument as PublishPostAsync.
                var arguments = new object[] { input };
                // The RejectPostAsync literal is the only difference from the PublishPostAsync
                // lookup. Both return APIServiceResponse<IDto>.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("RejectPostAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.UpdatePostStatusModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> SharePostAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.SharePostInputModel input)
            {
                // The SharePostInputModel is stored by reference as the only argument.
                var arguments = new object[] { input };
                // Found by name plus typeof(SharePostInputModel). The response payload is IDto.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("SharePostAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.SharePostInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>> GetWelcomePostAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetWelcomePostModel input)
            {
                // The GetWelcomePostModel is passed as the sole argument.
                var arguments = new object[] { input };
                // Returns a single PostDto wrapped in APIServiceResponse, the same result type as
                // GetPostAsync, though the input differs.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>)requestBuilder.BuildRestResultFuncForMethod("GetWelcomePostAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetWelcomePostModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.TagModel>>> GetTagsAsync()
            {
                // A zero-length array for a method with no parameters.
                var arguments = new object[] {  };
                // The type list is empty. The result is a wrapped IEnumerable<TagModel>.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.TagModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetTagsAsync", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> AssignPostTagsAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.AssignPostTagsModel input)
            {
                // The AssignPostTagsModel is the only argument. CreateOrAssignPostTagsAsync takes
                // the same type.
                var arguments = new object[] { input };
                // Two methods share typeof(AssignPostTagsModel) and the same IDto result, so the
                // name literal is the only thing that chooses between them.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("AssignPostTagsAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.AssignPostTagsModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> CreateOrAssignPostTagsAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.AssignPostTagsModel input)
            {
                // The same AssignPostTagsModel argument as AssignPostTagsAsync, stored by
                // reference.
                var arguments = new object[] { input };
                // The CreateOrAssignPostTagsAsync literal selects this declaration and must be
                // spelled exactly as in IPostService.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("CreateOrAssignPostTagsAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.AssignPostTagsModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostAdminCommentModel>>> GetPostAdminCommentsAsync(global::System.Guid postId)
            {
                // postId is boxed as the sole argument.
                var arguments = new object[] { postId };
                // Returns a wrapped IEnumerable<PostAdminCommentModel>. GetAdminCommentAsync
                // returns a single instance of the same model.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostAdminCommentModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetPostAdminCommentsAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> AddAdminCommentAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.AddPostAdminCommentModel input)
            {
                // The AddPostAdminCommentModel is passed by reference.
                var arguments = new object[] { input };
                // Found by name and its single input type. The payload is IDto.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("AddAdminCommentAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.AddPostAdminCommentModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> DeleteOwnAdminCommentAsync(global::System.Guid commentId)
            {
                // commentId is boxed. DeleteOtherAdminCommentAsync takes the same single Guid.
                var arguments = new object[] { commentId };
                // The Own and Other variants share the Guid type list and the IDto result, so the
                // name literal alone distinguishes them.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DeleteOwnAdminCommentAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> DeleteOtherAdminCommentAsync(global::System.Guid commentId)
            {
                // commentId is boxed into a one-element array.
                var arguments = new object[] { commentId };
                // The DeleteOtherAdminCommentAsync literal is the only difference from the
                // DeleteOwnAdminCommentAsync lookup.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DeleteOtherAdminCommentAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostAdminCommentModel>> GetAdminCommentAsync(global::System.Guid commentId)
            {
                // commentId is boxed as the only argument.
                var arguments = new object[] { commentId };
                // Returns a single PostAdminCommentModel in APIServiceResponse.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostAdminCommentModel>>)requestBuilder.BuildRestResultFuncForMethod("GetAdminCommentAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::System.Guid>>> GetFeaturedPostIdsAsync()
            {
                // The call has no parameters, so the argument array is empty.
                var arguments = new object[] {  };
                // The type list is empty. The payload is List<Guid>, the same result type as
                // GetLast10DitinctExclusiveAsync.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::System.Guid>>>)requestBuilder.BuildRestResultFuncForMethod("GetFeaturedPostIdsAsync", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> SetFeaturedPostAsync(global::System.Guid postId, bool isFeatured)
            {
                // postId then isFeatured, both boxed value types. Their order must match the Guid,
                // bool type list.
                var arguments = new object[] { postId, isFeatured };
                // The Guid, bool type list is shared with GetPostAsync, GetProfilePostsCountAsync
                // and GetSeriesByIdAsync, so the name literal is what picks SetFeaturedPostAsync.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("SetFeaturedPostAsync", new global::System.Type[] { typeof(global::System.Guid), typeof(bool) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> OrderFeaturedPostsAsync(global::System.Collections.Generic.List<global::Renvalin.Services.PostService.Application.Contracts.Requests.OrderFeaturedPostsModel> input)
            {
                // The array holds the caller's List<OrderFeaturedPostsModel> reference. The list
                // is neither copied nor checked for null here.
                var arguments = new object[] { input };
                // The type list names the concrete List<OrderFeaturedPostsModel>. The result is
                // APIServiceResponse<IDto>.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("OrderFeaturedPostsAsync", new global::System.Type[] { typeof(global::System.Collections.Generic.List<global::Renvalin.Services.PostService.Application.Contracts.Requests.OrderFeaturedPostsModel>) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostsCountModel>> GetProfilePostsCountAsync(global::System.Guid profileId, bool includeDetails)
            {
                // profileId and includeDetails are boxed in declaration order.
                var arguments = new object[] { profileId, includeDetails };
                // Found by name with the Guid, bool type list. The payload is a single
                // PostsCountModel.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostsCountModel>>)requestBuilder.BuildRestResultFuncForMethod("GetProfilePostsCountAsync", new global::System.Type[] { typeof(global::System.Guid), typeof(bool) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.RequestCoverPhotoUpdateResult>> RequestCoverPhotoUpdateAsync(global::System.Guid postId)
            {
                // postId is boxed as the sole argument.
                var arguments = new object[] { postId };
                // Returns RequestCoverPhotoUpdateResult, the same payload as
                // RequestSeriesCoverPhotoUpdateAsync, which takes a series id instead.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.RequestCoverPhotoUpdateResult>>)requestBuilder.BuildRestResultFuncForMethod("RequestCoverPhotoUpdateAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> NotifyCoverPhotoUpdatedAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.NotifyCoverPhotoUpdatedDto dto)
            {
                // The NotifyCoverPhotoUpdatedDto is the only argument.
                var arguments = new object[] { dto };
                // Found by name and its dto type. The payload is IDto.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("NotifyCoverPhotoUpdatedAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.NotifyCoverPhotoUpdatedDto) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.CreateOrUpdateSeriesResultModel>> CreateOrUpdateSeriesAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.CreateOrUpdateSeriesModel input)
            {
                // The CreateOrUpdateSeriesModel is passed by reference.
                var arguments = new object[] { input };
                // Returns CreateOrUpdateSeriesResultModel wrapped in APIServiceResponse.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.CreateOrUpdateSeriesResultModel>>)requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateSeriesAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.CreateOrUpdateSeriesModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.RequestCoverPhotoUpdateResult>> RequestSeriesCoverPhotoUpdateAsync(global::System.Guid seriesId)
            {
                // seriesId is boxed as the sole argument.
                var arguments = new object[] { seriesId };
                // Shares the Guid-only type list and the RequestCoverPhotoUpdateResult payload
                // with RequestCoverPhotoUpdateAsync. The name literal separates the two.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.RequestCoverPhotoUpdateResult>>)requestBuilder.BuildRestResultFuncForMethod("RequestSeriesCoverPhotoUpdateAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> NotifySeriesCoverPhotoUpdatedAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.NotifySeriesCoverPhotoUpdatedModel dto)
            {
                // The parameter is named dto although its type is
                // NotifySeriesCoverPhotoUpdatedModel. The parameter name takes no part in the
                // lookup, which gets only the method name and the types.
                var arguments = new object[] { dto };
                // The payload is IDto. The type list names the series-specific model rather than
                // NotifyCoverPhotoUpdatedDto.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("NotifySeriesCoverPhotoUpdatedAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.NotifySeriesCoverPhotoUpdatedModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.SeriesModel>>> GetAllSeriesByProfileAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.SeriesListInputModel input)
            {
                // The SeriesListInputModel is the sole argument.
                var arguments = new object[] { input };
                // Returns paged SeriesModel results through PagingResponseDto.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.SeriesModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetAllSeriesByProfileAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.SeriesListInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.SeriesModel>> GetSeriesByIdAsync(global::System.Guid seriesId, bool includeDetails)
            {
                // seriesId then includeDetails, both boxed, in declaration order.
                var arguments = new object[] { seriesId, includeDetails };
                // The Guid, bool type list together with the GetSeriesByIdAsync name selects this
                // method. The payload is a single SeriesModel.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.SeriesModel>>)requestBuilder.BuildRestResultFuncForMethod("GetSeriesByIdAsync", new global::System.Type[] { typeof(global::System.Guid), typeof(bool) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> ReorderEpisodesAsync(global::System.Guid seriesId, global::System.Collections.Generic.List<global::Renvalin.Services.PostService.Application.Contracts.Requests.EpisodeOrderModel> newEpisodesOrder)
            {
                // A boxed seriesId followed by the caller's List<EpisodeOrderModel> reference. The
                // list is not copied.
                var arguments = new object[] { seriesId, newEpisodesOrder };
                // The two-entry type list mixes a value type and a closed generic List. Both
                // entries must mirror the declaration so that the positional binding lines up.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("ReorderEpisodesAsync", new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Collections.Generic.List<global::Renvalin.Services.PostService.Application.Contracts.Requests.EpisodeOrderModel>) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> DeleteSeriesByIdAsync(global::System.Guid id)
            {
                // id is boxed into a one-element array.
                var arguments = new object[] { id };
                // Found by the DeleteSeriesByIdAsync name with one Guid type. The payload is IDto.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DeleteSeriesByIdAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> DeleteEpisodeByIdAsync(global::System.Guid episodeId)
            {
                // episodeId is boxed as the sole argument.
                var arguments = new object[] { episodeId };
                // Same type list and result as DeleteSeriesByIdAsync. Only the name literal
                // differs.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DeleteEpisodeByIdAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> CreateOrUpdateViolationReasonAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.CreateOrUpdateViolationReasonModel input)
            {
                // The CreateOrUpdateViolationReasonModel is passed by reference.
                var arguments = new object[] { input };
                // Unlike CreateOrUpdateReportingReasonAsync, which returns a Guid, this method
                // returns an IDto payload.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateViolationReasonAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.CreateOrUpdateViolationReasonModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.ViolationReasonModel>>> GetViolationReasonsPagedAsync(global::Renvalin.Domain.Shared.Base.PagingDto<global::Renvalin.Domain.Shared.IDto> input)
            {
                // The PagingDto<IDto> input is the sole argument.
                var arguments = new object[] { input };
                // The third method that passes typeof(PagingDto<IDto>). The payload is
                // PagingResponseDto<ViolationReasonModel>.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.ViolationReasonModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetViolationReasonsPagedAsync", new global::System.Type[] { typeof(global::Renvalin.Domain.Shared.Base.PagingDto<global::Renvalin.Domain.Shared.IDto>) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> DeleteViolationReasonAsync(global::System.Guid reasonId)
            {
                // reasonId is boxed as the only argument.
                var arguments = new object[] { reasonId };
                // Shares the Guid-only type list with DeleteReportingReasonAsync, so the name
                // literal is what selects DeleteViolationReasonAsync.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DeleteViolationReasonAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.ViolationReasonModel>> GetViolationReasonAsync(global::System.Guid reasonId)
            {
                // reasonId is boxed as the only argument.
                var arguments = new object[] { reasonId };
                // Returns a single ViolationReasonModel wrapped in APIServiceResponse.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.ViolationReasonModel>>)requestBuilder.BuildRestResultFuncForMethod("GetViolationReasonAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.ProfileViolationScoreModel>> GetProfileViolationScoreAsync(global::System.Guid profileId, bool includeViolations)
            {
                // profileId and includeViolations are boxed in that order.
                var arguments = new object[] { profileId, includeViolations };
                // Another Guid, bool lookup, told apart from the others by name. The payload is
                // ProfileViolationScoreModel.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.ProfileViolationScoreModel>>)requestBuilder.BuildRestResultFuncForMethod("GetProfileViolationScoreAsync", new global::System.Type[] { typeof(global::System.Guid), typeof(bool) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> CreateOrUpdateViolationBracketsActionAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.CreateOrUpdateViolationBracketsActionModel input)
            {
                // The CreateOrUpdateViolationBracketsActionModel is passed by reference.
                var arguments = new object[] { input };
                // Found by name and model type. The payload is IDto.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateViolationBracketsActionAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.CreateOrUpdateViolationBracketsActionModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.ViolationScoreBracketsActionModel>>> GetViolationScoreBracketsActionsPagedAsync(global::Renvalin.Domain.Shared.Base.PagingDto<global::Renvalin.Domain.Shared.IDto> input)
            {
                // The PagingDto<IDto> input is passed as it is.
                var arguments = new object[] { input };
                // The payload is PagingResponseDto<ViolationScoreBracketsActionModel>, and the
                // cast must name that nesting exactly.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.ViolationScoreBracketsActionModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetViolationScoreBracketsActionsPagedAsync", new global::System.Type[] { typeof(global::Renvalin.Domain.Shared.Base.PagingDto<global::Renvalin.Domain.Shared.IDto>) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> DeleteViolationScoreBracketsActionAsync(global::System.Guid actionId)
            {
                // actionId is boxed as the sole argument.
                var arguments = new object[] { actionId };
                // A Guid-only lookup told apart by its name. The payload is IDto.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DeleteViolationScoreBracketsActionAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.ProfileViolationActionModel>>> GetAllViolationsActionsAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetAllViolationsActionsModel input)
            {
                // The GetAllViolationsActionsModel is passed as the sole argument.
                var arguments = new object[] { input };
                // Returns a paged result of ProfileViolationActionModel through PagingResponseDto.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.ProfileViolationActionModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetAllViolationsActionsAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetAllViolationsActionsModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.ChildAbuseViolationModel>>> GetChildAbuseViolationsAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetChildAbuseViolationsModel input)
            {
                // The GetChildAbuseViolationsModel is passed by reference.
                var arguments = new object[] { input };
                // Returns a paged ChildAbuseViolationModel result.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.ChildAbuseViolationModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetChildAbuseViolationsAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetChildAbuseViolationsModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.ChildAbuseViolationDetailsModel>> GetChildAbuseViolationAsync(global::System.Guid childAbuseViolationId)
            {
                // childAbuseViolationId is boxed as the sole argument.
                var arguments = new object[] { childAbuseViolationId };
                // Returns ChildAbuseViolationDetailsModel, a different model from the entries in
                // the paged list above.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.ChildAbuseViolationDetailsModel>>)requestBuilder.BuildRestResultFuncForMethod("GetChildAbuseViolationAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> UpdateChildAbuseViolationAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.UpdateChildAbuseViolationModel input)
            {
                // The UpdateChildAbuseViolationModel is passed by reference.
                var arguments = new object[] { input };
                // Found by name and model type. The payload is IDto.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("UpdateChildAbuseViolationAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.UpdateChildAbuseViolationModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.CSAMViolationCommentModel>>> GetCSAMViolationCommentsAsync(global::System.Guid childAbuseViolationId)
            {
                // childAbuseViolationId is boxed. This is the same Guid-only shape as
                // GetChildAbuseViolationAsync.
                var arguments = new object[] { childAbuseViolationId };
                // Returns a wrapped IEnumerable<CSAMViolationCommentModel>. The name literal must
                // keep the CSAM casing exactly as declared.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.CSAMViolationCommentModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetCSAMViolationCommentsAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> AddCSAMViolationCommentAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.AddCSAMViolationCommentModel input)
            {
                // The AddCSAMViolationCommentModel is passed as the sole argument.
                var arguments = new object[] { input };
                // Found by name and model type. The payload is IDto.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("AddCSAMViolationCommentAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.AddCSAMViolationCommentModel) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> DeleteCSAMViolationCommentAsync(global::System.Guid commentId)
            {
                // commentId is boxed as the only argument.
                var arguments = new object[] { commentId };
                // This is Guid-only like DeleteCommentAsync, and the name literal separates them.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DeleteCSAMViolationCommentAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.CSAMViolationCommentModel>> GetCSAMViolationCommentAsync(global::System.Guid commentId)
            {
                // commentId is boxed as the only argument.
                var arguments = new object[] { commentId };
                // Returns a single CSAMViolationCommentModel in APIServiceResponse.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.CSAMViolationCommentModel>>)requestBuilder.BuildRestResultFuncForMethod("GetCSAMViolationCommentAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task MigrateMediaAsync(global::System.Guid? profileId)
            {
                // profileId is Guid?, so boxing gives either null, when it has no value, or a
                // boxed Guid. The builder never receives a boxed Nullable<Guid>.
                var arguments = new object[] { profileId };
                // The type list uses typeof(Guid?), which is Nullable<Guid>, not Guid, and it must
                // match the declaration. The result is plain Task.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("MigrateMediaAsync", new global::System.Type[] { typeof(global::System.Guid?) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.UserInteractionsChartDataModel>> GetUserInteractionsChartDataAsync(global::System.DateTime? fromDate, global::System.DateTime? toDate)
            {
                // Each DateTime? boxes to null when empty or to a boxed DateTime, so either bound
                // can be absent from the array. fromDate comes before toDate.
                var arguments = new object[] { fromDate, toDate };
                // Both entries are typeof(DateTime?). GetPostsPerTypeChartDataAsync has the same
                // type list, so the name picks this method.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.UserInteractionsChartDataModel>>)requestBuilder.BuildRestResultFuncForMethod("GetUserInteractionsChartDataAsync", new global::System.Type[] { typeof(global::System.DateTime?), typeof(global::System.DateTime?) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostsPerTypeChartDataModel>> GetPostsPerTypeChartDataAsync(global::System.DateTime? fromDate, global::System.DateTime? toDate)
            {
                // The same two nullable dates as GetUserInteractionsChartDataAsync, boxed in the
                // same order.
                var arguments = new object[] { fromDate, toDate };
                // The payload is PostsPerTypeChartDataModel. The lookup differs from the
                // interactions chart only by name.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostsPerTypeChartDataModel>>)requestBuilder.BuildRestResultFuncForMethod("GetPostsPerTypeChartDataAsync", new global::System.Type[] { typeof(global::System.DateTime?), typeof(global::System.DateTime?) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.Services.PostService.Application.Contracts.Responses.TopUsedHashTagsChartModel>>> GetTopUsedHashTagsChartDataAsync(int topHashTagsNumber, global::System.DateTime? fromDate, global::System.DateTime? toDate)
            {
                // An int followed by two nullable dates. For example, topHashTagsNumber 5 with no
                // fromDate and a set toDate gives the array { 5, null, toDate boxed as a DateTime
                // }.
                var arguments = new object[] { topHashTagsNumber, fromDate, toDate };
                // The three-entry type list int, DateTime?, DateTime? must keep this order. The
                // result is List<TopUsedHashTagsChartModel>.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.Services.PostService.Application.Contracts.Responses.TopUsedHashTagsChartModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetTopUsedHashTagsChartDataAsync", new global::System.Type[] { typeof(int), typeof(global::System.DateTime?), typeof(global::System.DateTime?) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<string>>> GetHashtagSuggestionsAsync(int topHashtagsNumber, string hashtag)
            {
                // topHashtagsNumber then hashtag. The int is boxed, and the string, which may be
                // null, is stored by reference.
                var arguments = new object[] { topHashtagsNumber, hashtag };
                // GetHashtagSuggestionsWithCountAsync passes the same int, string type list, so
                // the name literal decides between them. This method returns List<string>.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<string>>>)requestBuilder.BuildRestResultFuncForMethod("GetHashtagSuggestionsAsync", new global::System.Type[] { typeof(int), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.Services.PostService.Application.Contracts.Responses.HashtagModel>>> GetHashtagSuggestionsWithCountAsync(int topHashtagsNumber, string hashtag)
            {
                // The same int and string arguments as GetHashtagSuggestionsAsync, in the same
                // order.
                var arguments = new object[] { topHashtagsNumber, hashtag };
                // Returns List<HashtagModel> instead of plain strings. Only the name and the
                // result type differ from the suggestions lookup.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.Services.PostService.Application.Contracts.Responses.HashtagModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetHashtagSuggestionsWithCountAsync", new global::System.Type[] { typeof(int), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            public Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.HashtagModel>>> GetHashtagsPagedAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetHashtagsPagedModel input)
            {
                // The GetHashtagsPagedModel is passed by reference.
                var arguments = new object[] { input };
                // Returns HashtagModel results inside PagingResponseDto;
                // GetHashtagSuggestionsWithCountAsync returns the same model as a plain List.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.HashtagModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetHashtagsPagedAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetHashtagsPagedModel) })(Client, arguments);
            }

            /// <inheritdoc />
            Task global::Renvalin.Services.PostService.Application.Contracts.IPostService.CreatePostAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.CreatePostDto post)
            {
                // Calls through IPostService land here rather than on the public CreatePostAsync,
                // because C# maps an explicit implementation to the interface member ahead of a
                // matching public method.
                var arguments = new object[] { post };
                // Must stay in step with the public copy's name and type list; otherwise the same
                // call would behave differently depending on whether it goes through IPostService
                // or through the class.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("CreatePostAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.CreatePostDto) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetPostAsync(global::System.Guid postId, bool includeLikesCount)
            {
                // This body runs for interface callers. postId and includeLikesCount are boxed in
                // the same order as in the public method.
                var arguments = new object[] { postId, includeLikesCount };
                // Same lookup and cast as the public GetPostAsync. A mismatched cast throws
                // synchronously here too, before any task is handed back.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>)requestBuilder.BuildRestResultFuncForMethod("GetPostAsync", new global::System.Type[] { typeof(global::System.Guid), typeof(bool) })(Client, arguments);
            }

            /// <inheritdoc />
            Task global::Renvalin.Services.PostService.Application.Contracts.IPostService.NotifyContentUploadedAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.ContentUploadedDto dto)
            {
                // The path taken by interface callers for ContentUploadedDto. The dto reference
                // goes into a fresh array on each call, so concurrent calls never share one.
                var arguments = new object[] { dto };
                // Plain Task result, so interface callers get completion only, exactly as through
                // the public method.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("NotifyContentUploadedAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.ContentUploadedDto) })(Client, arguments);
            }

            /// <inheritdoc />
            Task global::Renvalin.Services.PostService.Application.Contracts.IPostService.ReEncodeVideo(global::System.Guid postId)
            {
                // postId is boxed for the interface-bound path.
                var arguments = new object[] { postId };
                // The ReEncodeVideo literal, without an Async suffix, must match the declaration,
                // as in the public copy.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("ReEncodeVideo", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.SubmitPostResult>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.SubmitPost(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitPostDto post)
            {
                // The SubmitPostDto reference is stored at index zero for interface callers.
                var arguments = new object[] { post };
                // Cast to the wrapped SubmitPostResult task, the same target as the public method.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.SubmitPostResult>>)requestBuilder.BuildRestResultFuncForMethod("SubmitPost", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitPostDto) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetPostsByProfileIdAsync(global::System.Guid profileId)
            {
                // One boxed Guid for the interface path.
                var arguments = new object[] { profileId };
                // The same name and Guid type list as the public GetPostsByProfileIdAsync, so both
                // routes reach one declaration.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetPostsByProfileIdAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetFreePostsByProfileIdAsync(global::System.Guid profileId, string uploadingPostIds)
            {
                // The Guid, then the string, which may be null, in the same order as the public
                // method.
                var arguments = new object[] { profileId, uploadingPostIds };
                // The name literal is what separates this lookup from the PPV one, which has
                // identical types.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetFreePostsByProfileIdAsync", new global::System.Type[] { typeof(global::System.Guid), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetExclusivePostsByProfileIdAsync(global::System.Guid profileId, string uploadingPostIds, bool asFan)
            {
                // Three values in declaration order. asFan is boxed as a bool.
                var arguments = new object[] { profileId, uploadingPostIds, asFan };
                // Repeats the Guid, string, bool type list from the public copy. Editing one copy
                // without the other would split behaviour by call route.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetExclusivePostsByProfileIdAsync", new global::System.Type[] { typeof(global::System.Guid), typeof(string), typeof(bool) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetPPVPostsByProfileIdAsync(global::System.Guid profileId, string uploadingPostIds)
            {
                // profileId is boxed and uploadingPostIds is stored by reference.
                var arguments = new object[] { profileId, uploadingPostIds };
                // Only the name differs from the free-posts lookup in the explicit implementation
                // too.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetPPVPostsByProfileIdAsync", new global::System.Type[] { typeof(global::System.Guid), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetPurchasedPostsByProfileIdAsync(global::System.Guid profileId)
            {
                // A single boxed profileId for the interface path.
                var arguments = new object[] { profileId };
                // The same wrapped IEnumerable<PostDto> cast as the public version.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetPurchasedPostsByProfileIdAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::System.Guid>>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetPurchasedPostIdsByProfileIdAsync(global::System.Guid profileId)
            {
                // A single boxed profileId.
                var arguments = new object[] { profileId };
                // List<Guid> payload. The cast must name List exactly, because task types are
                // invariant.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::System.Guid>>>)requestBuilder.BuildRestResultFuncForMethod("GetPurchasedPostIdsByProfileIdAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetLastNPostsAsync(int count)
            {
                // count is boxed without any range check, as in the public copy.
                var arguments = new object[] { count };
                // A single-entry typeof(int) list, matching the one int parameter.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetLastNPostsAsync", new global::System.Type[] { typeof(int) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::System.Guid>>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetLast10DitinctExclusiveAsync()
            {
                // An empty array for the parameterless interface member. A new one is allocated on
                // every call.
                var arguments = new object[] {  };
                // An empty type list and the exact name spelling as declared.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::System.Guid>>>)requestBuilder.BuildRestResultFuncForMethod("GetLast10DitinctExclusiveAsync", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetFeedPosts(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetFeedPostsModel model)
            {
                // The GetFeedPostsModel reference sits at index zero.
                var arguments = new object[] { model };
                // The name has no Async suffix, matching the declaration and the public copy.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetFeedPosts", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetFeedPostsModel) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostLikeDto>>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetPostLikesAsync(global::System.Guid postId)
            {
                // postId is boxed as the sole argument for interface callers.
                var arguments = new object[] { postId };
                // The wrapped IEnumerable<PostLikeDto> cast must match the interface exactly.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostLikeDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetPostLikesAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.LikePostAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitLikeDto dto)
            {
                // The SubmitLikeDto reference goes in unchanged.
                var arguments = new object[] { dto };
                // The name picks LikePostAsync among the three methods that take SubmitLikeDto.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("LikePostAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitLikeDto) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.GiftDto>>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetAllAvailableGiftsAsync(global::System.Guid postId)
            {
                // postId is boxed into a fresh one-element array.
                var arguments = new object[] { postId };
                // The wrapped IEnumerable<GiftDto> result, found by name and one Guid type.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.GiftDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetAllAvailableGiftsAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task global::Renvalin.Services.PostService.Application.Contracts.IPostService.SendGiftAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.SendGiftDto dto)
            {
                // The SendGiftDto is stored by reference and may be null.
                var arguments = new object[] { dto };
                // A plain Task cast, so interface callers receive no response value.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("SendGiftAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.SendGiftDto) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostCommentsDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetPostCommentsAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetCommentsInputDto dto)
            {
                // The GetCommentsInputDto is passed through untouched.
                var arguments = new object[] { dto };
                // A single PostCommentsDto payload, not a list.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostCommentsDto>>)requestBuilder.BuildRestResultFuncForMethod("GetPostCommentsAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetCommentsInputDto) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.Services.PostService.Application.Contracts.Responses.CommentDto>>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetPostCommentsForAdminAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetPostCommentsInputModel input)
            {
                // The GetPostCommentsInputModel reference is placed at index zero.
                var arguments = new object[] { input };
                // The List<CommentDto> payload must be named exactly in the cast.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.Services.PostService.Application.Contracts.Responses.CommentDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetPostCommentsForAdminAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetPostCommentsInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid?>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.AddCommentAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.CommentInputDto dto)
            {
                // The CommentInputDto is stored by reference.
                var arguments = new object[] { dto };
                // The payload is Guid?, so callers going through the interface must also handle a
                // missing id.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid?>>)requestBuilder.BuildRestResultFuncForMethod("AddCommentAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.CommentInputDto) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.EditCommentAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.EditCommentInputDto dto)
            {
                // The EditCommentInputDto is passed as the only argument.
                var arguments = new object[] { dto };
                // This name literal distinguishes the call from EditReplyAsync, which shares the
                // parameter type.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("EditCommentAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.EditCommentInputDto) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid?>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.AddReplyAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.ReplyInputDto dto)
            {
                // The ReplyInputDto is stored at index zero.
                var arguments = new object[] { dto };
                // A Guid? payload, like AddCommentAsync.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid?>>)requestBuilder.BuildRestResultFuncForMethod("AddReplyAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.ReplyInputDto) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.EditReplyAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.EditCommentInputDto dto)
            {
                // The EditCommentInputDto is reused for replies on the interface path as well.
                var arguments = new object[] { dto };
                // The EditReplyAsync literal is the only thing separating this lookup from
                // EditCommentAsync's.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("EditReplyAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.EditCommentInputDto) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.LikeCommentAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitLikeDto dto)
            {
                // The same single SubmitLikeDto argument as the other like methods.
                var arguments = new object[] { dto };
                // The name selects LikeCommentAsync, since the type list cannot.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("LikeCommentAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitLikeDto) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.LikeReplyAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitLikeDto dto)
            {
                // The SubmitLikeDto reference is stored unchanged.
                var arguments = new object[] { dto };
                // The LikeReplyAsync name completes the set of three SubmitLikeDto lookups.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("LikeReplyAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitLikeDto) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.DeleteCommentAsync(global::System.Guid commentId)
            {
                // commentId is boxed for the interface path.
                var arguments = new object[] { commentId };
                // A Guid-only lookup separated from the other deletes by name.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DeleteCommentAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.DeleteReplyAsync(global::System.Guid replyId)
            {
                // replyId is boxed as the only argument.
                var arguments = new object[] { replyId };
                // IDto payload, found by the DeleteReplyAsync name.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DeleteReplyAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::System.Collections.Generic.IEnumerable<string>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetCommentLikersAsync(global::System.Guid commentId)
            {
                // commentId is boxed.
                var arguments = new object[] { commentId };
                // An unwrapped IEnumerable<string> result, so there is no APIServiceResponse to
                // inspect on this route either.
                return (Task<global::System.Collections.Generic.IEnumerable<string>>)requestBuilder.BuildRestResultFuncForMethod("GetCommentLikersAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::System.Collections.Generic.IEnumerable<string>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetReplyLikersAsync(global::System.Guid replyId)
            {
                // replyId is boxed.
                var arguments = new object[] { replyId };
                // Also an unwrapped IEnumerable<string>; the cast must keep that shape.
                return (Task<global::System.Collections.Generic.IEnumerable<string>>)requestBuilder.BuildRestResultFuncForMethod("GetReplyLikersAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.ProfileVotingPostModel>>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetProfileVotingPostsAsync(global::System.Guid profileId)
            {
                // profileId is boxed for interface callers.
                var arguments = new object[] { profileId };
                // Wrapped IEnumerable<ProfileVotingPostModel>, found by name and a Guid type.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.ProfileVotingPostModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetProfileVotingPostsAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.VotingPostModel>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetVotingPostAsync(global::System.Guid votingPostId)
            {
                // votingPostId is boxed.
                var arguments = new object[] { votingPostId };
                // A single VotingPostModel payload.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.VotingPostModel>>)requestBuilder.BuildRestResultFuncForMethod("GetVotingPostAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.UpdateVotingPostAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.UpdateVotingPostModel input)
            {
                // The UpdateVotingPostModel is passed by reference.
                var arguments = new object[] { input };
                // IDto payload, as in the public copy.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("UpdateVotingPostAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.UpdateVotingPostModel) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.CreateOrUpdateReportingReasonAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.CreateOrUpdateReportingReasonModel input)
            {
                // The CreateOrUpdateReportingReasonModel is stored at index zero.
                var arguments = new object[] { input };
                // A non-nullable Guid payload, which must stay non-nullable in the cast.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Guid>>)requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateReportingReasonAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.CreateOrUpdateReportingReasonModel) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.ReportingReasonModel>>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetReportingReasonsPagedAsync(global::Renvalin.Domain.Shared.Base.PagingDto<global::Renvalin.Domain.Shared.IDto> input)
            {
                // The PagingDto<IDto> input is passed through as it is.
                var arguments = new object[] { input };
                // The closed generic parameter type is shared with two other paged lookups, so the
                // name decides.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.ReportingReasonModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetReportingReasonsPagedAsync", new global::System.Type[] { typeof(global::Renvalin.Domain.Shared.Base.PagingDto<global::Renvalin.Domain.Shared.IDto>) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.DeleteReportingReasonAsync(global::System.Guid reasonId)
            {
                // reasonId is boxed.
                var arguments = new object[] { reasonId };
                // Shares its type list with DeleteViolationReasonAsync; the name routes the call.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DeleteReportingReasonAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostMetadataDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetPostMetadataAsync(global::System.Guid postId)
            {
                // postId is boxed for the interface path.
                var arguments = new object[] { postId };
                // A single PostMetadataDto payload.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostMetadataDto>>)requestBuilder.BuildRestResultFuncForMethod("GetPostMetadataAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.SubmitPostComplaintAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitPostComplaintModel input)
            {
                // The SubmitPostComplaintModel is stored by reference.
                var arguments = new object[] { input };
                // IDto payload, found by name and model type.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("SubmitPostComplaintAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitPostComplaintModel) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetNPostsAsync(global::System.Collections.Generic.List<global::System.Guid> postsIds)
            {
                // The caller's List<Guid> reference goes in without being copied.
                var arguments = new object[] { postsIds };
                // The type list must name List<Guid>, not an interface type, to match the
                // declaration.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetNPostsAsync", new global::System.Type[] { typeof(global::System.Collections.Generic.List<global::System.Guid>) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostComplaintModel>>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetPostComplaintsAsync(global::System.Guid postId)
            {
                // postId is boxed.
                var arguments = new object[] { postId };
                // A wrapped IEnumerable<PostComplaintModel>, not the paged complaints model.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostComplaintModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetPostComplaintsAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<string>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetRandomPostPhotoAsync(global::System.Guid profileId)
            {
                // profileId is boxed.
                var arguments = new object[] { profileId };
                // A string payload inside APIServiceResponse.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("GetRandomPostPhotoAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.DeletePostAsync(global::System.Guid id)
            {
                // id is boxed as the only argument.
                var arguments = new object[] { id };
                // IDto payload, found by the DeletePostAsync name.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DeletePostAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.DeleteWelcomePostsAsync()
            {
                // An empty array, since the interface member takes no parameters.
                var arguments = new object[] {  };
                // An empty type list and IDto payload.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DeleteWelcomePostsAsync", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostsComplaintsModel>>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetPostsComplaintsPagedAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetPostsComplaintsInputModel input)
            {
                // The GetPostsComplaintsInputModel is passed by reference.
                var arguments = new object[] { input };
                // The three-level generic cast must match PagingResponseDto<PostsComplaintsModel>
                // exactly.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostsComplaintsModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetPostsComplaintsPagedAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetPostsComplaintsInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.BlockPostResultModel>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.BlockPostAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitPostActionModel input)
            {
                // The SubmitPostActionModel is placed at index zero.
                var arguments = new object[] { input };
                // BlockPostResultModel payload; the name separates this from UnblockPostAsync.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.BlockPostResultModel>>)requestBuilder.BuildRestResultFuncForMethod("BlockPostAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitPostActionModel) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Post.Shared.PostType>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.UnblockPostAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitPostActionModel input)
            {
                // The same SubmitPostActionModel shape as BlockPostAsync.
                var arguments = new object[] { input };
                // PostType payload, so block and unblock return different task types.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Post.Shared.PostType>>)requestBuilder.BuildRestResultFuncForMethod("UnblockPostAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.SubmitPostActionModel) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostActionModel>>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetPostActionsAsync(global::System.Guid postId)
            {
                // postId is boxed.
                var arguments = new object[] { postId };
                // Wrapped IEnumerable<PostActionModel>.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostActionModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetPostActionsAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.FetchExclusiveFeed(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetExclusiveFeedModel input)
            {
                // The GetExclusiveFeedModel reference is stored by reference.
                var arguments = new object[] { input };
                // The FetchExclusiveFeed literal keeps its exact spelling, with no Async suffix.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>>)requestBuilder.BuildRestResultFuncForMethod("FetchExclusiveFeed", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetExclusiveFeedModel) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<string>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.PurchaseContentAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.PurchaseContentModel input)
            {
                // The PurchaseContentModel is passed without checks.
                var arguments = new object[] { input };
                // A string payload; a cast mismatch would throw before any task is returned.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<string>>)requestBuilder.BuildRestResultFuncForMethod("PurchaseContentAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.PurchaseContentModel) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetAllPPVPosts()
            {
                // An empty argument array.
                var arguments = new object[] {  };
                // The GetAllPPVPosts name with an empty type list.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetAllPPVPosts", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetUnpublishedPostsAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetUnpublishedPostsInputModel input)
            {
                // The GetUnpublishedPostsInputModel is the sole argument.
                var arguments = new object[] { input };
                // A paged PostDto result through PagingResponseDto.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>>)requestBuilder.BuildRestResultFuncForMethod("GetUnpublishedPostsAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetUnpublishedPostsInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.DismissPostComplaintsAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.DismissPostComplaintsInputModel input)
            {
                // The DismissPostComplaintsInputModel is stored by reference.
                var arguments = new object[] { input };
                // IDto payload.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DismissPostComplaintsAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.DismissPostComplaintsInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.PublishPostAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.UpdatePostStatusModel input)
            {
                // The UpdatePostStatusModel is passed for interface callers.
                var arguments = new object[] { input };
                // The name routes this to PublishPostAsync, since RejectPostAsync shares the type.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("PublishPostAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.UpdatePostStatusModel) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.RejectPostAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.UpdatePostStatusModel input)
            {
                // The same UpdatePostStatusModel argument as PublishPostAsync.
                var arguments = new object[] { input };
                // The RejectPostAsync literal is the sole difference from the publish lookup.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("RejectPostAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.UpdatePostStatusModel) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.SharePostAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.SharePostInputModel input)
            {
                // The SharePostInputModel is stored by reference.
                var arguments = new object[] { input };
                // IDto payload, found by name and model type.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("SharePostAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.SharePostInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetWelcomePostAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetWelcomePostModel input)
            {
                // The GetWelcomePostModel is the sole argument.
                var arguments = new object[] { input };
                // A single PostDto payload, the same type as GetPostAsync's.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostDto>>)requestBuilder.BuildRestResultFuncForMethod("GetWelcomePostAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetWelcomePostModel) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.TagModel>>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetTagsAsync()
            {
                // An empty argument array for the parameterless member.
                var arguments = new object[] {  };
                // An empty type list; the result is a wrapped IEnumerable<TagModel>.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.TagModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetTagsAsync", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.AssignPostTagsAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.AssignPostTagsModel input)
            {
                // The AssignPostTagsModel is passed by reference.
                var arguments = new object[] { input };
                // The name picks AssignPostTagsAsync over CreateOrAssignPostTagsAsync, which
                // shares the type.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("AssignPostTagsAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.AssignPostTagsModel) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.CreateOrAssignPostTagsAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.AssignPostTagsModel input)
            {
                // The same AssignPostTagsModel argument.
                var arguments = new object[] { input };
                // The CreateOrAssignPostTagsAsync literal selects this declaration.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("CreateOrAssignPostTagsAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.AssignPostTagsModel) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostAdminCommentModel>>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetPostAdminCommentsAsync(global::System.Guid postId)
            {
                // postId is boxed.
                var arguments = new object[] { postId };
                // Wrapped IEnumerable<PostAdminCommentModel>.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostAdminCommentModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetPostAdminCommentsAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.AddAdminCommentAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.AddPostAdminCommentModel input)
            {
                // The AddPostAdminCommentModel is stored by reference.
                var arguments = new object[] { input };
                // IDto payload.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("AddAdminCommentAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.AddPostAdminCommentModel) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.DeleteOwnAdminCommentAsync(global::System.Guid commentId)
            {
                // commentId is boxed.
                var arguments = new object[] { commentId };
                // The Own variant, told apart from the Other variant only by name.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DeleteOwnAdminCommentAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.DeleteOtherAdminCommentAsync(global::System.Guid commentId)
            {
                // commentId is boxed.
                var arguments = new object[] { commentId };
                // The Other variant; its type list and result match the Own variant.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DeleteOtherAdminCommentAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostAdminCommentModel>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetAdminCommentAsync(global::System.Guid commentId)
            {
                // commentId is boxed.
                var arguments = new object[] { commentId };
                // A single PostAdminCommentModel payload.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostAdminCommentModel>>)requestBuilder.BuildRestResultFuncForMethod("GetAdminCommentAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::System.Guid>>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetFeaturedPostIdsAsync()
            {
                // An empty argument array.
                var arguments = new object[] {  };
                // An empty type list; List<Guid> payload.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::System.Guid>>>)requestBuilder.BuildRestResultFuncForMethod("GetFeaturedPostIdsAsync", new global::System.Type[] {  })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.SetFeaturedPostAsync(global::System.Guid postId, bool isFeatured)
            {
                // postId then isFeatured, boxed in declaration order.
                var arguments = new object[] { postId, isFeatured };
                // A Guid, bool lookup chosen by the SetFeaturedPostAsync name.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("SetFeaturedPostAsync", new global::System.Type[] { typeof(global::System.Guid), typeof(bool) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.OrderFeaturedPostsAsync(global::System.Collections.Generic.List<global::Renvalin.Services.PostService.Application.Contracts.Requests.OrderFeaturedPostsModel> input)
            {
                // The caller's List<OrderFeaturedPostsModel> reference is stored without copying.
                var arguments = new object[] { input };
                // The concrete List type in the type list must match the declaration.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("OrderFeaturedPostsAsync", new global::System.Type[] { typeof(global::System.Collections.Generic.List<global::Renvalin.Services.PostService.Application.Contracts.Requests.OrderFeaturedPostsModel>) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostsCountModel>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetProfilePostsCountAsync(global::System.Guid profileId, bool includeDetails)
            {
                // profileId and includeDetails are boxed in order.
                var arguments = new object[] { profileId, includeDetails };
                // A PostsCountModel payload.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostsCountModel>>)requestBuilder.BuildRestResultFuncForMethod("GetProfilePostsCountAsync", new global::System.Type[] { typeof(global::System.Guid), typeof(bool) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.RequestCoverPhotoUpdateResult>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.RequestCoverPhotoUpdateAsync(global::System.Guid postId)
            {
                // postId is boxed.
                var arguments = new object[] { postId };
                // RequestCoverPhotoUpdateResult payload, shared with the series variant.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.RequestCoverPhotoUpdateResult>>)requestBuilder.BuildRestResultFuncForMethod("RequestCoverPhotoUpdateAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.NotifyCoverPhotoUpdatedAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.NotifyCoverPhotoUpdatedDto dto)
            {
                // The NotifyCoverPhotoUpdatedDto is stored by reference.
                var arguments = new object[] { dto };
                // IDto payload.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("NotifyCoverPhotoUpdatedAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.NotifyCoverPhotoUpdatedDto) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.CreateOrUpdateSeriesResultModel>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.CreateOrUpdateSeriesAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.CreateOrUpdateSeriesModel input)
            {
                // The CreateOrUpdateSeriesModel is passed by reference.
                var arguments = new object[] { input };
                // CreateOrUpdateSeriesResultModel payload.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.CreateOrUpdateSeriesResultModel>>)requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateSeriesAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.CreateOrUpdateSeriesModel) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.RequestCoverPhotoUpdateResult>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.RequestSeriesCoverPhotoUpdateAsync(global::System.Guid seriesId)
            {
                // seriesId is boxed.
                var arguments = new object[] { seriesId };
                // The name separates this from RequestCoverPhotoUpdateAsync, which has the same
                // types.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.RequestCoverPhotoUpdateResult>>)requestBuilder.BuildRestResultFuncForMethod("RequestSeriesCoverPhotoUpdateAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.NotifySeriesCoverPhotoUpdatedAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.NotifySeriesCoverPhotoUpdatedModel dto)
            {
                // The NotifySeriesCoverPhotoUpdatedModel is stored under the parameter name dto.
                var arguments = new object[] { dto };
                // IDto payload; the type list names the series model.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("NotifySeriesCoverPhotoUpdatedAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.NotifySeriesCoverPhotoUpdatedModel) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.SeriesModel>>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetAllSeriesByProfileAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.SeriesListInputModel input)
            {
                // The SeriesListInputModel is the sole argument.
                var arguments = new object[] { input };
                // A paged SeriesModel result.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.SeriesModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetAllSeriesByProfileAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.SeriesListInputModel) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.SeriesModel>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetSeriesByIdAsync(global::System.Guid seriesId, bool includeDetails)
            {
                // seriesId then includeDetails, both boxed.
                var arguments = new object[] { seriesId, includeDetails };
                // A single SeriesModel payload.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.SeriesModel>>)requestBuilder.BuildRestResultFuncForMethod("GetSeriesByIdAsync", new global::System.Type[] { typeof(global::System.Guid), typeof(bool) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.ReorderEpisodesAsync(global::System.Guid seriesId, global::System.Collections.Generic.List<global::Renvalin.Services.PostService.Application.Contracts.Requests.EpisodeOrderModel> newEpisodesOrder)
            {
                // A boxed seriesId, then the caller's List<EpisodeOrderModel> reference.
                var arguments = new object[] { seriesId, newEpisodesOrder };
                // The two-entry type list must mirror the declaration for the positional binding.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("ReorderEpisodesAsync", new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Collections.Generic.List<global::Renvalin.Services.PostService.Application.Contracts.Requests.EpisodeOrderModel>) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.DeleteSeriesByIdAsync(global::System.Guid id)
            {
                // id is boxed.
                var arguments = new object[] { id };
                // IDto payload, found by the DeleteSeriesByIdAsync name.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DeleteSeriesByIdAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.DeleteEpisodeByIdAsync(global::System.Guid episodeId)
            {
                // episodeId is boxed.
                var arguments = new object[] { episodeId };
                // Same type list as DeleteSeriesByIdAsync; the name differs.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DeleteEpisodeByIdAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.CreateOrUpdateViolationReasonAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.CreateOrUpdateViolationReasonModel input)
            {
                // The CreateOrUpdateViolationReasonModel is stored by reference.
                var arguments = new object[] { input };
                // IDto payload, unlike the Guid returned by the reporting-reason counterpart.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateViolationReasonAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.CreateOrUpdateViolationReasonModel) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.ViolationReasonModel>>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetViolationReasonsPagedAsync(global::Renvalin.Domain.Shared.Base.PagingDto<global::Renvalin.Domain.Shared.IDto> input)
            {
                // The PagingDto<IDto> input is passed through.
                var arguments = new object[] { input };
                // PagingResponseDto<ViolationReasonModel> payload.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.ViolationReasonModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetViolationReasonsPagedAsync", new global::System.Type[] { typeof(global::Renvalin.Domain.Shared.Base.PagingDto<global::Renvalin.Domain.Shared.IDto>) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.DeleteViolationReasonAsync(global::System.Guid reasonId)
            {
                // reasonId is boxed.
                var arguments = new object[] { reasonId };
                // The name separates this from DeleteReportingReasonAsync.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DeleteViolationReasonAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.ViolationReasonModel>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetViolationReasonAsync(global::System.Guid reasonId)
            {
                // reasonId is boxed.
                var arguments = new object[] { reasonId };
                // A single ViolationReasonModel payload.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.ViolationReasonModel>>)requestBuilder.BuildRestResultFuncForMethod("GetViolationReasonAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.ProfileViolationScoreModel>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetProfileViolationScoreAsync(global::System.Guid profileId, bool includeViolations)
            {
                // profileId and includeViolations are boxed in order.
                var arguments = new object[] { profileId, includeViolations };
                // ProfileViolationScoreModel payload.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.ProfileViolationScoreModel>>)requestBuilder.BuildRestResultFuncForMethod("GetProfileViolationScoreAsync", new global::System.Type[] { typeof(global::System.Guid), typeof(bool) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.CreateOrUpdateViolationBracketsActionAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.CreateOrUpdateViolationBracketsActionModel input)
            {
                // The CreateOrUpdateViolationBracketsActionModel is passed by reference.
                var arguments = new object[] { input };
                // IDto payload.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateViolationBracketsActionAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.CreateOrUpdateViolationBracketsActionModel) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.ViolationScoreBracketsActionModel>>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetViolationScoreBracketsActionsPagedAsync(global::Renvalin.Domain.Shared.Base.PagingDto<global::Renvalin.Domain.Shared.IDto> input)
            {
                // The PagingDto<IDto> input is passed through.
                var arguments = new object[] { input };
                // PagingResponseDto<ViolationScoreBracketsActionModel> payload.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.ViolationScoreBracketsActionModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetViolationScoreBracketsActionsPagedAsync", new global::System.Type[] { typeof(global::Renvalin.Domain.Shared.Base.PagingDto<global::Renvalin.Domain.Shared.IDto>) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.DeleteViolationScoreBracketsActionAsync(global::System.Guid actionId)
            {
                // actionId is boxed.
                var arguments = new object[] { actionId };
                // IDto payload, found by name with one Guid type.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DeleteViolationScoreBracketsActionAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.ProfileViolationActionModel>>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetAllViolationsActionsAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetAllViolationsActionsModel input)
            {
                // The GetAllViolationsActionsModel is the sole argument.
                var arguments = new object[] { input };
                // A paged ProfileViolationActionModel result.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.ProfileViolationActionModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetAllViolationsActionsAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetAllViolationsActionsModel) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.ChildAbuseViolationModel>>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetChildAbuseViolationsAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetChildAbuseViolationsModel input)
            {
                // The GetChildAbuseViolationsModel is stored by reference.
                var arguments = new object[] { input };
                // A paged ChildAbuseViolationModel result.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.ChildAbuseViolationModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetChildAbuseViolationsAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetChildAbuseViolationsModel) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.ChildAbuseViolationDetailsModel>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetChildAbuseViolationAsync(global::System.Guid childAbuseViolationId)
            {
                // childAbuseViolationId is boxed.
                var arguments = new object[] { childAbuseViolationId };
                // ChildAbuseViolationDetailsModel payload.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.ChildAbuseViolationDetailsModel>>)requestBuilder.BuildRestResultFuncForMethod("GetChildAbuseViolationAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.UpdateChildAbuseViolationAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.UpdateChildAbuseViolationModel input)
            {
                // The UpdateChildAbuseViolationModel is passed by reference.
                var arguments = new object[] { input };
                // IDto payload.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("UpdateChildAbuseViolationAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.UpdateChildAbuseViolationModel) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.CSAMViolationCommentModel>>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetCSAMViolationCommentsAsync(global::System.Guid childAbuseViolationId)
            {
                // childAbuseViolationId is boxed.
                var arguments = new object[] { childAbuseViolationId };
                // Wrapped IEnumerable<CSAMViolationCommentModel>.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.IEnumerable<global::Renvalin.Services.PostService.Application.Contracts.Responses.CSAMViolationCommentModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetCSAMViolationCommentsAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.AddCSAMViolationCommentAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.AddCSAMViolationCommentModel input)
            {
                // The AddCSAMViolationCommentModel is stored by reference.
                var arguments = new object[] { input };
                // IDto payload.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("AddCSAMViolationCommentAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.AddCSAMViolationCommentModel) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.DeleteCSAMViolationCommentAsync(global::System.Guid commentId)
            {
                // commentId is boxed.
                var arguments = new object[] { commentId };
                // IDto payload, found by the DeleteCSAMViolationCommentAsync name.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.IDto>>)requestBuilder.BuildRestResultFuncForMethod("DeleteCSAMViolationCommentAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.CSAMViolationCommentModel>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetCSAMViolationCommentAsync(global::System.Guid commentId)
            {
                // commentId is boxed.
                var arguments = new object[] { commentId };
                // A single CSAMViolationCommentModel payload.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.CSAMViolationCommentModel>>)requestBuilder.BuildRestResultFuncForMethod("GetCSAMViolationCommentAsync", new global::System.Type[] { typeof(global::System.Guid) })(Client, arguments);
            }

            /// <inheritdoc />
            Task global::Renvalin.Services.PostService.Application.Contracts.IPostService.MigrateMediaAsync(global::System.Guid? profileId)
            {
                // A Guid? without a value boxes to null here, and one with a value boxes to a
                // Guid.
                var arguments = new object[] { profileId };
                // typeof(Guid?) in the type list and a plain Task result.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("MigrateMediaAsync", new global::System.Type[] { typeof(global::System.Guid?) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.UserInteractionsChartDataModel>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetUserInteractionsChartDataAsync(global::System.DateTime? fromDate, global::System.DateTime? toDate)
            {
                // fromDate then toDate; each becomes null or a boxed DateTime.
                var arguments = new object[] { fromDate, toDate };
                // UserInteractionsChartDataModel payload; the name separates this from the
                // per-type chart.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.UserInteractionsChartDataModel>>)requestBuilder.BuildRestResultFuncForMethod("GetUserInteractionsChartDataAsync", new global::System.Type[] { typeof(global::System.DateTime?), typeof(global::System.DateTime?) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostsPerTypeChartDataModel>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetPostsPerTypeChartDataAsync(global::System.DateTime? fromDate, global::System.DateTime? toDate)
            {
                // The same two nullable dates in the same order.
                var arguments = new object[] { fromDate, toDate };
                // PostsPerTypeChartDataModel payload.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Services.PostService.Application.Contracts.Responses.PostsPerTypeChartDataModel>>)requestBuilder.BuildRestResultFuncForMethod("GetPostsPerTypeChartDataAsync", new global::System.Type[] { typeof(global::System.DateTime?), typeof(global::System.DateTime?) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.Services.PostService.Application.Contracts.Responses.TopUsedHashTagsChartModel>>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetTopUsedHashTagsChartDataAsync(int topHashTagsNumber, global::System.DateTime? fromDate, global::System.DateTime? toDate)
            {
                // An int and two nullable dates in declaration order; an empty date becomes null
                // in the array.
                var arguments = new object[] { topHashTagsNumber, fromDate, toDate };
                // A List<TopUsedHashTagsChartModel> payload; the three type entries must keep
                // their order.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.Services.PostService.Application.Contracts.Responses.TopUsedHashTagsChartModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetTopUsedHashTagsChartDataAsync", new global::System.Type[] { typeof(int), typeof(global::System.DateTime?), typeof(global::System.DateTime?) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<string>>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetHashtagSuggestionsAsync(int topHashtagsNumber, string hashtag)
            {
                // The int is boxed and the hashtag string is stored by reference.
                var arguments = new object[] { topHashtagsNumber, hashtag };
                // The name distinguishes this from the with-count lookup; List<string> payload.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<string>>>)requestBuilder.BuildRestResultFuncForMethod("GetHashtagSuggestionsAsync", new global::System.Type[] { typeof(int), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.Services.PostService.Application.Contracts.Responses.HashtagModel>>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetHashtagSuggestionsWithCountAsync(int topHashtagsNumber, string hashtag)
            {
                // The same int and string arguments.
                var arguments = new object[] { topHashtagsNumber, hashtag };
                // A List<HashtagModel> payload instead of strings.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::System.Collections.Generic.List<global::Renvalin.Services.PostService.Application.Contracts.Responses.HashtagModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetHashtagSuggestionsWithCountAsync", new global::System.Type[] { typeof(int), typeof(string) })(Client, arguments);
            }

            /// <inheritdoc />
            Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.HashtagModel>>> global::Renvalin.Services.PostService.Application.Contracts.IPostService.GetHashtagsPagedAsync(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetHashtagsPagedModel input)
            {
                // The GetHashtagsPagedModel is the sole argument.
                var arguments = new object[] { input };
                // A paged HashtagModel result through PagingResponseDto.
                return (Task<global::Renvalin.Domain.Shared.APIService.APIServiceResponse<global::Renvalin.Domain.Shared.Base.PagingResponseDto<global::Renvalin.Services.PostService.Application.Contracts.Responses.HashtagModel>>>)requestBuilder.BuildRestResultFuncForMethod("GetHashtagsPagedAsync", new global::System.Type[] { typeof(global::Renvalin.Services.PostService.Application.Contracts.Requests.GetHashtagsPagedModel) })(Client, arguments);
            }
        }
    }
}
