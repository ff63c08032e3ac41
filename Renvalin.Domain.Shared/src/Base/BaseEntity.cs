/*
 * BaseEntity<TKey> holds a key plus creation-audit and soft-delete fields, through
 * ICreationAuditedObject and ISoftDelete. BaseEntity fixes the key type to Guid.
 */
using System;

namespace Renvalin.Domain.Shared.Base
{
    public class BaseEntity<TKey> : ISoftDelete, ICreationAuditedObject
    {
        public BaseEntity()
        {

        }

        public BaseEntity(TKey id)
        {
            Id = id;
        }

        /// <summary>
        /// The setter is protected, so outside code sets Id only through the id constructor; the
        /// parameterless one leaves it at default, which is Guid.Empty for BaseEntity.
        /// </summary>
        public virtual TKey Id { get; protected set; }

        public Guid? CreatedBy { get; set; }

        public DateTime CreatedDate { get; set; }


        public bool IsDeleted { get; set; }

        public DateTime? DeletedDate { get; set; }

        public DateTime? HardDeletedDate { get; set; }

        public Guid? DeleterId { get; set; }

        public DeletionType DeletionType { get; set; }

    }

    public class BaseEntity : BaseEntity<Guid>
    {
        public BaseEntity() { }

        public BaseEntity(Guid id)
            : base(id)
        {
        }
    }
}
