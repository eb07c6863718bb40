using System;

namespace Entidades
{
    /// <summary>
    /// One payment of an order element as received from the payment service; lower-case to match
    /// its JSON keys.
    /// </summary>
    public class payments
    {
        public string id { get; set; }
        public decimal transaction_amount { get; set; }
        public decimal total_paid_amount { get; set; }
        public decimal shipping_cost { get; set; }
        public string currency_id { get; set; }
        public string status { get; set; }
        public string status_detail { get; set; }
        public string operation_type { get; set; }
        public DateTime? date_approved { get; set; }
        public DateTime date_created { get; set; }
        public DateTime last_modified { get; set; }
        public decimal amount_refunded { get; set; }
    }
}
