using System.Collections.Generic;

namespace FenteVel.Client.UserInterface
{
    /// <summary>
    /// Tooltip for a recipe slot. A group shows the name of the member whose picture the recipe
    /// view draws for the current Tick.
    /// </summary>
    public class ItemToolTip : UCToolTip
    {
        private UCRecipeItem m_RecipeItem;
        private int m_Tick;

        /// <summary>
        /// Null hides the tooltip.
        /// </summary>
        public UCRecipeItem RecipeItem
        {
            get { return m_RecipeItem; }
            set
            {
                m_RecipeItem = value;
                RefreshText();
            }
        }

        public int Tick
        {
            get { return m_Tick; }
            set
            {
                m_Tick = value;
                if (m_RecipeItem != null)
                    RefreshText();
            }
        }

        private void RefreshText()
        {
            if (m_RecipeItem == null)
            {
                Text = null;
                return;
            }

            // Members are collected in the same order as UCRecipeView collects their pictures,
            // so the same Tick picks the same member.
            List<UCRecipeItem> items = new List<UCRecipeItem>();
            GetItems(m_RecipeItem, items);

            if (items.Count == 0)
                Text = m_RecipeItem.Label;
            else
                Text = items[m_Tick % items.Count].Label;
        }

        private void GetItems(UCRecipeItem recipeItem, List<UCRecipeItem> items)
        {
            if (recipeItem is UCRecipeItem_Item)
            {
                items.Add(recipeItem);
            }
            else if (recipeItem is UCRecipeItem_ItemGroup)
            {
                foreach (UCRecipeItem recipeItem2 in (recipeItem as UCRecipeItem_ItemGroup).Items)
                    GetItems(recipeItem2, items);
            }
        }
    }
}
