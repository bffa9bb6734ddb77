using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using TelbeVex.Entities;

namespace TelbeVex.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbKasDitanganProviderBase"/> implementation.
	/// It exposes methods to retrieve items and also transaction enabled methods to update <see cref="TelbeVex.Entities.TbKasDitangan"/> object those are managed by this class and child classes.
	///</summary>
	public abstract class TbKasDitanganProviderBaseCore : EntityProviderBase<TelbeVex.Entities.TbKasDitangan, TelbeVex.Entities.TbKasDitanganKey>
	{		

		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, TelbeVex.Entities.TbKasDitanganKey key)
		{
			// The composite key carries only Idtransaksi, so deleting by key and deleting by that
			// string reach the same abstract implementation.
			return Delete(transactionManager, key.Idtransaksi);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	This version of the method does not take a <see cref="TransactionManager"/>, and therefore do not offer transaction support.
		/// 	Thus any exception raised in the method will NOT do a Rollback un changes done if an transaction were pending.
		/// </remarks> 
		/// <param name="_idtransaksi"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idtransaksi)
		{
			// Passing a null TransactionManager runs the delete outside any transaction, so a
			// failure here cannot roll back other pending work.
			return Delete(null, _idtransaksi);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idtransaksi"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _idtransaksi);		
		
		#endregion		
		
		#region Get By Primary Key Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading, the first row is 0.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override TelbeVex.Entities.TbKasDitangan Get(TransactionManager transactionManager, TelbeVex.Entities.TbKasDitanganKey key, int start, int pageLength)
		{
			// The key's Idtransaksi is the only lookup value; start and pageLength are passed
			// through unchanged to the index lookup.
			return GetByIdtransaksi(transactionManager, key.Idtransaksi, start, pageLength);
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the _idtransaksi index.
		/// </summary>
		/// <param name="_idtransaksi"></param> 
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbKasDitangan"/> class.</returns>
		public TelbeVex.Entities.TbKasDitangan GetByIdtransaksi(string _idtransaksi)
		{
			// The -1 is only a required initial value for the out argument; the called overload
			// assigns the real total.
			int count = -1;
			// Start 0 with int.MaxValue as the page length means no paging: every matching row is
			// read.
			return GetByIdtransaksi(null,_idtransaksi, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the _idtransaksi index.
		/// </summary>
		/// <param name="_idtransaksi"></param> 
		/// <param name="start"> row number at which to start reading.</param>
		/// <param name="pageLength">number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbKasDitangan"/> class.</returns>
		public TelbeVex.Entities.TbKasDitangan GetByIdtransaksi(string _idtransaksi, int start, int pageLength)
		{
			int count = -1;
			return GetByIdtransaksi(null, _idtransaksi, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets rows from the datasource based on the _idtransaksi index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idtransaksi"></param> 
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbKasDitangan"/> class.</returns>
		public TelbeVex.Entities.TbKasDitangan GetByIdtransaksi(TransactionManager transactionManager, string _idtransaksi)
		{
			int count = -1;
			return GetByIdtransaksi(transactionManager, _idtransaksi, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the _idtransaksi index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idtransaksi"></param> 
		/// <param name="start"> row number at which to start reading.</param>
		/// <param name="pageLength">number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbKasDitangan"/> class.</returns>
		public TelbeVex.Entities.TbKasDitangan GetByIdtransaksi(TransactionManager transactionManager, string _idtransaksi, int start, int pageLength)
		{
			int count = -1;
			return GetByIdtransaksi(transactionManager, _idtransaksi, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the _idtransaksi index.
		/// </summary>
		/// <param name="_idtransaksi"></param> 
		/// <param name="start"> row number at which to start reading.</param>
		/// <param name="pageLength">number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbKasDitangan"/> class.</returns>
		public TelbeVex.Entities.TbKasDitangan GetByIdtransaksi(string _idtransaksi, int start, int pageLength, out int count)
		{
			// A null TransactionManager means the lookup runs without a transaction.
			return GetByIdtransaksi(null, _idtransaksi, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the _idtransaksi index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idtransaksi"></param> 
		/// <param name="start"> row number at which to start reading.</param>
		/// <param name="pageLength">number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbKasDitangan"/> class.</returns>
		public abstract TelbeVex.Entities.TbKasDitangan GetByIdtransaksi(TransactionManager transactionManager, string _idtransaksi, int start, int pageLength, out int count);
						
		#endregion "Get By Index Functions"
	
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;TbKasDitangan&gt; From a pre-opened SqlReader.
		/// </summary>
		/// <param name="reader">An IDataReader that's in a position to be read by this method.  EOF is expected.</param>
		/// <param name="rows">The TList to fill.  Must not be null.</param>
		/// <param name="start">Row number</param>
		/// <param name="pageLength">Number of rows returned</param>
		/// <returns>The filled TList.</returns>
		public static TList<TelbeVex.Entities.TbKasDitangan> Fill(IDataReader reader, TList<TelbeVex.Entities.TbKasDitangan> rows, int start, int pageLength)
		{
			// The provider settings are read once, so every row in this call follows the same
			// factory, tracking and load policy.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			Type entityCreationalType = currentProvider.EntityCreationalFactoryType;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// If the reader runs out while skipping, the list comes back with nothing added,
				// for example start 10 on a result of 4 rows.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			// With start 20 and pageLength 10, rows 21 to 30 of the result are read; a shorter
			// result simply ends the page early.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done

					
				// The key stays null when the entity factory is off, and that null is what gets
				// stored as EntityTrackingKey.
				string key = null;
				
				TelbeVex.Entities.TbKasDitangan c = null;
				if (useEntityFactory)
				{
					// Column enum values are one-based while reader ordinals are zero-based, hence
					// the minus one. An Idtransaksi of "T01" gives the key "TbKasDitangan|T01".
					// The string cast means a null Idtransaksi fails here.
					key = new System.Text.StringBuilder("TbKasDitangan")
					.Append("|").Append((string)reader[((int)TbKasDitanganColumn.Idtransaksi - 1)])
					.ToString();
					// With tracking on, a row already loaded under the same key returns the
					// existing instance instead of a new one.
					c = EntityManager.LocateOrCreate<TelbeVex.Entities.TbKasDitangan>(
					key.ToString(), // EntityTrackingKey
					"TbKasDitangan",  //Creational Type
					entityCreationalType, //Factory used to create entity
					enableEntityTracking); // IsEntityTracked
				}
				else
				{
					c = new TelbeVex.Entities.TbKasDitangan();
				}
				
				
                // Fields are overwritten only when tracking is off, the entity is newly added,
                // PreserveChanges meets an unchanged entity, or DiscardChanges meets a changed
                // one. Under PreserveChanges an edited instance keeps its edits, yet it is still
                // added to the list below.
                if (!enableEntityTracking || c.EntityState == EntityState.Added || (enableEntityTracking && 
				(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged || currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged)))
				{
					// Events stay suppressed while fields are filled, so loading is not reported
					// as user edits.
					c.SuppressEntityEvents = true;
					c.Idtransaksi = (string)reader[((int)TbKasDitanganColumn.Idtransaksi - 1)];
					// The original key records the identifier as loaded, so a later change to
					// Idtransaksi can still find the stored row.
					c.OriginalIdtransaksi = c.Idtransaksi;
					// Each nullable column maps DBNull to null before casting; a direct cast of
					// DBNull would throw.
					c.Tanggal = (reader.IsDBNull(((int)TbKasDitanganColumn.Tanggal - 1)))?null:(System.Nullable<System.DateTime>)reader[((int)TbKasDitanganColumn.Tanggal - 1)];
					c.Debet = (reader.IsDBNull(((int)TbKasDitanganColumn.Debet - 1)))?null:(System.Nullable<decimal>)reader[((int)TbKasDitanganColumn.Debet - 1)];
					c.Kredit = (reader.IsDBNull(((int)TbKasDitanganColumn.Kredit - 1)))?null:(System.Nullable<decimal>)reader[((int)TbKasDitanganColumn.Kredit - 1)];
					c.Keterangan = (reader.IsDBNull(((int)TbKasDitanganColumn.Keterangan - 1)))?null:(string)reader[((int)TbKasDitanganColumn.Keterangan - 1)];
					c.Penerima = (reader.IsDBNull(((int)TbKasDitanganColumn.Penerima - 1)))?null:(string)reader[((int)TbKasDitanganColumn.Penerima - 1)];
					c.NamaUser = (reader.IsDBNull(((int)TbKasDitanganColumn.NamaUser - 1)))?null:(string)reader[((int)TbKasDitanganColumn.NamaUser - 1)];
					c.EntityTrackingKey = key;
					// AcceptChanges marks the freshly loaded values as unchanged, so a later save
					// does not treat them as edits.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				
				// The instance is added whether or not its fields were refreshed.
				rows.Add(c);
			}
			
			return rows;
		}//End Method

	  #region ApplyFilterSort

	  /// <summary>
	  /// Refreshes the specified entity.
	  /// </summary>
	  /// <param name="reader">The IDataReader to read the values from.</param>
	  /// <param name="entity">The TelbeVex.Entities.TbKasDitangan entity.</param>
	  public static void RefreshEntity(IDataReader reader, TelbeVex.Entities.TbKasDitangan entity)
      {
			// With no row to read, the entity is left exactly as it was.
			if (!reader.Read()) return;
		
			entity.Idtransaksi = (string)reader[((int)TbKasDitanganColumn.Idtransaksi - 1)];
			// The original key is read by column name here, while every other field is read by
			// ordinal.
			entity.OriginalIdtransaksi = (string)reader["idtransaksi"];
			entity.Tanggal = (reader.IsDBNull(((int)TbKasDitanganColumn.Tanggal - 1)))?null:(System.Nullable<System.DateTime>)reader[((int)TbKasDitanganColumn.Tanggal - 1)];
			entity.Debet = (reader.IsDBNull(((int)TbKasDitanganColumn.Debet - 1)))?null:(System.Nullable<decimal>)reader[((int)TbKasDitanganColumn.Debet - 1)];
			entity.Kredit = (reader.IsDBNull(((int)TbKasDitanganColumn.Kredit - 1)))?null:(System.Nullable<decimal>)reader[((int)TbKasDitanganColumn.Kredit - 1)];
			entity.Keterangan = (reader.IsDBNull(((int)TbKasDitanganColumn.Keterangan - 1)))?null:(string)reader[((int)TbKasDitanganColumn.Keterangan - 1)];
			entity.Penerima = (reader.IsDBNull(((int)TbKasDitanganColumn.Penerima - 1)))?null:(string)reader[((int)TbKasDitanganColumn.Penerima - 1)];
			entity.NamaUser = (reader.IsDBNull(((int)TbKasDitanganColumn.NamaUser - 1)))?null:(string)reader[((int)TbKasDitanganColumn.NamaUser - 1)];
			// Refreshed values become the new baseline, clearing any pending change state.
			entity.AcceptChanges();
		}
	  
     /// <summary>
	  /// Refreshes the specified entity.
	  /// </summary>
	  /// <param name="dataSet">The System.Data.DataSet object to read..</param>
	  /// <param name="entity">The TelbeVex.Entities.TbKasDitangan entity.</param>
      public static void RefreshEntity(DataSet dataSet, TelbeVex.Entities.TbKasDitangan entity)
      {
			// Only the first row of the first table is used; an empty table makes this indexing
			// throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.Idtransaksi = (string)dataRow["idtransaksi"];
			entity.OriginalIdtransaksi = (string)dataRow["idtransaksi"];
			entity.Tanggal = (Convert.IsDBNull(dataRow["tanggal"]))?null:(System.Nullable<System.DateTime>)dataRow["tanggal"];
			entity.Debet = (Convert.IsDBNull(dataRow["debet"]))?null:(System.Nullable<decimal>)dataRow["debet"];
			entity.Kredit = (Convert.IsDBNull(dataRow["kredit"]))?null:(System.Nullable<decimal>)dataRow["kredit"];
			entity.Keterangan = (Convert.IsDBNull(dataRow["keterangan"]))?null:(string)dataRow["keterangan"];
			entity.Penerima = (Convert.IsDBNull(dataRow["Penerima"]))?null:(string)dataRow["Penerima"];
			entity.NamaUser = (Convert.IsDBNull(dataRow["NamaUser"]))?null:(string)dataRow["NamaUser"];
			entity.AcceptChanges();
      }
	  #endregion
		
		#endregion Fill Methods
			
		#region DeepLoad Methods	
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child Complex Type properties for the Entity specified.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">TelbeVex.Entities.TbKasDitangan object.</param>
		/// <param name="deep">Boolean. True if deep loading is enabled.</param>
		/// <param name="deepLoadType">DeepLoadType specifies setting for deep loading property collections.</param>
		/// <param name="childTypes">Type array that specifies which child property collections to include or exclude in deep loading.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> for internal use to manage deep loads.</param>
		public override void DeepLoad(TransactionManager transactionManager, TelbeVex.Entities.TbKasDitangan entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than rejected.
			if (entity == null)
				return;
			
			#region Load Composite Child Properties
			
			// No child loaders are registered for this entity, so the loop below has nothing to
			// run.
			Dictionary<string, KeyValuePair<Delegate, object>> props = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> pair in props.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			props = null;
			
			#endregion Load Child Properties
		}//End DeepLoad	
		
		#endregion DeepLoad Methods

			
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the TelbeVex.Entities.TbKasDitangan object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child Complex Type properties for the Entity specified.
		/// WARNING! This method does NOT do any verification of the entity's state in the database prior to performing an Insert or Update.
		/// It simply performs an Insert or Update for each entity and all its complex child entities without checking to see if those
		///	complex child entities already exist in the database.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"> TelbeVex.Entities.TbKasDitangan object.</param>
		/// <param name="deepSaveType">DeepSaveType specifies setting for deep saving property collections.</param>
		/// <param name="childTypes">Type array that specifies which child property collections to include or exclude in deep Save.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> for internal use to manage deep loads.</param>
		public override bool DeepSave(TransactionManager transactionManager, TelbeVex.Entities.TbKasDitangan entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{		
			// A null entity returns false; every other path returns true.
			if (entity == null)
				return false;

			// A live entity is saved before its children, so the row they may depend on already
			// exists.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);

			#region Save Composite Child Properties

			Dictionary<string, KeyValuePair<Delegate, object>> props = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach(KeyValuePair<Delegate, object> pair in props.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			#endregion
			
			// A deleted entity is saved after its children, so dependent rows go first.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			props = null;
			return true;
 		}//DeepSave		
		#endregion		
	} // end class
	#region TbKasDitanganSortBuilder
	
	/// <summary>
	/// Sort Functions for TbKasDitangan
	/// </summary>
	[CLSCompliant(true)]
	public class TbKasDitanganSortBuilder : SqlSortBuilder<TbKasDitanganColumn>
	{		
	}
	
	#endregion TbKasDitanganSortBuilder
	
} // end namespace
