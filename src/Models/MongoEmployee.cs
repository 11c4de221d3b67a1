using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

namespace ERP54Reports.Models
{
    /// <summary>
    /// Employee document stored in MongoDB, kept apart from the SQL Server report entities.
    /// </summary>
    public class MongoEmployee
    {
        /// <summary>
        /// The id is an ObjectId in the document but a string in C#. A value that is not a valid
        /// ObjectId string cannot be serialized. Null until the driver assigns one on insert, so a
        /// request body may leave it out.
        /// </summary>
        [BsonId]
        [BsonRepresentation(BsonType.ObjectId)]
        public string? Id { get; set; }

        public string Name { get; set; }
        public string Position { get; set; }
        public decimal Salary { get; set; }
    }
}
