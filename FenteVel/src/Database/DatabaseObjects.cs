/*
 * Two database record types, user cache list entries and a version row, each paired with a
 * collection class. A record holds one backing field per column and keeps a per-field changed flag
 * that its property setters raise. Columns can be read or written by field enum through indexers,
 * which route to those same properties. Each collection keeps its records in a list (for index
 * order and sorting) and a dictionary keyed by the record's key (for lookups), alongside the base
 * collection. A collection can also export its records as a single-table DataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;

namespace FenteVel.Database {
	/// <summary>
	/// Row of user cache list entries: the key is the UserCacheListEntryId Guid, while RecordId is
	/// the auto-numbered column.
	/// </summary>
	public class MCUserCacheListEntry : Record {
		public const MCUserCacheListEntryField RecordIdField = MCUserCacheListEntryField.RecordId;
		public const MCUserCacheListEntryField UserCacheListEntryIdField = MCUserCacheListEntryField.UserCacheListEntryId;
		public const MCUserCacheListEntryField ExpiresOnDateTimeField = MCUserCacheListEntryField.ExpiresOnDateTime;
		public const MCUserCacheListEntryField ExpiresOnDateTimeStrField = MCUserCacheListEntryField.ExpiresOnDateTimeStr;
		public const MCUserCacheListEntryField PlayerIdField = MCUserCacheListEntryField.PlayerId;
		public const MCUserCacheListEntryField ListReferenceTypeField = MCUserCacheListEntryField.ListReferenceType;
		public const MCUserCacheListEntryField ListReferenceIdField = MCUserCacheListEntryField.ListReferenceId;
		private Model model;
		
		private System.Int32 m_RecordId;
		private System.Guid m_UserCacheListEntryId;
		private System.DateTime m_ExpiresOnDateTime;
		private System.String m_ExpiresOnDateTimeStr;
		private System.Guid m_PlayerId;
		private FenteVel.Database.MinecraftListReferenceType m_ListReferenceType;
		private System.Guid m_ListReferenceId;
		
		/// <summary>
		/// One changed flag per field, indexed by the field enum cast to int, so its length must
		/// match FieldCount.
		/// </summary>
		private bool[] isFieldChanged = new bool[7];
		
		
		/// <summary>
		/// Assigns the backing fields directly rather than through the properties, so a record
		/// built from stored values starts with every changed flag false.
		/// </summary>
		internal MCUserCacheListEntry(Model model,
										System.Int32 pRecordId,
										System.Guid pUserCacheListEntryId,
										System.DateTime pExpiresOnDateTime,
										System.String pExpiresOnDateTimeStr,
										System.Guid pPlayerId,
										FenteVel.Database.MinecraftListReferenceType pListReferenceType,
										System.Guid pListReferenceId) {
			this.model = model;
			
			m_RecordId = pRecordId;
			m_UserCacheListEntryId = pUserCacheListEntryId;
			m_ExpiresOnDateTime = pExpiresOnDateTime;
			m_ExpiresOnDateTimeStr = pExpiresOnDateTimeStr;
			m_PlayerId = pPlayerId;
			m_ListReferenceType = pListReferenceType;
			m_ListReferenceId = pListReferenceId;
		}
		
		
		/// <summary>
		/// Leaves every field at its default (zero, Guid.Empty, DateTime.MinValue, null) with no
		/// flags set.
		/// </summary>
		internal MCUserCacheListEntry(Model model) {
			this.model = model;
		}

		/// <summary>
		/// The field enum's numeric value is the array index, so a value outside 0..6 throws
		/// IndexOutOfRangeException.
		/// </summary>
		internal bool IsFieldChanged(MCUserCacheListEntryField MCUserCacheListEntryField) {
			return isFieldChanged[(int)MCUserCacheListEntryField];
		}

		internal MCUserCacheListEntryField AutoNumField {
			get { return MCUserCacheListEntryField.RecordId; }
		}

		internal MCUserCacheListEntryField KeyField {
			get { return MCUserCacheListEntryField.UserCacheListEntryId; }
		}

		internal int FieldCount {
			get { return 7; }
		}

		/// <summary>
		/// Untyped entry point for the base class: accepts only this record's field enum and
		/// forwards to the typed indexer. Any other enum type throws InvalidCastException naming
		/// that type.
		/// </summary>
		public override object this[Enum field] {
			get {
				if( field is MCUserCacheListEntryField ) {
					return this[(MCUserCacheListEntryField)field];
				}
				else {
					throw new InvalidCastException(string.Format("Invalid field, expected MCUserCacheListEntryField not {0}", field.GetType().Name));
				}
			}
			set {
				if( field is MCUserCacheListEntryField ) {
					this[(MCUserCacheListEntryField)field] = value;
				}
				else {
					throw new InvalidCastException(string.Format("Invalid field, expected MCUserCacheListEntryField not {0}", field.GetType().Name));
				}
			}
		}

		/// <summary>
		/// Routes each field to its public property, so writes through this indexer raise changed
		/// flags exactly like direct property sets.
		/// </summary>
		internal object this[MCUserCacheListEntryField MCUserCacheListEntryField] {
			get {
				switch( MCUserCacheListEntryField ) {
				case MCUserCacheListEntryField.RecordId:
					return RecordId;
				case MCUserCacheListEntryField.UserCacheListEntryId:
					return UserCacheListEntryId;
				case MCUserCacheListEntryField.ExpiresOnDateTime:
					return ExpiresOnDateTime;
				case MCUserCacheListEntryField.ExpiresOnDateTimeStr:
					return ExpiresOnDateTimeStr;
				case MCUserCacheListEntryField.PlayerId:
					return PlayerId;
				case MCUserCacheListEntryField.ListReferenceType:
					return ListReferenceType;
				case MCUserCacheListEntryField.ListReferenceId:
					return ListReferenceId;
				default:
					throw new System.Collections.Generic.KeyNotFoundException(string.Format("Invalid field, MCUserCacheListEntryField cannot be {0}", (int)MCUserCacheListEntryField));
				}
			}
			// Each assignment unboxes or casts to the column's exact type, so a boxed value of
			// another type (for example a long for RecordId) throws InvalidCastException.
			set {
				switch( MCUserCacheListEntryField ) {
				case MCUserCacheListEntryField.RecordId:
					RecordId = (System.Int32)value;
					break;
				case MCUserCacheListEntryField.UserCacheListEntryId:
					UserCacheListEntryId = (System.Guid)value;
					break;
				case MCUserCacheListEntryField.ExpiresOnDateTime:
					ExpiresOnDateTime = (System.DateTime)value;
					break;
				case MCUserCacheListEntryField.ExpiresOnDateTimeStr:
					ExpiresOnDateTimeStr = (System.String)value;
					break;
				case MCUserCacheListEntryField.PlayerId:
					PlayerId = (System.Guid)value;
					break;
				case MCUserCacheListEntryField.ListReferenceType:
					ListReferenceType = (FenteVel.Database.MinecraftListReferenceType)value;
					break;
				case MCUserCacheListEntryField.ListReferenceId:
					ListReferenceId = (System.Guid)value;
					break;
				default:
					throw new System.Collections.Generic.KeyNotFoundException(string.Format("Invalid field, MCUserCacheListEntryField cannot be {0}", (int)MCUserCacheListEntryField));
				}
			}
		}

		public override object RecordID {
			get { return m_RecordId; }
		}

		/// <summary>
		/// The setter writes the backing field directly, so changing the key this way raises no
		/// changed flag, unlike the UserCacheListEntryId setter.
		/// </summary>
		public override object KeyID {
			get { return m_UserCacheListEntryId; }
			set { m_UserCacheListEntryId = (System.Guid)value; }
		}
		
		[Browsable(false)]
		public System.Int32 RecordId {
			get {
				return m_RecordId;
			}
			// A flag is raised only when the value actually differs. Assigning the same value
			// leaves an unchanged field unflagged, and nothing here lowers a flag once raised.
			set {
				if( m_RecordId != value )
					isFieldChanged[(int)MCUserCacheListEntryField.RecordId] = true;
				m_RecordId = value;
			}
		}
		
		[Browsable(false)]
		public System.Guid UserCacheListEntryId {
			get {
				return m_UserCacheListEntryId;
			}
			set {
				if( m_UserCacheListEntryId != value )
					isFieldChanged[(int)MCUserCacheListEntryField.UserCacheListEntryId] = true;
				m_UserCacheListEntryId = value;
			}
		}
		
		[Browsable(false)]
		public System.DateTime ExpiresOnDateTime {
			get {
				return m_ExpiresOnDateTime;
			}
			set {
				if( m_ExpiresOnDateTime != value )
					isFieldChanged[(int)MCUserCacheListEntryField.ExpiresOnDateTime] = true;
				m_ExpiresOnDateTime = value;
			}
		}
		
		[Browsable(false)]
		public System.String ExpiresOnDateTimeStr {
			get {
				return m_ExpiresOnDateTimeStr;
			}
			set {
				// String inequality here compares content, so assigning an equal but separate
				// string does not flag the field.
				if( m_ExpiresOnDateTimeStr != value )
					isFieldChanged[(int)MCUserCacheListEntryField.ExpiresOnDateTimeStr] = true;
				m_ExpiresOnDateTimeStr = value;
			}
		}
		
		[Browsable(false)]
		public System.Guid PlayerId {
			get {
				return m_PlayerId;
			}
			set {
				if( m_PlayerId != value )
					isFieldChanged[(int)MCUserCacheListEntryField.PlayerId] = true;
				m_PlayerId = value;
			}
		}
		
		[Browsable(false)]
		public FenteVel.Database.MinecraftListReferenceType ListReferenceType {
			get {
				return m_ListReferenceType;
			}
			set {
				if( m_ListReferenceType != value )
					isFieldChanged[(int)MCUserCacheListEntryField.ListReferenceType] = true;
				m_ListReferenceType = value;
			}
		}
		
		[Browsable(false)]
		public System.Guid ListReferenceId {
			get {
				return m_ListReferenceId;
			}
			set {
				if( m_ListReferenceId != value )
					isFieldChanged[(int)MCUserCacheListEntryField.ListReferenceId] = true;
				m_ListReferenceId = value;
			}
		}
		/// <summary>
		/// Sets every column except RecordId and the key UserCacheListEntryId. Each goes through
		/// its property, so only values that differ get flagged.
		/// </summary>
		public void SetAllFields(System.DateTime pExpiresOnDateTime,
								System.String pExpiresOnDateTimeStr,
								System.Guid pPlayerId,
								FenteVel.Database.MinecraftListReferenceType pListReferenceType,
								System.Guid pListReferenceId) {
			ExpiresOnDateTime = pExpiresOnDateTime;
			ExpiresOnDateTimeStr = pExpiresOnDateTimeStr;
			PlayerId = pPlayerId;
			ListReferenceType = pListReferenceType;
			ListReferenceId = pListReferenceId;
		}
		
		
		/// <summary>
		/// Two entries are equal when their UserCacheListEntryId values match, whatever their other
		/// columns hold. Any other object falls back to the base comparison.
		/// </summary>
		public override bool Equals(object obj) {
			if( obj is MCUserCacheListEntry ) {
				return (obj as MCUserCacheListEntry).UserCacheListEntryId == this.UserCacheListEntryId;
			}
			else {
				return base.Equals(obj);
			}
		}
		
		
		/// <summary>
		/// Yields field values by casting the indexes 0 to FieldCount - 1 to the field enum, so the
		/// order follows the enum's numeric values through the typed indexer.
		/// </summary>
		public System.Collections.Generic.IEnumerator<object> GetEnumerator() {
			for( int i = 0; i < FieldCount; i++ ) {
				yield return this[(MCUserCacheListEntryField)i];
			}
		}
		
		
		/// <summary>
		/// Hashes the same key that Equals compares, so equal entries hash alike in dictionaries
		/// and sets.
		/// </summary>
		public override int GetHashCode() {
			return this.UserCacheListEntryId.GetHashCode();
		}
	}


	/// <summary>
	/// Keeps each entry in three places: the base collection, an ordered list, and a dictionary
	/// keyed by UserCacheListEntryId. Add and Remove keep all three in step.
	/// </summary>
	public class MCUserCacheListEntryCollection : RecordCollection, IEnumerable<MCUserCacheListEntry> {
		private List<MCUserCacheListEntry> m_MCUserCacheListEntry;
		private Dictionary<Guid, MCUserCacheListEntry> m_MCUserCacheListEntryDictionary;
		
		public MCUserCacheListEntryCollection() {
			m_MCUserCacheListEntry = new List<MCUserCacheListEntry>();
			m_MCUserCacheListEntryDictionary = new Dictionary<System.Guid, MCUserCacheListEntry>();
		}
		
		public MCUserCacheListEntry GetByIndex(int index) {
			return m_MCUserCacheListEntry[index];
		}
		
		public MCUserCacheListEntry this[System.Guid UserCacheListEntryId] {
			get {
				return m_MCUserCacheListEntryDictionary[UserCacheListEntryId];
			}
		}
		
		/// <summary>
		/// The dictionary is keyed by the id the entry has at the time it is added. A second entry
		/// with the same id makes Dictionary.Add throw ArgumentException, after the base and the
		/// list have already taken it. An entry's id should not change while it is held here.
		/// </summary>
		public void Add(MCUserCacheListEntry MCUserCacheListEntry) {
			base.Add(MCUserCacheListEntry);
			m_MCUserCacheListEntry.Add(MCUserCacheListEntry);
			m_MCUserCacheListEntryDictionary.Add(MCUserCacheListEntry.UserCacheListEntryId, MCUserCacheListEntry);
		}
		
		/// <summary>
		/// List.Remove uses the key-based Equals, so it removes the first entry with the same id,
		/// not necessarily this exact instance. Removing a missing id from the dictionary simply
		/// does nothing.
		/// </summary>
		public void Remove(MCUserCacheListEntry MCUserCacheListEntry) {
			base.Remove(MCUserCacheListEntry);
			m_MCUserCacheListEntry.Remove(MCUserCacheListEntry);
			m_MCUserCacheListEntryDictionary.Remove(MCUserCacheListEntry.UserCacheListEntryId);
		}
		
		/// <summary>
		/// Reorders only the list, which changes what GetByIndex and enumeration return. Key
		/// lookups through the dictionary are unaffected.
		/// </summary>
		public void Sort(Comparison<MCUserCacheListEntry> sortFunction) {
			m_MCUserCacheListEntry.Sort(sortFunction);
		}
		
		/// <summary>
		/// Linear scan that matches by key through Equals. The Guid overload below answers the same
		/// question by dictionary lookup.
		/// </summary>
		public bool Contains(MCUserCacheListEntry MCUserCacheListEntry) {
			return m_MCUserCacheListEntry.Contains(MCUserCacheListEntry);
		}

		public bool Contains(System.Guid UserCacheListEntryId) {
			return m_MCUserCacheListEntryDictionary.ContainsKey(UserCacheListEntryId);
		}
		
		/// <summary>
		/// Walks GetByIndex from 0 to the base Count - 1, so it yields entries in the list's
		/// current, possibly sorted, order.
		/// </summary>
		public IEnumerator<MCUserCacheListEntry> GetEnumerator() {
			for( int i = 0; i < this.Count; i++ ) {
				yield return this.GetByIndex(i);
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			for( int i = 0; i < this.Count; i++ ) {
				yield return this.GetByIndex(i);
			}
		}

		/// <summary>
		/// Columns are added without a DataType, so each defaults to string. The ItemArray values
		/// below must stay in the same order as these column additions.
		/// </summary>
		public override System.Data.DataSet GetDataSet() {
			DataSet ds = new DataSet("MCUserCacheListEntry");
			DataTable dt = new DataTable("MCUserCacheListEntry");
			
			dt.Columns.Add("RecordId");
			dt.Columns.Add("UserCacheListEntryId");
			dt.Columns.Add("ExpiresOnDateTime");
			dt.Columns.Add("ExpiresOnDateTimeStr");
			dt.Columns.Add("PlayerId");
			dt.Columns.Add("ListReferenceType");
			dt.Columns.Add("ListReferenceId");
			
			// Enumerates in list order, so the rows follow the latest Sort.
			foreach( MCUserCacheListEntry rec in this ) {
				DataRow row = dt.NewRow();
				
				row.ItemArray = new object[] {
					rec.RecordId,
					rec.UserCacheListEntryId,
					rec.ExpiresOnDateTime,
					rec.ExpiresOnDateTimeStr,
					rec.PlayerId,
					rec.ListReferenceType,
					rec.ListReferenceId
				};
				dt.Rows.Add(row);
			}

			ds.Tables.Add(dt);
			
			return ds;
		}
	}


	/// <summary>
	/// Single-row-style version record whose key and auto-numbered field are both RecordId, unlike
	/// the cache entry, which is keyed by a Guid.
	/// </summary>
	public class MCVersion : Record {
		public const MCVersionField RecordIdField = MCVersionField.RecordId;
		public const MCVersionField DBVersionField = MCVersionField.DBVersion;
		private Model model;
		
		private System.Int32 m_RecordId;
		private System.String m_DBVersion;
		
		/// <summary>
		/// Two flags, one per field, indexed by the MCVersionField value.
		/// </summary>
		private bool[] isFieldChanged = new bool[2];
		
		
		/// <summary>
		/// Direct field assignment, so loaded values are not flagged as changed.
		/// </summary>
		internal MCVersion(Model model,
							System.Int32 pRecordId,
							System.String pDBVersion) {
			this.model = model;
			
			m_RecordId = pRecordId;
			m_DBVersion = pDBVersion;
		}
		
		
		internal MCVersion(Model model) {
			this.model = model;
		}

		internal bool IsFieldChanged(MCVersionField MCVersionField) {
			return isFieldChanged[(int)MCVersionField];
		}

		internal MCVersionField KeyField {
			get { return MCVersionField.RecordId; }
		}

		internal MCVersionField AutoNumField {
			get { return MCVersionField.RecordId; }
		}

		internal int FieldCount {
			get { return 2; }
		}

		/// <summary>
		/// Same dispatch rule as the cache entry: only MCVersionField is accepted, and any other
		/// enum throws InvalidCastException.
		/// </summary>
		public override object this[Enum field] {
			get {
				if( field is MCVersionField ) {
					return this[(MCVersionField)field];
				}
				else {
					throw new InvalidCastException(string.Format("Invalid field, expected MCVersionField not {0}", field.GetType().Name));
				}
			}
			set {
				if( field is MCVersionField ) {
					this[(MCVersionField)field] = value;
				}
				else {
					throw new InvalidCastException(string.Format("Invalid field, expected MCVersionField not {0}", field.GetType().Name));
				}
			}
		}

		internal object this[MCVersionField MCVersionField] {
			get {
				switch( MCVersionField ) {
				case MCVersionField.RecordId:
					return RecordId;
				case MCVersionField.DBVersion:
					return DBVersion;
				default:
					throw new System.Collections.Generic.KeyNotFoundException(string.Format("Invalid field, MCVersionField cannot be {0}", (int)MCVersionField));
				}
			}
			// RecordId requires a boxed Int32 and DBVersion a string (null allowed). A mismatched
			// type throws InvalidCastException.
			set {
				switch( MCVersionField ) {
				case MCVersionField.RecordId:
					RecordId = (System.Int32)value;
					break;
				case MCVersionField.DBVersion:
					DBVersion = (System.String)value;
					break;
				default:
					throw new System.Collections.Generic.KeyNotFoundException(string.Format("Invalid field, MCVersionField cannot be {0}", (int)MCVersionField));
				}
			}
		}

		public override object RecordID {
			get { return m_RecordId; }
		}

		/// <summary>
		/// Because the key is RecordId, setting KeyID replaces the record number itself. It writes
		/// the field directly, so no changed flag is raised. The (int) unbox needs a boxed Int32.
		/// </summary>
		public override object KeyID {
			get { return m_RecordId; }
			set { m_RecordId = (int)value; }
		}
		
		[Browsable(false)]
		public System.Int32 RecordId {
			get {
				return m_RecordId;
			}
			set {
				if( m_RecordId != value )
					isFieldChanged[(int)MCVersionField.RecordId] = true;
				m_RecordId = value;
			}
		}
		
		[Browsable(false)]
		public System.String DBVersion {
			get {
				return m_DBVersion;
			}
			set {
				if( m_DBVersion != value )
					isFieldChanged[(int)MCVersionField.DBVersion] = true;
				m_DBVersion = value;
			}
		}
		/// <summary>
		/// Only DBVersion is settable here, since RecordId is both the key and the auto-numbered
		/// field.
		/// </summary>
		public void SetAllFields(System.String pDBVersion) {
			DBVersion = pDBVersion;
		}
		
		
		/// <summary>
		/// Equality and the hash below both use RecordId, so two versions with the same number
		/// count as the same record.
		/// </summary>
		public override bool Equals(object obj) {
			if( obj is MCVersion ) {
				return (obj as MCVersion).RecordId == this.RecordId;
			}
			else {
				return base.Equals(obj);
			}
		}
		
		
		/// <summary>
		/// Yields RecordId, then DBVersion, by casting 0 and 1 to MCVersionField.
		/// </summary>
		public System.Collections.Generic.IEnumerator<object> GetEnumerator() {
			for( int i = 0; i < FieldCount; i++ ) {
				yield return this[(MCVersionField)i];
			}
		}
		
		
		public override int GetHashCode() {
			return this.RecordId.GetHashCode();
		}
	}


	/// <summary>
	/// Same three-way bookkeeping as the cache entry collection, but the dictionary is keyed by the
	/// Int32 RecordId.
	/// </summary>
	public class MCVersionCollection : RecordCollection, IEnumerable<MCVersion> {
		private List<MCVersion> m_MCVersion;
		private Dictionary<System.Int32, MCVersion> m_MCVersionDictionary;
		
		public MCVersionCollection() {
			m_MCVersion = new List<MCVersion>();
			m_MCVersionDictionary = new Dictionary<System.Int32, MCVersion>();
		}
		
		public MCVersion GetByIndex(int index) {
			return m_MCVersion[index];
		}
		
		public MCVersion this[System.Int32 RecordId] {
			get {
				return m_MCVersionDictionary[RecordId];
			}
		}
		
		/// <summary>
		/// A repeated RecordId makes the dictionary add throw after the base and list already hold
		/// the record. RecordId must therefore be unique and stay fixed while the record is in the
		/// collection.
		/// </summary>
		public void Add(MCVersion MCVersion) {
			base.Add(MCVersion);
			m_MCVersion.Add(MCVersion);
			m_MCVersionDictionary.Add(MCVersion.RecordId, MCVersion);
		}
		
		/// <summary>
		/// The list removal matches by RecordId through Equals, and the dictionary drops that same
		/// key.
		/// </summary>
		public void Remove(MCVersion MCVersion) {
			base.Remove(MCVersion);
			m_MCVersion.Remove(MCVersion);
			m_MCVersionDictionary.Remove(MCVersion.RecordId);
		}
		
		/// <summary>
		/// Only list order changes, which affects GetByIndex, enumeration and GetDataSet row order.
		/// </summary>
		public void Sort(Comparison<MCVersion> sortFunction) {
			m_MCVersion.Sort(sortFunction);
		}
		
		public bool Contains(MCVersion MCVersion) {
			return m_MCVersion.Contains(MCVersion);
		}

		public bool Contains(System.Int32 RecordId) {
			return m_MCVersionDictionary.ContainsKey(RecordId);
		}
		
		/// <summary>
		/// Yields by index up to the base Count, in current list order.
		/// </summary>
		public IEnumerator<MCVersion> GetEnumerator() {
			for( int i = 0; i < this.Count; i++ ) {
				yield return this.GetByIndex(i);
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			for( int i = 0; i < this.Count; i++ ) {
				yield return this.GetByIndex(i);
			}
		}

		/// <summary>
		/// Builds one untyped (string-default) table with RecordId and DBVersion columns, one row
		/// per record in list order.
		/// </summary>
		public override System.Data.DataSet GetDataSet() {
			DataSet ds = new DataSet("MCVersion");
			DataTable dt = new DataTable("MCVersion");
			
			dt.Columns.Add("RecordId");
			dt.Columns.Add("DBVersion");
			
			foreach( MCVersion rec in this ) {
				DataRow row = dt.NewRow();
				
				row.ItemArray = new object[] {
					rec.RecordId,
					rec.DBVersion
				};
				dt.Rows.Add(row);
			}

			ds.Tables.Add(dt);
			
			return ds;
		}
	}
}
