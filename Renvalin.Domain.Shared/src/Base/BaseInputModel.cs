/*
 * Caller identity fields for input models; FullName is computed on each read.
 */
using System;

namespace Renvalin.Domain.Shared.Base
{
    public class BaseInputModel
    {
        public Guid ProfileId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// A null part becomes empty text, e.g. "A" and null give "A ".
        /// </summary>
        public string FullName => $"{FirstName} {LastName}";
        public string Email { get; set; }
        public string Username { get; set; }
    }
}
