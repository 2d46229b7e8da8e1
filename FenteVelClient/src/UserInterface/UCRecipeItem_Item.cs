/*
 * Adapts a UCItem to the UCRecipeItem shape: most overrides read and write straight through to the
 * wrapped Item. An Index assigned by UCRecipeItemCollection therefore lands on the UCItem itself.
 */
using System;
using FenteVel.Shared;
using System.Drawing;

namespace FenteVel.Client.UserInterface
{
	public class UCRecipeItem_Item : UCRecipeItem
	{
		private UCItem item;
		public UCItem Item
		{
			get
			{
				return this.item;
			}
			set
			{
				this.item = value;
			}
		}

		public override Guid ItemId
		{
			get
			{
				return Item.ItemId;
			}
			set
			{
				Item.ItemId = value;
			}
		}

		public override Image ImageSmall
		{
			get
			{
				return Item.ImageSmall;
			}
			set
			{
				Item.ImageSmall = value;
			}
		}

		public override Image ImageNormal
		{
			get
			{
				return Item.ImageNormal;
			}
			set
			{
				Item.ImageNormal = value;
			}
		}

		public override string ImageNormalKey
		{
			get
			{
				return Item.ImageNormalKey;
			}
			set
			{
				Item.ImageNormalKey = value;
			}
		}

		/// <summary>
		/// Forwarded, so the same UCItem wrapped twice shares one Index.
		/// </summary>
		public override int Index
		{
			get
			{
				return Item.Index;
			}
			set
			{
				Item.Index = value;
			}
		}

		public override string Name
		{
			get
			{
				return Item.Name;
			}
			set
			{
				Item.Name = value;
			}
		}

		public override string Label
		{
			get
			{
				return Item.Label;
			}
		}

		public override string NameBlock
		{
			get
			{
				// For Name "Oak", IsBlock true and Duration "2h" this gives "Oak (Block) (2h)"; a
				// null or empty Duration adds nothing.
				return String.Format("{0}{1}{2}", Item.Name, Item.IsBlock ? " (Block)" : "", String.IsNullOrEmpty(Item.Duration) ? "" : " (" + Item.Duration + ")");
			}
		}

		public override int Count
		{
			get
			{
				return Item.Count;
			}
			set
			{
				Item.Count = value;
			}
		}

		public override bool IsBlock
		{
			get
			{
				return Item.IsBlock;
			}
			set
			{
				Item.IsBlock = value;
			}
		}

		/// <summary>
		/// Kept on the wrapper rather than forwarded, so each wrapper of the same UCItem has its
		/// own value.
		/// </summary>
		private bool hideOnRecipes;
		public override bool HideOnRecipes
		{
			get
			{
				return this.hideOnRecipes;
			}
			set
			{
				this.hideOnRecipes = value;
			}
		}

		/// <summary>
		/// Item is not checked here; a null item makes every forwarded member throw
		/// NullReferenceException.
		/// </summary>
		public UCRecipeItem_Item(UCItem item)
		{
			Item = item;
		}
	}
}
