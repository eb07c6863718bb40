/*
 * Holds one order as public properties: ids and status, external and preference references,
 * payment and item arrays, shipments, the collector and payer, creation and update times, amounts
 * as strings, and a cancelled flag.
 */
using System;

namespace Entidades
{
    public class elements
    {
        public string id { get; set; }
        public string status { get; set; }
        public string external_reference { get; set; }
        public string preference_id { get; set; }
        /// <summary>
        /// The arrays have no initializer, so they stay null until something assigns them.
        /// </summary>
        public payments[] payments { get; set; }
        public string[] shipments { get; set; }
        public collector collector { get; set; }
        public string marketplace { get; set; }
        public string notification_url { get; set; }
        public DateTime date_created { get; set; }
        public DateTime last_updated { get; set; }
        public string sponsor_id { get; set; }
        public string shipping_cost { get; set; }
        /// <summary>
        /// Amounts are held as strings, so summing or comparing them needs parsing first.
        /// </summary>
        public string total_amount { get; set; }
        public string site_id { get; set; }
        public string paid_amount { get; set; }
        public string refunded_amount { get; set; }
        public payer payer { get; set; }
        public itemsExt[] items { get; set; }
        public bool cancelled { get; set; }
        public string additional_info { get; set; }
        public string application_id { get; set; }
        public string order_status { get; set; }
    }
}
