/*
 * Keeps MCInventoryGainLossLine records in three stores that Add and Remove keep in step: the base
 * RecordCollection, a private list used for positional access and sorting, and a dictionary keyed
 * by InventoryGainLossLineId. Enumeration and GetDataSet read the base store, so their order is
 * insertion order, not the order Sort produces.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace FenteVel.Database
{
	#region MCInventoryGainLossLineCollection

	public  class MCInventoryGainLossLineCollection : RecordCollection, IEnumerable< MCInventoryGainLossLine >
	{
		#region Constructors

		public MCInventoryGainLossLineCollection()
		{
			m_MCInventoryGainLossLine = new List< MCInventoryGainLossLine >();
			m_MCInventoryGainLossLineDictionary = new Dictionary< Guid, MCInventoryGainLossLine >();
		}
		#endregion

		#region Internal Variable Declarations
		
		private List< MCInventoryGainLossLine > m_MCInventoryGainLossLine;
		private Dictionary< Guid, MCInventoryGainLossLine > m_MCInventoryGainLossLineDictionary;
		#endregion

		#region Public Functions

		#region GetByIndex
		public MCInventoryGainLossLine GetByIndex(int index)
		{
			return m_MCInventoryGainLossLine[index];
		}
		#endregion

		#region ByPrimaryKey
		/// <summary>
		/// Throws KeyNotFoundException when no record with that key was added.
		/// </summary>
		public MCInventoryGainLossLine this[ Guid InventoryGainLossLineId ]
		{
			get
			{
				return m_MCInventoryGainLossLineDictionary[ InventoryGainLossLineId ];
			}
		}
		#endregion

		#region Add
		/// <summary>
		/// The key is read once here; if a record's InventoryGainLossLineId changes later, the
		/// dictionary still holds it under the old key. A duplicate key makes Dictionary.Add throw
		/// ArgumentException after the record is already in the base store and the list.
		/// </summary>
		public void Add( MCInventoryGainLossLine MCInventoryGainLossLine )
		{
			base.Add( MCInventoryGainLossLine );
			m_MCInventoryGainLossLine.Add( MCInventoryGainLossLine );
			m_MCInventoryGainLossLineDictionary.Add( MCInventoryGainLossLine.InventoryGainLossLineId, MCInventoryGainLossLine );
		}
		#endregion

		#region Remove
		/// <summary>
		/// List.Remove matches through Equals, so the first record with the same key is removed
		/// even if it is a different instance; the dictionary removal uses the id the record has
		/// now.
		/// </summary>
		public void Remove( MCInventoryGainLossLine MCInventoryGainLossLine )
		{
			base.Remove( MCInventoryGainLossLine );
			m_MCInventoryGainLossLine.Remove( MCInventoryGainLossLine );
			m_MCInventoryGainLossLineDictionary.Remove( MCInventoryGainLossLine.InventoryGainLossLineId );
		}
		#endregion

		#region Sort
		/// <summary>
		/// Reorders only the private list, which changes what GetByIndex returns but not the order
		/// of enumeration or of GetDataSet.
		/// </summary>
		public void Sort( Comparison< MCInventoryGainLossLine > sortFunction )
		{
			m_MCInventoryGainLossLine.Sort( sortFunction );
		}
		#endregion

		#region Contains
		/// <summary>
		/// Uses Equals, so a different instance with the same InventoryGainLossLineId also counts
		/// as contained.
		/// </summary>
		public bool Contains( MCInventoryGainLossLine MCInventoryGainLossLine )
		{
			return m_MCInventoryGainLossLine.Contains( MCInventoryGainLossLine );
		}
		#endregion
		
		#region ContainsByPrimaryKey
		public bool Contains( Guid InventoryGainLossLineId )
		{
			return m_MCInventoryGainLossLineDictionary.ContainsKey( InventoryGainLossLineId );
		}
		#endregion
		
		#region GetEnumerator
		public new IEnumerator< MCInventoryGainLossLine > GetEnumerator()
		{
			foreach( MCInventoryGainLossLine item in base.InnerList )
				yield return item;

			yield break;
		}
		#endregion
		
		IEnumerator IEnumerable.GetEnumerator()
		{
			foreach( MCInventoryGainLossLine item in base.InnerList )
				yield return item;

			yield break;
		}

		#region GetDataSet

		/// <summary>
		/// Columns are created without a type and so default to string; each value is converted to
		/// text as the row is filled, in the same order as the columns. An empty collection yields
		/// the table with its eleven columns and no rows.
		/// </summary>
		public override DataSet GetDataSet()
		{
			DataSet ds = new DataSet( "MCInventoryGainLossLine" );
			DataTable dt = new DataTable( "MCInventoryGainLossLine" );
			
			dt.Columns.Add( "RecordId" );
			
			dt.Columns.Add( "InventoryGainLossLineId" );
			
			dt.Columns.Add( "LineNumber" );
			
			dt.Columns.Add( "Quantity" );
			
			dt.Columns.Add( "InventoryId" );
			
			dt.Columns.Add( "InventoryItemId" );
			
			dt.Columns.Add( "IsPosted" );
			
			dt.Columns.Add( "InventoryTransactionId" );
			
			dt.Columns.Add( "InventoryGainLossJournalId" );
			
			dt.Columns.Add( "CreatedDateTime" );
			
			dt.Columns.Add( "PostedDateTime" );

			DataRow dataRow;
			foreach (MCInventoryGainLossLine mCInventoryGainLossLine in this)
			{
				dataRow = dt.NewRow();
				dataRow.ItemArray = new object[] 
				{ 
					mCInventoryGainLossLine.RecordId, 
					mCInventoryGainLossLine.InventoryGainLossLineId, 
					mCInventoryGainLossLine.LineNumber, 
					mCInventoryGainLossLine.Quantity, 
					mCInventoryGainLossLine.InventoryId, 
					mCInventoryGainLossLine.InventoryItemId, 
					mCInventoryGainLossLine.IsPosted, 
					mCInventoryGainLossLine.InventoryTransactionId, 
					mCInventoryGainLossLine.InventoryGainLossJournalId, 
					mCInventoryGainLossLine.CreatedDateTime, 
					mCInventoryGainLossLine.PostedDateTime
				};
				dt.Rows.Add( dataRow );
			}
			
			ds.Tables.Add( dt );
			
			return ds;
		}
		#endregion

		#endregion
	}

	#endregion
}
