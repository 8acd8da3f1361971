/*
 * Order status data, used both on SaveOrderData and inside OrderHead.
 */
namespace PCKassaRestAPICallExample
{
    public class ServiceOrderStatus
    {
        public string Description { get; set; }
        public string Extra1 { get; set; }
        public string Extra2 { get; set; }
        public string Extra3 { get; set; }
        /// <summary>
        /// Lower-case name, written to JSON as "id"; Json.NET matches names case-insensitively when
        /// reading, so "Id" input still binds.
        /// </summary>
        public int id { get; set; }
        public string Message { get; set; }
        public string MessageHeader { get; set; }
        public bool Notify { get; set; }
        public bool NotifyUser { get; set; }
        public bool SendMail { get; set; }
        public bool SendSMS { get; set; }
        public string Terms { get; set; }
        public int UserID { get; set; }
        /// <summary>
        /// Non-nullable bools such as this one read false when absent.
        /// </summary>
        public bool ValidDate { get; set; }
    }
}
