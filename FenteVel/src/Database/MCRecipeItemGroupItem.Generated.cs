/*
 * Keeps an in-memory set of recipe item-group item records in three stores at once: the base
 * collection, a list that fixes their order for index access, sorting and enumeration, and a
 * dictionary keyed by RecipeItemGroupItemId for lookup. Add and Remove update all three together,
 * so the base Count that the enumerators loop to matches the list. GetDataSet walks the list in
 * its current order and copies each record into one row of a single-table DataSet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace FenteVel.Database
{
    public class MCRecipeItemGroupItemCollection : RecordCollection, IEnumerable<MCRecipeItemGroupItem>
    {
        private List<MCRecipeItemGroupItem> m_MCRecipeItemGroupItem;
        private Dictionary<Guid, MCRecipeItemGroupItem> m_MCRecipeItemGroupItemDictionary;

        public MCRecipeItemGroupItemCollection( )
        {
            m_MCRecipeItemGroupItem = new List<MCRecipeItemGroupItem>();
            m_MCRecipeItemGroupItemDictionary = new Dictionary<Guid, MCRecipeItemGroupItem>();
        }

        public MCRecipeItemGroupItem GetByIndex( int index )
        {
            return m_MCRecipeItemGroupItem[ index ];
        }

        /// <summary>
        /// Throws KeyNotFoundException when no item with this id has been added.
        /// </summary>
        public MCRecipeItemGroupItem this[ Guid RecipeItemGroupItemId ]
        {
            get { return m_MCRecipeItemGroupItemDictionary[ RecipeItemGroupItemId ]; }
        }

        public void Add( MCRecipeItemGroupItem MCRecipeItemGroupItem )
        {
            base.Add( MCRecipeItemGroupItem );
            m_MCRecipeItemGroupItem.Add( MCRecipeItemGroupItem );
            // A second item whose id is already present makes Dictionary.Add throw
            // ArgumentException.
            m_MCRecipeItemGroupItemDictionary.Add( MCRecipeItemGroupItem.RecipeItemGroupItemId, MCRecipeItemGroupItem );
        }

        public void Remove( MCRecipeItemGroupItem MCRecipeItemGroupItem )
        {
            base.Remove( MCRecipeItemGroupItem );
            m_MCRecipeItemGroupItem.Remove( MCRecipeItemGroupItem );
            m_MCRecipeItemGroupItemDictionary.Remove( MCRecipeItemGroupItem.RecipeItemGroupItemId );
        }

        public void Sort( Comparison<MCRecipeItemGroupItem> sortFunction )
        {
            // Only the list is reordered, so id lookup is unaffected, while GetByIndex,
            // enumeration and GetDataSet follow the new order.
            m_MCRecipeItemGroupItem.Sort( sortFunction );
        }

        public bool Contains( MCRecipeItemGroupItem MCRecipeItemGroupItem )
        {
            return m_MCRecipeItemGroupItem.Contains( MCRecipeItemGroupItem );
        }

        public bool Contains( Guid RecipeItemGroupItemId )
        {
            // This is a hash lookup on the id, unlike the overload above, which scans the list
            // using Equals.
            return m_MCRecipeItemGroupItemDictionary.ContainsKey( RecipeItemGroupItemId );
        }

        public new IEnumerator<MCRecipeItemGroupItem> GetEnumerator( )
        {
            // Indexes run from 0 up to the base Count, and each item is read from the list by
            // position.
            for ( var i=0; i < this.Count; i++ )
                yield return this.GetByIndex( i );
        }

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator( )
        {
            for ( var i=0; i < this.Count; i++ )
                yield return this.GetByIndex( i );
        }

        #endregion

        public override DataSet GetDataSet( )
        {
            DataSet dataSet = new DataSet( "MCRecipeItemGroupItem" );
            DataTable table = new DataTable( "MCRecipeItemGroupItem" );
            // Columns are added by name only, so each takes the default string type, and the
            // ItemArray below must list its values in this column order.
            table.Columns.Add( "RecordId" );
            table.Columns.Add( "RecipeItemGroupItemId" );
            table.Columns.Add( "RecipeItemGroupId" );
            table.Columns.Add("SortKey");
            table.Columns.Add("ReferenceType");
            table.Columns.Add("ReferenceId");
            DataRow row;
            foreach ( MCRecipeItemGroupItem MCRecipeItemGroupItem in this ) {
                row = table.NewRow();
                row.ItemArray = new object[] { MCRecipeItemGroupItem.RecordId, MCRecipeItemGroupItem.RecipeItemGroupItemId, MCRecipeItemGroupItem.RecipeItemGroupId, MCRecipeItemGroupItem.SortKey, MCRecipeItemGroupItem.ReferenceType, MCRecipeItemGroupItem.ReferenceId };
                table.Rows.Add( row );
            }
            dataSet.Tables.Add( table );
            return dataSet;
        }
    }
}
