/*
 * Entity for a stored token record: Token, GeneratedTime and ExpiryDate are marked Required for
 * validation, while Id and both audit timestamps are not.
 */
using System.ComponentModel.DataAnnotations;

namespace ERP54Reports.Classs
{
    public class JwtToken
    {
        public int Id { get; set; }

        [Required]
        public string Token { get; set; }

        [Required]
        public DateTimeOffset GeneratedTime { get; set; }

        [Required]
        public DateTimeOffset ExpiryDate { get; set; }

        public DateTimeOffset CreatedAt { get; set; }
        public DateTimeOffset UpdatedAt { get; set; }
    }
}
