using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using FenteVel.Framework;

namespace FenteVel.Database
{
	/// <summary>
	/// The Object collection class which implements a strongly typed collection(Of MCInventoryItem)
	/// </summary>
	public class  MCInventoryItemCollection : RecordCollection, IEnumerable<MCInventoryItem>
	{
		/// <summary>
		/// The list holds the order used for index access, enumeration and export. The dictionary
		/// gives lookup by InventoryItemId. Add and Remove must update both.
		/// </summary>
		private List<MCInventoryItem> m_MCInventoryItem;
		private Dictionary<Guid, MCInventoryItem> m_MCInventoryItemDictionary;

		public MCInventoryItemCollection()
		{
			m_MCInventoryItem = new List<MCInventoryItem>();
			m_MCInventoryItemDictionary = new Dictionary<Guid, MCInventoryItem>();
		}

		/// <summary>
		/// Gets a reference to object of the type MCInventoryItem based on the Index.
		/// </summary>
		/// <param name="index">Index of MCInventoryItemCollection</param>
		/// <returns>A reference to MCInventoryItem object in the MCInventoryItemCollection.</returns>
		public MCInventoryItem GetByIndex(System.Int32 index)
		{
			return this.m_MCInventoryItem[index];
		}

		/// <summary>
		/// The indexer for MCInventoryItemCollection. Takes primary key fields of MCInventoryItem table as parameters.
		/// </summary>
		/// <returns>A reference to MCInventoryItem based on InventoryItemId field.</returns>
		
		public MCInventoryItem this[Guid InventoryItemId]
		{

			get
			{
				// Throws KeyNotFoundException when no item with this InventoryItemId was added.
				return this.m_MCInventoryItemDictionary[InventoryItemId];
			}
		}

		/// <summary>
		/// Adds a MCInventoryItem object to the MCInventoryItemCollection
		/// </summary>
		/// <returns>Returns nothing</returns>
		public void Add(MCInventoryItem MCInventoryItem)
		{
			// The item is stored under the InventoryItemId it has at the moment of adding.
			// Dictionary.Add throws ArgumentException if that id is already present, so ids must
			// be unique within the collection. If an item's id changes after adding, lookup by the
			// new id misses.
			base.Add(MCInventoryItem);
			this.m_MCInventoryItem.Add(MCInventoryItem);
			// Key field (1 field(s))

			this.m_MCInventoryItemDictionary.Add(MCInventoryItem.InventoryItemId, MCInventoryItem);
		}

		/// <summary>
		/// Removes the specified MCInventoryItem object from the collection 
		/// </summary>
		/// <param name="MCInventoryItem">Reference to MCInventoryItem - table object to remove from collection</param>
		/// <returns>None</returns>
		public void Remove(MCInventoryItem MCInventoryItem)
		{
			// The dictionary entry is removed by the item's current InventoryItemId, which must
			// still equal the id it was added under.
			base.Remove(MCInventoryItem);
			this.m_MCInventoryItem.Remove(MCInventoryItem);
			// Key field (1 field(s))

			this.m_MCInventoryItemDictionary.Remove(MCInventoryItem.InventoryItemId);
		}

		/// <summary>
		/// Sort the collection of MCInventoryItem
		/// </summary>
		/// <param name="sortFunction">Comparison for MCInventoryItem.</param>
		public void Sort(System.Comparison<MCInventoryItem> sortFunction)
		{
			// Reorders the list only. Index access, enumeration and GetDataSet follow the new
			// order, while lookup by id is unaffected.
			this.m_MCInventoryItem.Sort(sortFunction);
		}

		/// <summary>
		/// Checks whether the the contained collection has the specified MCInventoryItem object
		/// </summary>
		/// <param name="MCInventoryItem">MCInventoryItem object to check for</param>
		/// <returns>A boolean value depending on whether the specified object is found.</returns>
		public Boolean Contains(MCInventoryItem MCInventoryItem)
		{
			// Matches by Equals, that is, by InventoryItemId, not by reference.
			return this.m_MCInventoryItem.Contains(MCInventoryItem);
		}

		/// <summary>
		/// Checks for existence of MCInventoryItem object by checking the availability of its primary key in the internal dictionary
		/// </summary>
		/// <returns>A boolean value depending on whether the object is found.</returns>
		public Boolean Contains(Guid InventoryItemId)
		{
			return this.m_MCInventoryItemDictionary.ContainsKey(InventoryItemId);
		}
		/// <summary>
		/// Gets an enumerator to move across MCInventoryItemCollection
		/// </summary>
		/// <returns>Collection Enumerator</returns>
		public new IEnumerator<MCInventoryItem> GetEnumerator()
		{
			// Loops up to the base class Count while reading from the list, so it assumes base.Add
			// and base.Remove keep the two counts equal.
			for (int i = 0; i < this.Count; i++)
			{
				yield return this.GetByIndex(i);
			}
		}
		IEnumerator IEnumerable.GetEnumerator()
		{
			for (int i = 0; i < this.Count; i++)
			{
				yield return this.GetByIndex(i);
			}
		}

		/// <summary>
		/// Gets a dataset for MCInventoryItemCollection
		/// </summary>
		/// <returns>MCInventoryItemCollection in a DataSet. Contains an empty DataTable for zero objects</returns>
		public override DataSet GetDataSet()
		{

			DataSet ds = new DataSet("MCInventoryItem");
			DataTable dt = new DataTable("MCInventoryItem");

			// The columns are added without a type, so DataTable stores each value as a string.
			// The column order must match the ItemArray order below.
			dt.Columns.Add("RecordId");
			dt.Columns.Add("InventoryItemId");
			dt.Columns.Add("InventoryItemReferenceType");
			dt.Columns.Add("InventoryItemReference");
			dt.Columns.Add("SalesPrice");
			dt.Columns.Add("PurchasePrice");
			dt.Columns.Add("AllowNegativeStock");
			dt.Columns.Add("Sellable");
			dt.Columns.Add("Buyable");
			dt.Columns.Add("Tradeable");
			dt.Columns.Add("InventoryId");

			// For an empty collection the table has its eleven columns and no rows.
			foreach (MCInventoryItem MCInventoryItem in this)
			{
				DataRow dr = dt.NewRow();
				dr.ItemArray = new object[] {MCInventoryItem.RecordId,
					MCInventoryItem.InventoryItemId,
					MCInventoryItem.InventoryItemReferenceType,
					MCInventoryItem.InventoryItemReference,
					MCInventoryItem.SalesPrice,
					MCInventoryItem.PurchasePrice,
					MCInventoryItem.AllowNegativeStock,
					MCInventoryItem.Sellable,
					MCInventoryItem.Buyable,
					MCInventoryItem.Tradeable,
					MCInventoryItem.InventoryId};
				dt.Rows.Add(dr);
			}
			ds.Tables.Add(dt);

			return ds;
		}
	}
}
