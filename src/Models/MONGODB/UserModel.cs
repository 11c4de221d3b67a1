/*
 * MongoDB document classes plus a settings holder naming the database and its collections.
 * TokenRecord and MobileRegistration store integer ids as Int32, so their ids default to zero and
 * each insert needs a distinct value set first, while Sequence documents hold a named integer
 * value. UserModel, UserGroupModel and Sequence use string ids stored as ObjectId. The two user
 * classes also carry JSON property names, which do not always match their BSON element names, and
 * both carry a company code and CD key.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using MongoDB.Driver;
using ERP54Reports.Models.MONGODB;
using System.Text.Json.Serialization;
using System.Xml.XPath;

namespace ERP54Reports.Models.MONGODB
{

    /// <summary>
    /// Connection string, database name and the token and mobile registration collection names
    /// start null; only the sequence collection name has a default, Sequences.
    /// </summary>
    public class TokenAuthDatabaseSettings
    {
        public string? ConnectionString { get; set; } = null;
        public string? DatabaseName { get; set; } = null;
        public string? TokensCollectionName { get; set; } = null;
        public string? MobileRegCollectionName { get; set; } = null;
        public string? SequenceCollectionName { get; set; } = "Sequences";
    }

    /// <summary>
    /// Mobile number registered for a company code, CD key and user.
    /// </summary>
    public class MobileRegistration
    {
        /// <summary>
        /// Stored as an Int32 _id rather than an ObjectId; it stays 0 unless assigned, and _id must
        /// be unique within the collection, so a second unassigned insert collides.
        /// </summary>
        [BsonId]
        [BsonRepresentation(BsonType.Int32)]
        public int Id { get; set; }
        [BsonElement("COMPANY_CODE")]
        public string? CompanyCode { get; set; } = null;
        [BsonElement("CDKEY")]
        public string? CdKey { get; set; } = null;
        [BsonElement("MOBILENUMBER")]
        public string? MobileNumber { get; set; } = null;
        [BsonElement("USER")]
        public string? User { get; set; } = null;
        /// <summary>
        /// Set to the UTC time at construction; a document read back takes its stored CREATED value
        /// when that element is present.
        /// </summary>
        [BsonElement("CREATED")]
        public DateTime Created { get; set; } = DateTime.UtcNow;
    }

    /// <summary>
    /// Token issued for a company code and CD key, with its start and expiry times.
    /// </summary>
    public class TokenRecord
    {
        [BsonId]
        [BsonRepresentation(BsonType.Int32)]
        public int Id { get; set; }
        [BsonElement("COMPANY_CODE")]
        public string? CompanyCode { get; set; } = null;
        [BsonElement("CDKEY")]
        public string? CdKey { get; set; } = null;
        [BsonElement("TOKEN")]
        public string? Token { get; set; } = null;
        /// <summary>
        /// StartTime defaults to UTC now, but ExpireTime has no initializer and stays
        /// DateTime.MinValue, earlier than StartTime, unless it is set.
        /// </summary>
        [BsonElement("STARTTIME")]
        public DateTime StartTime { get; set; } = DateTime.UtcNow;
        /// <summary>
        /// Stored under this exact element name, which any query by field name must match.
        /// </summary>
        [BsonElement("EXPAIRETIME")]
        public DateTime ExpireTime { get; set; }
    }

    /// <summary>
    /// Named integer value; a null string Id stored as ObjectId is given a generated ObjectId by
    /// the driver on insert.
    /// </summary>
    public class Sequence
    {
        [BsonId]
        [BsonRepresentation(BsonType.ObjectId)]
        public string? Id { get; set; }

        [BsonElement("value")]
        public int Value { get; set; }

        [BsonElement("name")]
        public string? Name { get; set; } = null;
    }

    /// <summary>
    /// User document whose BSON and JSON names differ for several members: UserID is stored as
    /// UserID but serialized as userId, and Password is stored as Pwd but serialized as password.
    /// </summary>
    public class UserModel
    {
        // Mongo primary key (use string with ObjectId generation)
        [BsonId]
        [BsonRepresentation(BsonType.ObjectId)]
        [JsonPropertyName("id")]
        public string? Id { get; set; }

        /// <summary>
        /// Non-nullable bool, so a user created without setting it is false.
        /// </summary>
        [BsonElement("Status")]
        [JsonPropertyName("Status")]
        public bool Status { get; set; }
        [BsonElement("UserID")]
        [JsonPropertyName("userId")]
        public string? UserID { get; set; } = string.Empty;

        // Core identity fields
        [BsonElement("UserName")]
        [JsonPropertyName("userName")]
        public string? UserName { get; set; } = string.Empty;

        [BsonElement("Email")]
        [JsonPropertyName("email")]
        public string? Email { get; set; } = string.Empty;

        /// <summary>
        /// Mapped to Pwd in BSON and to password in JSON.
        /// </summary>
        [BsonElement("Pwd")]
        [JsonPropertyName("password")]
        public string? Password { get; set; } = string.Empty;

        // Optional user metadata
        [BsonElement("GroupID")]
        [JsonPropertyName("GroupID")]
        public string? GroupID { get; set; }

        [BsonElement("CostCentre")]
        [JsonPropertyName("CostCentre")]
        public string? CostCentre { get; set; }

        [BsonElement("SelectedCCID")]
        [JsonPropertyName("SelectedCCID")]
        public string? SelectedCCID { get; set; }

        // Company context
        [BsonElement("CompanyCode")]
        [JsonPropertyName("CompanyCode")]
        public string CompanyCode { get; set; } = string.Empty;
        /// <summary>
        /// CompanyCode and CDKey are non-nullable and default to empty strings, so a user saved
        /// without company context stores empty values for them.
        /// </summary>
        [BsonElement("CDKey")]
        [JsonPropertyName("CDKey")]
        public string CDKey { get; set; } = string.Empty;
        /// <summary>
        /// OTP is held on the user document and defaults to an empty string.
        /// </summary>
        [BsonElement("OTP")]
        [JsonPropertyName("OTP")]
        public string OTP { get; set; } = string.Empty;

        /// <summary>
        /// Without attributes, these are stored under their member names and serialized under the
        /// default JSON naming; they are strings, not dates, so their format is whatever the caller
        /// writes.
        /// </summary>
        public string? CreatedDate { get; set; }
        public string? UpdatedDate { get; set; }

        /// <summary>
        /// BsonIgnore keeps the group out of the stored user document, so it must be filled
        /// separately after a read; it carries no JSON attribute and so still appears in JSON
        /// output when set.
        /// </summary>
        [BsonIgnore]
        public UserGroupModel? UserGroup { get; set; }
    }

    /// <summary>
    /// Group document linked to users through the GroupID string; access levels, cost centre lists
    /// and employee category ids are all plain strings.
    /// </summary>
    public class UserGroupModel
    {
        [BsonId]  // Auto-generated ObjectId
        [BsonRepresentation(BsonType.ObjectId)]
        public string? Id { get; set; }

        [BsonElement("GroupID")]
        [JsonPropertyName("GroupID")]
        public string? GroupID { get; set; }

        [BsonElement("GroupName")]
        [JsonPropertyName("GroupName")]
        public string? GroupName { get; set; }

        [BsonElement("AccessLevel")]
        [JsonPropertyName("AccessLevel")]
        public string? AccessLevel { get; set; }

        [BsonElement("StrCCID")]
        [JsonPropertyName("StrCCID")]
        public string? StrCCID { get; set; }

        [BsonElement("RptAccesslevel")]
        [JsonPropertyName("RptAccesslevel")]
        public string? RptAccesslevel { get; set; }

        [BsonElement("UserID")]
        [JsonPropertyName("userId")]
        public string? UserID { get; set; }

        [BsonElement("CCIDs")]
        [JsonPropertyName("CCIDs")]
        public string? CCIDs { get; set; }

        [BsonElement("EmpCategoryIDs")]
        [JsonPropertyName("EmpCategoryIDs")]
        public string? EmpCategoryIDs { get; set; }

        // Company context
        [BsonElement("CompanyCode")]
        [JsonPropertyName("CompanyCode")]
        public string CompanyCode { get; set; } = string.Empty;

        /// <summary>
        /// Like CompanyCode, non-nullable with an empty-string default.
        /// </summary>
        [BsonElement("CDKey")]
        [JsonPropertyName("CDKey")]
        public string CDKey { get; set; } = string.Empty;
    }

}
