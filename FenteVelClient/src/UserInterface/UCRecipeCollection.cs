/*
 * Keeps UCRecipe objects in insertion order with a Guid lookup beside them. It keeps each recipe's
 * Index equal to its list position and raises RecipeAdded or RecipeRemoved after each change.
 */
using System;
using FenteVel.Shared;
using System.Collections.Generic;

namespace FenteVel.Client.UserInterface
{
	public class UCRecipeCollection : IEnumerable<UCRecipe>
	{
		private List<UCRecipe> recipes = new List<UCRecipe>();
		private Dictionary<Guid, UCRecipe> recipeDictionary = new Dictionary<Guid, UCRecipe>();

		public void Add(UCRecipe recipe)
		{
			// Set before appending, so the first recipe gets 0. A duplicate RecipeId makes the
			// dictionary Add throw, and no event is raised.
			recipe.Index = recipes.Count;
			recipes.Add(recipe);
			recipeDictionary.Add(recipe.RecipeId, recipe);

			if (RecipeAdded != null) RecipeAdded(this, new UCRecipeEventArgs(recipe));
		}

		public void Remove(UCRecipe recipe)
		{
			recipeDictionary.Remove(recipe.RecipeId);
			recipes.Remove(recipe);

			// Renumber the remaining recipes: removing index 1 of three moves the former index 2
			// to 1.
			int i = 0;
			foreach (UCRecipe recipeLocal in recipes)
			{
				recipeLocal.Index = i;
				i++;
			}

			// Raised even if the recipe was not in the collection.
			if (RecipeRemoved != null) RecipeRemoved(this, new UCRecipeEventArgs(recipe));
		}

		public UCRecipe this[Guid itemId]
		{
			get
			{
				return recipeDictionary[itemId];
			}
		}

		public UCRecipe this[int index]
		{
			get
			{
				return recipes[index];
			}
		}

		public int Count
		{
			get
			{
				return recipes.Count;
			}
		}

		#region IEnumerable<UCRecipe> Members

		public IEnumerator<UCRecipe> GetEnumerator()
		{
			// Count is read on every step instead of using the list's enumerator, so changes
			// during iteration do not throw but shift which recipes are yielded.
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

		public event UCRecipeEvent RecipeAdded;

		public event UCRecipeEvent RecipeRemoved;
	}

	public class UCRecipeEventArgs : EventArgs
	{
		private UCRecipe m_Recipe;
		public UCRecipe Recipe
		{
			get
			{
				return this.m_Recipe;
			}
			set
			{
				this.m_Recipe = value;
			}
		}

		public UCRecipeEventArgs(UCRecipe recipe)
		{
			this.Recipe = recipe;
		}
	}
}
