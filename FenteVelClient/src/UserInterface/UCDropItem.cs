/*
 * Pairs an item with a quantity, a second quantity named QuantityTo and a free-text note, and can
 * make a new instance carrying the same four values.
 */
using System;

namespace FenteVel.Client.UserInterface
{
    [Serializable]
    public class UCDropItem
    {
        private UCItem item;
        public UCItem Item { 
            get => item; 
            set => item = value; 
        }

        private int quantity;
        public int Quantity { 
            get => quantity; 
            set => quantity = value; 
        }

        private int quantityTo;
        public int QuantityTo { 
            get => quantityTo; 
            set => quantityTo = value; 
        }

        private string note;
        public string Note { 
            get => note; 
            set => note = value; 
        }

        public UCDropItem(UCItem item)
        {
            this.Item = item;
            this.Quantity = 1;
            this.QuantityTo = 0;
            this.Note = "";
        }

        /// <summary>
        /// Builds the copy through the constructor, then the initializer replaces its defaults
        /// (Quantity 1, QuantityTo 0, empty note) with this instance's values; Item is handed to
        /// the constructor as it stands.
        /// </summary>
        public UCDropItem Clone()
        {
            return new UCDropItem(this.Item)
            {
                Quantity = this.Quantity,
                QuantityTo = this.QuantityTo,
                Note = this.Note
            };
        }
    }
}
