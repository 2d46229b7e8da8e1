/*
 * Does the same for UCRecipeItem objects: ordered storage plus lookup by ItemId. Index is kept
 * equal to list position, and RecipeItemAdded or RecipeItemRemoved is raised after each change.
 */
using System;
using FenteVel.Shared;
using System.Collections.Generic;

namespace FenteVel.Client.UserInterface
{
	public class UCRecipeItemCollection : IEnumerable<UCRecipeItem>
	{
		private List<UCRecipeItem> recipeItems = new List<UCRecipeItem>();
		private Dictionary<Guid, UCRecipeItem> recipeItemDictionary = new Dictionary<Guid, UCRecipeItem>();

		public void Add(UCRecipeItem recipeItem)
		{
			// The new item's Index is the count before appending, for example 0 for an empty
			// collection. A repeated ItemId throws from the dictionary Add before the event fires.
			recipeItem.Index = recipeItems.Count;
			recipeItems.Add(recipeItem);
			recipeItemDictionary.Add(recipeItem.ItemId, recipeItem);

			if (RecipeItemAdded != null) RecipeItemAdded(this, new UCRecipeItemEventArgs(recipeItem));
		}

		public void Remove(UCRecipeItem recipeItem)
		{
			// Both removals tolerate an absent item, and the event below still fires.
			recipeItemDictionary.Remove(recipeItem.ItemId);
			recipeItems.Remove(recipeItem);

			// Renumbering keeps Index matching the int indexer after a gap opens.
			int i = 0;
			foreach (UCRecipeItem recipeItemLocal in recipeItems)
			{
				recipeItemLocal.Index = i;
				i++;
			}

			if (RecipeItemRemoved != null) RecipeItemRemoved(this, new UCRecipeItemEventArgs(recipeItem));
		}

		public UCRecipeItem this[Guid itemId]
		{
			get
			{
				// Throws KeyNotFoundException for an unknown id.
				return recipeItemDictionary[itemId];
			}
		}

		public UCRecipeItem this[int index]
		{
			get
			{
				return recipeItems[index];
			}
		}

		public int Count
		{
			get
			{
				return recipeItems.Count;
			}
		}

		#region IEnumerable<UCRecipeItem> Members

		public IEnumerator<UCRecipeItem> GetEnumerator()
		{
			// Count is re-read on each step, so the collection can change during enumeration
			// without an exception.
			for (int i = 0; i < this.Count; i++)
			{
				yield return this[i];
			}
		}

		#endregion

		#region IEnumerable Members

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			for (int i = 0; i < this.Count; i++)
			{
				yield return this[i];
			}
		}

		#endregion

		public event UCRecipeItemEvent RecipeItemAdded;

		public event UCRecipeItemEvent RecipeItemRemoved;
	}

	public class UCRecipeItemEventArgs : EventArgs
	{
		private UCRecipeItem recipeItem;
		public UCRecipeItem RecipeItem
		{
			get
			{
				return this.recipeItem;
			}
			set
			{
				this.recipeItem = value;
			}
		}

		public UCRecipeItemEventArgs(UCRecipeItem recipeItem)
		{
			this.RecipeItem = recipeItem;
		}
	}
}
