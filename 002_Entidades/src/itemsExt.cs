namespace Entidades
{
    /// <summary>
    /// One item of an order element as received from the payment service; lower-case to match
    /// its JSON keys.
    /// </summary>
    public class itemsExt
    {
        public string id { get; set; }
        public string category_id { get; set; }
        public string currency_id { get; set; }
        public string description { get; set; }
        public string picture_url { get; set; }
        public string title { get; set; }
        public int quantity { get; set; }
        public decimal unit_price { get; set; }
    }
}
