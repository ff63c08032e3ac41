/*
 * Base event record, stamped at construction with a new random Id and the current UTC time.
 */
using System;

namespace Renvalin.Domain.Shared.Events
{
    public record IntegrationEvent
    {
        public Guid Id { get; }

        public DateTime CreationDate { get; }

        public IntegrationEvent()
        {
            Id = Guid.NewGuid();
            CreationDate = DateTime.UtcNow;
        }
    }
}
