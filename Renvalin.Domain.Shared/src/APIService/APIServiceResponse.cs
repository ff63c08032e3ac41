/*
 * Response envelope that adds nothing to BaseResponse and keeps its result type.
 */
using Renvalin.Domain.Shared.Base;

namespace Renvalin.Domain.Shared.APIService
{
    public class APIServiceResponse<T> : BaseResponse<T>
    {
    }
}
