namespace FenteVel.XmlData
{
    /// <summary>
    /// An item that another item drops, with its quantity (or range Quantity to QuantityTo).
    /// </summary>
    public class DCDropItem
    {
        public DCItem Item { get; set; }
        public int Quantity { get; set; }
        public int QuantityTo { get; set; }
        public string Note { get; set; }

        public DCDropItem()
        {
        }

        public DCDropItem(DCItem item)
        {
            this.Item = item;
            // A new entry starts at quantity 1 with QuantityTo 0, the same as the client's UCDropItem.
            this.Quantity = 1;
            this.QuantityTo = 0;
            this.Note = "";
        }
    }
}
