/*
 * Abstract shape of a recipe list entry: id, small and normal images, names, position, count and
 * flags, all supplied by subclasses.
 */
using System;
using System.Drawing;

namespace FenteVel.Client.UserInterface
{
    public abstract class UCRecipeItem
    {
        public abstract Guid ItemId { get; set; }

        public abstract Image ImageSmall { get; set; }

        public abstract Image ImageNormal { get; set; }

        public abstract string ImageNormalKey { get; set; }

        public abstract int Index { get; set; }

        public abstract string Name { get; set; }

        public abstract string Label { get; }

        public abstract int Count { get; set; }

        public abstract bool IsBlock { get; set; }

        public abstract string NameBlock { get; }

        public abstract bool HideOnRecipes { get; set; }

        /// <summary>
        /// Any list or control that shows items through ToString displays NameBlock rather than
        /// Name.
        /// </summary>
        public override string ToString()
        {
            return NameBlock;
        }
    }
}
