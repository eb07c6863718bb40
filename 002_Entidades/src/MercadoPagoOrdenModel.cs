/*
 * Order payload: notification URL, item array and external reference.
 */
namespace Entidades
{
    public class MercadoPagoOrdenModel
    {
        public MercadoPagoOrdenModel()
        {
            // One-slot array; the slot stays null until a caller assigns an items instance.
            this.items = new items[1];
        }
        public string notification_url { get; set; }
        public items[] items { get; set; }
        public string external_reference { get; set; }
    }
}
