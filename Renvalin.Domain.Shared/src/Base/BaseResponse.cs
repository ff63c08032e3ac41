/*
 * Generic response envelope holding success and authorization flags, correlation identifiers, a
 * list of errors (each a message and a code), a message and a typed result.
 */
using System;
using System.Collections.Generic;

namespace Renvalin.Domain.Shared.Base
{
    public class BaseResponse<T>
    {
        public BaseResponse()
        {
            // Errors starts as an empty list, so callers can add to it without a null check; the
            // setter can still replace it.
            Errors = new List<Error>();
        }

        public bool IsSuccess { get; set; }
        public bool IsUnAuthorized { get; set; }
        public Guid RequestId { get; set; }
        public string MessageId { get; set; }
        public string EventId { get; set; }
        public List<Error> Errors { get; set; }
        public string Message { get; set; }
        public T Result { get; set; }
    }

    public class Error
    {
        public string Message { get; set; }
        public string Code { get; set; }

        /// <summary>
        /// This is the only constructor, so every Error gets both values at creation.
        /// </summary>
        public Error(string message, string code)
        {
            Message = message;
            Code = code;
        }
    }
}
