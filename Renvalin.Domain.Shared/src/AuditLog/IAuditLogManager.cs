/*
 * Records an audited action in two steps: once when requested, and once on completion with a
 * result type and message. GetAuditLogActionResultType maps an APIServiceResponse to the result
 * type that the completion call takes.
 */
using Renvalin.Domain.Shared.APIService;
using System.Threading.Tasks;

namespace Renvalin.Domain.Shared.AuditLog
{
    public interface IAuditLogManager
    {
        Task LogActionRequestedAsync(AuditLogActionType actionType,
            string subject,
            AuditLogSubjectType subjectType,
            string requestData);

        Task LogActionCompletedAsync(AuditLogActionType actionType,
            string subject,
            AuditLogSubjectType subjectType,
            string requestData,
            AuditLogActionResultType resultType,
            string resultMessage);

        AuditLogActionResultType GetAuditLogActionResultType<T>(APIServiceResponse<T> result);
    }
}
