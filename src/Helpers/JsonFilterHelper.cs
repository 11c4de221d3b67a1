/*
 * Filters a JSON array of report rows by a JSON filter object holding FromDate, ToDate,
 * PaymentMode and VchType. ApplyFilter removes duplicate rows first, then keeps rows whose Date
 * parses and falls in the range, and applies the Mop and VchType tests only when the filter
 * supplies them. Filter dates go through TryParseDate and row dates through TryParseRowDate.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Linq;
using System.Text.Json;

namespace ERP54Reports.Helpers
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System.Collections.Generic;
    using System.Globalization;
    public static class JsonFilterHelper
    {
        public static List<JObject> ApplyFilter(string rawJson, string filterJson)
        {
            var data = JsonConvert.DeserializeObject<List<JObject>>(rawJson);
            var filter = JsonConvert.DeserializeObject<JObject>(filterJson);

            string fromDateStr = filter["FromDate"]?.ToString();
            string toDateStr = filter["ToDate"]?.ToString();

            // A missing PaymentMode ends up null and an empty one as an empty string; both skip
            // the Mop check below.
            string paymentMode = filter["PaymentMode"]?.ToString()?.ToUpper() != ""
                ? filter["PaymentMode"]?.ToString()?.ToUpper() : "";

            string vchType = filter["VchType"]?.ToString()?.ToUpper();

            DateTime? fromDate = TryParseDate(filter["FromDate"]);
            DateTime? toDate = TryParseDate(filter["ToDate"]);

            // Deduplicate by composite key InvNo + ItemCode + Date + VchType
            var deduped = data
                .GroupBy(r => new
                {
                    InvNo = r["InvNo"]?.ToString(),
                    ItemCode = r["ItemCode"]?.ToString(),
                    Date = r["Date"]?.ToString(),
                    VchType = r["VchType"]?.ToString()
                })
                .Select(g => g.First())
                .ToList();

            // Only the first row of each duplicate key is kept before any filtering.
            var filtered = deduped.Where(row =>
            {
                if (!TryParseRowDate(row, out DateTime invoiceDate))
                    return false;

                // A filter date that is missing or unparsable is null, and comparisons with null
                // are false, so that bound is not applied. Example: fromDate null and toDate set
                // keeps only rows on or before toDate.
                if (invoiceDate.Date < fromDate || invoiceDate.Date > toDate)
                    return false;

                if (!string.IsNullOrEmpty(paymentMode))
                {
                    // Row Mop and the filter value are both upper-cased, so the match ignores
                    // case.
                    var rowMop = row["Mop"]?.ToString()?.ToUpper();
                    if (string.IsNullOrEmpty(rowMop) || rowMop != paymentMode)
                        return false;
                }

                // Rows without a VchType property pass this check even when the filter names a
                // type.
                if (vchType != null && row["VchType"] != null)
                {
                    if (row["VchType"].ToString().ToUpper() != vchType)
                        return false;
                }

                return true;
            }).ToList();

            return filtered;
        }


        private static DateTime? TryParseDate(JToken token)
        {
            if (token == null)
                return null;

            string[] formats =
{
            "yyyy-MM-dd",
            "dd-MM-yyyy",
            "yyyy-MM-dd HH:mm:ss",
            "dd-MM-yyyy HH:mm:ss",
            "yyyy-MM-ddTHH:mm:ss"
        };

            // Matching is exact against the listed formats; any time part is dropped, so a
            // dd-MM-yyyy HH:mm:ss value yields midnight of that day.
            if (DateTime.TryParseExact(
                token.ToString().Trim(),
                formats,
                CultureInfo.InvariantCulture,
                DateTimeStyles.None,
                out var parsedDate))
            {
                // important → only date match, ignore time
                return parsedDate.Date;
            }

            return null;
        }





        /// <summary>
        /// A missing Date, or one in none of the four formats, such as a value with a T separator,
        /// makes the row fail and be excluded.
        /// </summary>
        private static bool TryParseRowDate(JObject row, out DateTime date)
        {
            date = default;

            if (row["Date"] == null)
                return false;

            string[] formats =
                {
                    "yyyy-MM-dd",
                    "dd-MM-yyyy",
                    "yyyy-MM-dd HH:mm:ss",
                    "dd-MM-yyyy HH:mm:ss"
                };


            return DateTime.TryParseExact(
    row["Date"].ToString().Trim(),
    formats,
    CultureInfo.InvariantCulture,
    DateTimeStyles.None,
    out date);
        }
    }
}
