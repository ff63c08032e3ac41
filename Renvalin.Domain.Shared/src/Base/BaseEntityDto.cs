/*
 * Transfer-object base with a key and soft-delete state, without the deleter and audit fields of
 * BaseEntity.
 */
using System;

namespace Renvalin.Domain.Shared.Base
{
    public class BaseEntityDto<TKey> : IDto
    {
        public BaseEntityDto()
        { }

        public BaseEntityDto(TKey id)
        {
            Id = id;
        }

        /// <summary>
        /// Set only by the constructor or a subclass.
        /// </summary>
        public TKey Id { get; protected set; }

        public bool IsDeleted { get; set; }

        public DateTime? DeletedDate { get; set; }

        public DateTime? HardDeletedDate { get; set; }
    }
}
