/*
 * Maps one MongoDB document that records a user's data request for a company. It holds who asked
 * and from which device, the voucher type and filter, a free-form BSON data row, a numeric status,
 * and update and entry stamps.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System;

namespace ERP54Reports.Models
{
    public class DataDetailsModel
    {
        /// <summary>
        /// Stored in MongoDB as an ObjectId but read and written here as its hex string form.
        /// </summary>
        [BsonId]
        [BsonRepresentation(BsonType.ObjectId)]
        public string? Id { get; set; }   // ❗ nullable

        [BsonElement("CDYKey")]
        public string? CDYKey { get; set; }

        [BsonElement("UserId")]
        public string UserId { get; set; } = string.Empty;

        [BsonElement("MobileNo")]
        public string? MobileNo { get; set; }

        [BsonElement("DeviceName")]
        public string? DeviceName { get; set; }

        [BsonElement("CompanyCode")]
        public string CompanyCode { get; set; } = string.Empty;

        [BsonElement("VchType")]
        public string? VchType { get; set; }

        [BsonElement("FilterCondition")]
        public FilterConditionModel? FilterCondition { get; set; }

        [BsonElement("DataRow")]
        public BsonDocument? DataRow { get; set; }   // 🔥 Flexible JSON

        [BsonElement("Status")]
        public int Status { get; set; }

        /// <summary>
        /// Kind Local makes the driver convert the stored UTC value to local time when reading.
        /// </summary>
        [BsonElement("UpdatedDate")]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime? UpdatedDate { get; set; }

        [BsonElement("UpdatedTime")]
        public string? UpdatedTime { get; set; }

        /// <summary>
        /// Initializers run at construction, so a document without EntryDate or EntryTime gets the
        /// load time; stored values overwrite them.
        /// </summary>
        [BsonElement("EntryDate")]
        public string EntryDate { get; set; } = DateTime.Now.ToString("yyyy-MM-dd");

        [BsonElement("EntryTime")]
        public string EntryTime { get; set; } = DateTime.Now.ToString("HH:mm:ss");
    }
}
