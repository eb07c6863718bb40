namespace Entidades
{
    /// <summary>
    /// One item of a payment order sent out; lower-case to match the payment JSON field names.
    /// </summary>
    public class items
    {
        public string id { get; set; }
        public string title { get; set; }
        public string description { get; set; }
        public string category_id { get; set; }
        public string currency_id { get; set; }
        public int quantity { get; set; }
        public decimal unit_price { get; set; }
    }
}
