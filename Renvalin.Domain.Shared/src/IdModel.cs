/*
 * Holds a single Guid identifier.
 */
using System;

namespace Renvalin.Domain.Shared
{
    public class IdModel 
    {
        public Guid Id { get; set; }
    }
}
