using System;
using System.Collections.Generic;

namespace FenteVel.Client.UserInterface
{
    /// <summary>
    /// Items in insertion order with a lookup by ItemId and by Minecraft id. One item can sit in
    /// several collections at once (all items, a tab's list), so Add leaves the item unchanged.
    /// </summary>
    public class UCItemCollection : IEnumerable<UCItem>
    {
        List<UCItem> items = new List<UCItem>();
        Dictionary<Guid, UCItem> itemDictionary = new Dictionary<Guid, UCItem>();

        public void Add(UCItem item)
        {
            // Throws on a duplicate ItemId before the item is stored, so both stores stay in step.
            itemDictionary.Add(item.ItemId, item);
            items.Add(item);
        }

        public UCItem this[Guid itemId]
        {
            get { return itemDictionary[itemId]; }
        }

        public UCItem this[int index]
        {
            get { return items[index]; }
        }

        public bool Contains(Guid itemId)
        {
            return itemDictionary.ContainsKey(itemId);
        }

        /// <summary>
        /// The first item whose MinecraftId matches, such as "minecraft:stone". It is searched
        /// each time rather than kept in a dictionary, because the item editor can change an
        /// item's MinecraftId after it was added.
        /// </summary>
        public UCItem this[string minecraftId]
        {
            get
            {
                UCItem item = Find(minecraftId);
                if (item == null)
                    throw new KeyNotFoundException(minecraftId);
                return item;
            }
        }

        public bool Contains(string minecraftId)
        {
            return Find(minecraftId) != null;
        }

        private UCItem Find(string minecraftId)
        {
            if (string.IsNullOrEmpty(minecraftId))
                return null;
            return items.Find(item => item.MinecraftId == minecraftId);
        }

        public int Count
        {
            get { return items.Count; }
        }

        /// <summary>
        /// Walks by index, so items added while enumerating are included.
        /// </summary>
        public IEnumerator<UCItem> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
                yield return this[i];
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
                yield return this[i];
        }
    }
}
