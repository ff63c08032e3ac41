/*
 * Adds ModifiedBy and ModifiedDate, through IModificationAuditedObject, to the entity bases. It
 * comes in a generic-key form and a Guid-key form, and each constructor passes the id to the
 * matching base.
 */
using System;

namespace Renvalin.Domain.Shared.Base
{
    public class AuditedEntity<TKey> : BaseEntity<TKey>, IModificationAuditedObject
    {
        public AuditedEntity() { }

        public AuditedEntity(TKey id)
        : base(id)
        {

        }

        public Guid? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }

    }

    public class AuditedEntity : BaseEntity, IModificationAuditedObject
    {
        public AuditedEntity() { }

        public AuditedEntity(Guid id)
            : base(id)
        {
        }

        public Guid? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }

    }
}
