/*
 * Represents a named group of recipe entries whose children may be single items or further nested
 * groups. The image and image-key properties are filled lazily from the first child, or from a
 * built-in fallback when the group is empty, and the result is cached. The two Contain overloads
 * walk the tree depth-first to look for a matching ItemId, and can skip children that are marked
 * hidden on recipes. Two groups are equal when their ItemIds match.
 */
using FenteVel.Shared;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FenteVel.Client.UserInterface
{
    public class UCRecipeItem_ItemGroup : UCRecipeItem
    {
        private Image m_ImageSmall;
        private Image m_ImageNormal;
        private string m_ImageNormalKey;
        /// <summary>
        /// Holds the child entries. The constructor creates it empty, and it may hold items as well
        /// as nested groups.
        /// </summary>
        private UCRecipeItemCollection m_Items;
        private Guid m_ItemId;
        private int m_Index;
        private int m_Count;
        private string m_Name;
        private bool m_IsBlock;
        private string m_ImageSmallFileName;
        private string m_ImageNormalFileName;
        private bool m_HideOnRecipes;

        public UCRecipeItemCollection Items { get => m_Items; set => m_Items = value; }
        public override Guid ItemId { get => m_ItemId; set => m_ItemId = value; }
        public override Image ImageSmall
        {
            get
            {
                // The value is cached on first read. With children A and B, this returns A's small
                // image and keeps it even if Items changes later, until the setter assigns a new
                // value or null.
                if (m_ImageSmall == null)
                {
                    // When the group is empty, the getter falls back to the shared resource image
                    // instead of returning null.
                    if (Items.Count > 0)
                    {
                        m_ImageSmall = Items[0].ImageSmall;
                    }
                    else
                        m_ImageSmall = Properties.Resources._0_0;
                }
                return m_ImageSmall;
            }
            set
            {
                m_ImageSmall = value;
            }
        }
        public override Image ImageNormal
        {
            get
            {
                // Uses the same lazy caching from the first child as ImageSmall, so both images
                // come from the same child at the time they are first read.
                if (m_ImageNormal == null)
                {
                    if (Items.Count > 0)
                    {
                        m_ImageNormal = Items[0].ImageNormal;
                    }
                    else
                        m_ImageNormal = Properties.Resources._0_0;
                }
                return m_ImageNormal;
            }
            set
            {
                m_ImageNormal = value;
            }
        }
        public override string ImageNormalKey
        {
            get
            {
                // Uses the same lazy fallback as the images, but an empty group gets a fixed key
                // string.
                if (m_ImageNormalKey == null)
                {
                    if (Items.Count > 0)
                    {
                        m_ImageNormalKey = Items[0].ImageNormalKey;
                    }
                    else
                        m_ImageNormalKey = "_0_0";
                }
                return m_ImageNormalKey;
            }
            set
            {
                m_ImageNormalKey = value;
            }
        }
        public override int Index { get => m_Index; set => m_Index = value; }
        public override int Count { get => m_Count; set => m_Count = value; }
        public override string Name { get => m_Name; set => m_Name = value; }
        public override string Label
        {
            get
            {
                return Name;
            }
        }
        public override bool IsBlock { get => m_IsBlock; set => m_IsBlock = value; }
        public override string NameBlock
        {
            get
            {
                // For the Name "Metals", this returns "Metals (Group)".
                return $"{Name}{" (Group)"}";
            }
        }
        public string ImageSmallFileName { get => m_ImageSmallFileName; set => m_ImageSmallFileName = value; }
        public string ImageNormalFileName { get => m_ImageNormalFileName; set => m_ImageNormalFileName = value; }
        public override bool HideOnRecipes { get => m_HideOnRecipes; set => m_HideOnRecipes = value; }

        /// <summary>
        /// Searches depth-first for a child with the same ItemId and returns true at the first
        /// match. An empty group, or a tree with no match, returns false.
        /// </summary>
        public bool Contain(UCRecipeItem ucRecipeItem, bool ignoreHideFromRecipe = false)
        {
            foreach (var ucRecipeItemChild in Items)
            {
                if (ucRecipeItemChild is UCRecipeItem_Item)
                {
                    // Hidden items are skipped unless ignoreHideFromRecipe is true. A nested
                    // group's own HideOnRecipes flag is never checked, so its children are still
                    // searched.
                    if(ucRecipeItemChild.HideOnRecipes && ignoreHideFromRecipe == false)
                    {
                        continue;
                    }
                    if(ucRecipeItem.ItemId == ucRecipeItemChild.ItemId)
                        return true;
                }
                else if (ucRecipeItemChild is UCRecipeItem_ItemGroup)
                    if ((ucRecipeItemChild as UCRecipeItem_ItemGroup).Contain(ucRecipeItem,ignoreHideFromRecipe))
                        return true;
            }
            return false;
        }
        /// <summary>
        /// Runs the same recursive search as the overload above, but matches against a UCItem's
        /// ItemId. Both overloads ignore children that are neither items nor groups.
        /// </summary>
        public bool Contain(UCItem ucItem, bool ignoreHideFromRecipe = false)
        {
            foreach (var ucRecipeItemChild in Items)
            {
                if (ucRecipeItemChild is UCRecipeItem_Item)
                {
                    if (ucRecipeItemChild.HideOnRecipes && ignoreHideFromRecipe == false)
                    {
                        continue;
                    }
                    if (ucItem.ItemId == ucRecipeItemChild.ItemId)
                        return true;
                }
                else if (ucRecipeItemChild is UCRecipeItem_ItemGroup)
                    if ((ucRecipeItemChild as UCRecipeItem_ItemGroup).Contain(ucItem, ignoreHideFromRecipe))
                        return true;
            }
            return false;
        }

        public UCRecipeItem_ItemGroup(string name) {
            // Creating the collection here lets the image getters and Contain read Items without a
            // null check on a freshly built group.
            m_Items = new UCRecipeItemCollection();
            m_Name = name;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public override bool Equals(object obj)
        {
            // Only objects of exactly this runtime type can compare equal, so a subclass instance
            // never equals a plain group even when the ItemIds match.
            if (obj == null || obj.GetType() != this.GetType())
                return false;

            return this.ItemId == (obj as UCRecipeItem_ItemGroup).ItemId;
        }
    }
}
