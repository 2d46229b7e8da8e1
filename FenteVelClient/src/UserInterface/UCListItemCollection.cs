/*
 * Keeps list items both in insertion order and by Id, so they can be looked up by position or by
 * Guid. Add sets each item's Index to its position and Remove renumbers the rest, so Index always
 * matches the list order; both raise their event after the change. Clear raises no event.
 */
using System;
using System.Collections.Generic;

namespace FenteVel.Client.UserInterface
{
    public class UCListItemCollection : IEnumerable<UCListItem>
    {
        public event UCListItemEvent ItemAdded;
        public event UCListItemEvent ItemRemoved;

        List<UCListItem> items = new List<UCListItem>();
        Dictionary<Guid, UCListItem> itemDictionary = new Dictionary<Guid, UCListItem>();

        /// <summary>
        /// A duplicate Id makes the dictionary throw after the item has already been added to the
        /// list.
        /// </summary>
        public void Add(UCListItem item)
        {
            item.Index = items.Count;
            items.Add(item);
            itemDictionary.Add(item.Id, item);
            if (ItemAdded != null) ItemAdded(this, new UCListItemEventArgs(item));
        }
        public void Remove(UCListItem item)
        {
            itemDictionary.Remove(item.Id);
            items.Remove(item);

            int indx = 0;
            foreach (var i in items)
            {
                i.Index = indx;
                indx++;
            }

            if (ItemRemoved != null) ItemRemoved(this, new UCListItemEventArgs(item));
        }
        public UCListItem this[Guid itemId]
        {
            get { return itemDictionary[itemId]; }
        }
        public UCListItem this[int index]
        {
            get { return items[index]; }
        }
        public bool Contains(Guid itemId)
        {
            return itemDictionary.ContainsKey(itemId);
        }
        public void Clear()
        {
            items.Clear();
            itemDictionary.Clear();
        }

        public int Count
        {
            get { return items.Count; }
        }

        /// <summary>
        /// Enumerates by position through the indexer, one item at a time.
        /// </summary>
        public IEnumerator<UCListItem> GetEnumerator()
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
