/*
 * Holds inventory and mailbox chest items that ServerConnection replaces whole; both lists stay
 * null and both flags false until a reply arrives.
 */
using FenteVel.Client.UserInterface;
using System.Collections.Generic;

namespace FenteVel.Client
{
    public class ShoppingData
    {
        public List<UCInventoryItem> InventoryItems { get; set; }
        public List<UCInventoryItem> InventoryChestItems { get; set; }
        public bool RefreshInventoryItems { get; set; }
        public bool RefreshInventoryChestItems { get; set; }

        public ShoppingData()
        {
        }
    }
}
