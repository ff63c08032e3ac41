/*
 * Contracts shared by entities and handlers: creation and modification audit fields, soft-delete
 * state, a block end date, and a read-only view of the calling user and device.
 */
using System;

namespace Renvalin.Domain.Shared
{
    public interface IBlockable
    {
        DateTime? BlockedUntilDate { get; set; }
    }

    /// <summary>
    /// All members are get-only; FullName is its own member here rather than being built from
    /// FirstName and LastName.
    /// </summary>
    public interface ICallingContext
    {
        public Guid RequestId { get; }
        public string Language { get; }
        public string IPAddress { get; }
        public Guid ProfileId { get; }
        public string FirstName { get; }
        public string LastName { get; }
        public string FullName { get; }
        public string Email { get; }
        public string Username { get; }
        public bool IsCreator { get; }
        public Guid CategoryId { get; }
        public Guid CountryId { get; }
        public bool IsAdmin { get; }
        public string DeviceId { get; }
        public PlatformType Platform { get; }
        public bool IsMac { get; }
        public bool IsMobile { get; }
        public string AppVersion { get; }
    }

    public interface ICreationAuditedObject
    {
        public Guid? CreatedBy { get; set; }
        /// <summary>
        /// CreatedDate is not nullable, so an unset value reads as DateTime.MinValue, while
        /// ModifiedDate stays null until it is set.
        /// </summary>
        public DateTime CreatedDate { get; set; }
    }

    public interface IModificationAuditedObject
    {
        public Guid? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
    }

    public interface ISoftDelete
    {
        bool IsDeleted { get; set; }
        DateTime? DeletedDate { get; set; }
        DateTime? HardDeletedDate { get; set; }
        Guid? DeleterId { get; set; }
        DeletionType DeletionType { get; set; }
    }
}
