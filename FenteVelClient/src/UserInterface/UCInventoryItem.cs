/*
 * Describes one inventory entry as a plain set of settable values: a slot with count and damage,
 * identifiers and a linked item, buy and sell flags with prices, and stock figures. No member
 * validates or derives anything, so every rule about these values is left to the code that fills
 * them.
 */
using System;

namespace FenteVel.Client.UserInterface
{
    public class UCInventoryItem
    {
        private int count;
        public int Count { 
            get => count; 
            set => count = value; 
        }

        private int slot;
        public int Slot { 
            get => slot; 
            set => slot = value; 
        }

        private int damage;
        public int Damage { 
            get => damage; 
            set => damage = value; 
        }

        /// <summary>
        /// Id, ItemId and Item are stored independently, and nothing here keeps them referring to
        /// the same item.
        /// </summary>
        private string id;
        public string Id { 
            get => id; 
            set => id = value; 
        }

        private UCItem item;
        public UCItem Item { 
            get => item; 
            set => item = value; 
        }

        private Guid itemId;
        public Guid ItemId { 
            get => itemId; 
            set => itemId = value; 
        }

        private bool buyable;
        public bool Buyable { 
            get => buyable; 
            set => buyable = value; 
        }

        private bool sellable;
        public bool Sellable { 
            get => sellable; 
            set => sellable = value; 
        }

        private decimal purchasePrice;
        public decimal PurchasePrice { 
            get => purchasePrice; 
            set => purchasePrice = value; 
        }

        private decimal salesPrice;
        public decimal SalesPrice { 
            get => salesPrice; 
            set => salesPrice = value; 
        }

        /// <summary>
        /// Only a stored flag: the Quantity setter below accepts negative values whether or not
        /// this is set.
        /// </summary>
        private bool allowNegativeStock;
        public bool AllowNegativeStock { 
            get => allowNegativeStock; 
            set => allowNegativeStock = value; 
        }

        private int quantity;
        public int Quantity { 
            get => quantity; 
            set => quantity = value; 
        }

        /// <summary>
        /// Available and Reserved are not computed from Quantity; each is written directly.
        /// </summary>
        private int available;
        public int Available { 
            get => available; 
            set => available = value; 
        }

        private int reserved;
        public int Reserved { 
            get => reserved; 
            set => reserved = value; 
        }

        /// <summary>
        /// Leaves every field at its default: numbers at zero, flags false, ItemId as Guid.Empty
        /// and Id null.
        /// </summary>
        public UCInventoryItem()
        {
        }
    }
}
