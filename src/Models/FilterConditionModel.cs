/*
 * Holds a filter's date range, voucher type and payment mode, stored as the nested FilterCondition
 * element of DataDetailsModel.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;

namespace ERP54Reports.Models
{
    public class FilterConditionModel
    {
        [BsonElement("FromDate")]
        public string FromDate { get; set; }  // String for flexibility

        [BsonElement("ToDate")]
        public string ToDate { get; set; }

        [BsonElement("VchType")]
        public string VchType { get; set; }

        [BsonElement("PaymentMode")]
        public string PaymentMode { get; set; }
       

    }
}
