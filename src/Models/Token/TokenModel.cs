/*
 * Holds a token string with the times it was generated and expires.
 */
using System;

namespace ERP54Reports.Models.Token
{
    public class TokenModel
    {
        public string Token { get; set; }
        public DateTime GeneratedTime { get; set; }
        public DateTime ExpiryDate { get; set; }
    }
}
