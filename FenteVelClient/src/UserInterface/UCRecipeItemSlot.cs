/*
 * Pairs one UCRecipeItem with an integer quantity; both are plain stored values, with no range or
 * null check.
 */
using System.Windows.Forms;
using FenteVel.Shared;

namespace FenteVel.Client.UserInterface
{
	public class UCRecipeItemSlot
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

		private int quantity;
		public int Quantity
		{
			get
			{
				return this.quantity;
			}
			set
			{
				this.quantity = value;
			}
		}
	}
}
