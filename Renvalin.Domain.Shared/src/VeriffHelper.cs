/*
 * Checks a webhook request by computing an HMAC-SHA256 of the body with a secret and comparing its
 * lowercase hex form to the header value.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Renvalin.Domain.Shared
{
    public class VeriffHelper
    {
        public static bool IsValidWebhookRequest(string requestBody, string hmacHeader)
        {
            // A null or empty body or header is rejected before any hashing.
            if(string.IsNullOrEmpty(requestBody) || string.IsNullOrEmpty(hmacHeader))
                return false;

            string apiSecret = "VERIFF_API_SECRET_PLACEHOLDER";

            string hmacSignature = ComputeHmacSignature(requestBody, apiSecret);

            // Ordinal comparison, so a header in uppercase hex does not match.
            return hmacHeader == hmacSignature;

        }

        public static string ComputeHmacSignature(string requestBody, string apiSecret)
        {
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(apiSecret)))
            {
                // Uses the body's UTF-8 bytes; a null or empty body hashes zero bytes.
                byte[] requestBodyBytes = string.IsNullOrEmpty(requestBody) ? new byte[0] : Encoding.UTF8.GetBytes(requestBody);
                byte[] signatureBytes = hmac.ComputeHash(requestBodyBytes);

                // BitConverter gives dash-separated uppercase pairs; removing the dashes and
                // lowercasing yields 64 hex characters for the 32-byte hash.
                string signatureHex = BitConverter.ToString(signatureBytes).Replace("-", "").ToLower();

                return signatureHex;
            }
        }
    }
}
