/*
 * Keeps MCRecipeItemGroup records in three stores at once: the inherited RecordCollection, a list
 * that sets position and order, and a dictionary that finds a group by its RecipeItemGroupId. Add
 * and Remove update all three in that order, so the stores stay in step only when callers go
 * through these methods. Enumeration and GetDataSet read positions from the list, and GetDataSet
 * turns the current contents into a one-table DataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace FenteVel.Database
{
    public class MCRecipeItemGroupCollection : RecordCollection, System.Collections.Generic.IEnumerable<MCRecipeItemGroup>
    {
        private List<MCRecipeItemGroup> m_MCRecipeItemGroup;
        /// <summary>
        /// Keyed by RecipeItemGroupId; adding a second group with the same id makes Dictionary.Add
        /// throw ArgumentException, and by then the base collection and the list already hold it.
        /// </summary>
        private Dictionary<System.Guid, MCRecipeItemGroup> m_MCRecipeItemGroupDictionary;

        public MCRecipeItemGroupCollection() : base()
        {
            m_MCRecipeItemGroup = new System.Collections.Generic.List<MCRecipeItemGroup>();
            m_MCRecipeItemGroupDictionary = new Dictionary<System.Guid, MCRecipeItemGroup>();
        }

        public MCRecipeItemGroup GetByIndex(int index)
        {
            return m_MCRecipeItemGroup[index];
        }

        /// <summary>
        /// Throws KeyNotFoundException when no group with that id has been added.
        /// </summary>
        public MCRecipeItemGroup this[System.Guid RecipeItemGroupId]
        {
            get
            {
                return m_MCRecipeItemGroupDictionary[RecipeItemGroupId];
            }
        }

        public void Add(MCRecipeItemGroup MCRecipeItemGroup)
        {
            base.Add(MCRecipeItemGroup); 
            m_MCRecipeItemGroup.Add(MCRecipeItemGroup); 
            m_MCRecipeItemGroupDictionary.Add(MCRecipeItemGroup.RecipeItemGroupId, MCRecipeItemGroup); 
        }

        /// <summary>
        /// List.Remove drops only the first item that Equals the argument, while the dictionary
        /// entry is removed by id; for a missing item the list and dictionary return false without
        /// throwing.
        /// </summary>
        public void Remove(MCRecipeItemGroup MCRecipeItemGroup)
        {
            base.Remove(MCRecipeItemGroup);
            m_MCRecipeItemGroup.Remove(MCRecipeItemGroup);
            m_MCRecipeItemGroupDictionary.Remove(MCRecipeItemGroup.RecipeItemGroupId);
        }

        /// <summary>
        /// Reorders only the list and leaves the dictionary and base collection untouched, yet
        /// enumeration and GetDataSet follow the new list order.
        /// </summary>
        public void Sort(Comparison<MCRecipeItemGroup> sortFunction)
        {
            m_MCRecipeItemGroup.Sort(sortFunction);
        }

        public bool Contains(MCRecipeItemGroup MCRecipeItemGroup)
        {
            return m_MCRecipeItemGroup.Contains(MCRecipeItemGroup);
        }

        public bool Contains(System.Guid RecipeItemGroupId)
        {
            return m_MCRecipeItemGroupDictionary.ContainsKey(RecipeItemGroupId);
        }

        #region Helper methods

        /// <summary>
        /// Counts up to the Count inherited from RecordCollection and reads each position from the
        /// list, so the order is insertion order unless Sort changed it.
        /// </summary>
        public new IEnumerator<MCRecipeItemGroup> GetEnumerator()
        {
            for (int i = 0; i < this.Count; i++)
                yield return GetByIndex(i);
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            for (int i = 0; i < this.Count; i++)
                yield return GetByIndex(i);
        }

        #endregion


        /// <summary>
        /// Columns are added by name only, which makes each a string column; one row is added per
        /// group in enumeration order, with values in the same order as the column names.
        /// </summary>
        public override DataSet GetDataSet()
        {
            DataSet ds = new DataSet("MCRecipeItemGroup");
            DataTable dt = new DataTable("MCRecipeItemGroup");
            dt.Columns.Add("RecordId");
            dt.Columns.Add("RecipeItemGroupId");
            dt.Columns.Add("CreatedDateTime");
            dt.Columns.Add("ModifiedDateTIme");
            dt.Columns.Add("ServerVersion");
            dt.Columns.Add("Name");
            dt.Columns.Add("ImageSmallFileName");
            dt.Columns.Add("ImageNormalFileName");
            dt.Columns.Add("HideOnRecipes");
            foreach (MCRecipeItemGroup MCRecipeItemGroup in this)
            {
                DataRow dr = dt.NewRow();
                dr.ItemArray = new object[] {
                        MCRecipeItemGroup.RecordId,MCRecipeItemGroup.RecipeItemGroupId,MCRecipeItemGroup.CreatedDateTime,MCRecipeItemGroup.ModifiedDateTIme,MCRecipeItemGroup.ServerVersion,MCRecipeItemGroup.Name,MCRecipeItemGroup.ImageSmallFileName,MCRecipeItemGroup.ImageNormalFileName,MCRecipeItemGroup.HideOnRecipes};
                dt.Rows.Add(dr);
            }
            ds.Tables.Add(dt);
            return ds;
        }

    }
}
