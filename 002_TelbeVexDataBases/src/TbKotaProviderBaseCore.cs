using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using TelbeVex.Entities;

namespace TelbeVex.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbKotaProviderBase"/> implementation.
	/// It exposes methods to retrieve items and also transaction enabled methods to update <see cref="TelbeVex.Entities.TbKota"/> object those are managed by this class and child classes.
	///</summary>
	public abstract class TbKotaProviderBaseCore : EntityProviderBase<TelbeVex.Entities.TbKota, TelbeVex.Entities.TbKotaKey>
	{		

		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, TelbeVex.Entities.TbKotaKey key)
		{
			// The composite key carries only Idkota, so both delete paths end in the same abstract
			// implementation.
			return Delete(transactionManager, key.Idkota);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	This version of the method does not take a <see cref="TransactionManager"/>, and therefore do not offer transaction support.
		/// 	Thus any exception raised in the method will NOT do a Rollback un changes done if an transaction were pending.
		/// </remarks> 
		/// <param name="_idkota"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idkota)
		{
			// Passing a null TransactionManager runs the delete outside any transaction, so a
			// failure here cannot roll back other pending work.
			return Delete(null, _idkota);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idkota"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _idkota);		
		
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
		public override TelbeVex.Entities.TbKota Get(TransactionManager transactionManager, TelbeVex.Entities.TbKotaKey key, int start, int pageLength)
		{
			// The key's Idkota is the only lookup value; paging arguments are passed through
			// unchanged.
			return GetByIdkota(transactionManager, key.Idkota, start, pageLength);
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the _idkota index.
		/// </summary>
		/// <param name="_idkota"></param> 
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbKota"/> class.</returns>
		public TelbeVex.Entities.TbKota GetByIdkota(string _idkota)
		{
			// The -1 is only a required initial value for the out argument, which the called
			// overload overwrites.
			int count = -1;
			// Start 0 with int.MaxValue as the page length reads every matching row with no
			// paging.
			return GetByIdkota(null,_idkota, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the _idkota index.
		/// </summary>
		/// <param name="_idkota"></param> 
		/// <param name="start"> row number at which to start reading.</param>
		/// <param name="pageLength">number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbKota"/> class.</returns>
		public TelbeVex.Entities.TbKota GetByIdkota(string _idkota, int start, int pageLength)
		{
			int count = -1;
			return GetByIdkota(null, _idkota, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets rows from the datasource based on the _idkota index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idkota"></param> 
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbKota"/> class.</returns>
		public TelbeVex.Entities.TbKota GetByIdkota(TransactionManager transactionManager, string _idkota)
		{
			int count = -1;
			return GetByIdkota(transactionManager, _idkota, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the _idkota index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idkota"></param> 
		/// <param name="start"> row number at which to start reading.</param>
		/// <param name="pageLength">number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbKota"/> class.</returns>
		public TelbeVex.Entities.TbKota GetByIdkota(TransactionManager transactionManager, string _idkota, int start, int pageLength)
		{
			int count = -1;
			return GetByIdkota(transactionManager, _idkota, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the _idkota index.
		/// </summary>
		/// <param name="_idkota"></param> 
		/// <param name="start"> row number at which to start reading.</param>
		/// <param name="pageLength">number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbKota"/> class.</returns>
		public TelbeVex.Entities.TbKota GetByIdkota(string _idkota, int start, int pageLength, out int count)
		{
			return GetByIdkota(null, _idkota, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the _idkota index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idkota"></param> 
		/// <param name="start"> row number at which to start reading.</param>
		/// <param name="pageLength">number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbKota"/> class.</returns>
		public abstract TelbeVex.Entities.TbKota GetByIdkota(TransactionManager transactionManager, string _idkota, int start, int pageLength, out int count);
						
		#endregion "Get By Index Functions"
	
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;TbKota&gt; From a pre-opened SqlReader.
		/// </summary>
		/// <param name="reader">An IDataReader that's in a position to be read by this method.  EOF is expected.</param>
		/// <param name="rows">The TList to fill.  Must not be null.</param>
		/// <param name="start">Row number</param>
		/// <param name="pageLength">Number of rows returned</param>
		/// <returns>The filled TList.</returns>
		public static TList<TelbeVex.Entities.TbKota> Fill(IDataReader reader, TList<TelbeVex.Entities.TbKota> rows, int start, int pageLength)
		{
			// The provider settings are read once, so all rows in this call share the same
			// factory, tracking and load policy.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			Type entityCreationalType = currentProvider.EntityCreationalFactoryType;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// If the reader ends while skipping, the list is returned with nothing added, for
				// example start 5 on a result of 3 rows.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			// With start 0 and pageLength 25, at most the first 25 rows are read; fewer rows end
			// the loop early.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done

					
				// The key stays null when the entity factory is off, and that null is stored as
				// EntityTrackingKey.
				string key = null;
				
				TelbeVex.Entities.TbKota c = null;
				if (useEntityFactory)
				{
					// Enum values are one-based while reader ordinals are zero-based, hence the
					// minus one. An Idkota of "JKT" gives "TbKota|JKT". The string cast means a
					// null Idkota fails here.
					key = new System.Text.StringBuilder("TbKota")
					.Append("|").Append((string)reader[((int)TbKotaColumn.Idkota - 1)])
					.ToString();
					// With tracking on, an existing instance under the same key is reused instead
					// of a new one being created.
					c = EntityManager.LocateOrCreate<TelbeVex.Entities.TbKota>(
					key.ToString(), // EntityTrackingKey
					"TbKota",  //Creational Type
					entityCreationalType, //Factory used to create entity
					enableEntityTracking); // IsEntityTracked
				}
				else
				{
					c = new TelbeVex.Entities.TbKota();
				}
				
				
                // Fields are overwritten only when tracking is off, the entity is new,
                // PreserveChanges meets an unchanged entity, or DiscardChanges meets a changed
                // one. Otherwise the existing values are kept, though the instance is still
                // listed.
                if (!enableEntityTracking || c.EntityState == EntityState.Added || (enableEntityTracking && 
				(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged || currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged)))
				{
					// Events stay suppressed during loading so the assignments are not reported as
					// edits.
					c.SuppressEntityEvents = true;
					c.Idkota = (string)reader[((int)TbKotaColumn.Idkota - 1)];
					// The original key keeps the stored identifier, so renaming Idkota later can
					// still target the stored row.
					c.OriginalIdkota = c.Idkota;
					// DBNull becomes null before the cast, which would otherwise throw.
					c.Kode = (reader.IsDBNull(((int)TbKotaColumn.Kode - 1)))?null:(string)reader[((int)TbKotaColumn.Kode - 1)];
					c.Nama = (reader.IsDBNull(((int)TbKotaColumn.Nama - 1)))?null:(string)reader[((int)TbKotaColumn.Nama - 1)];
					c.EntityTrackingKey = key;
					// AcceptChanges makes the loaded values the unchanged baseline for later
					// saves.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				
				rows.Add(c);
			}
			
			return rows;
		}//End Method

	  #region ApplyFilterSort

	  /// <summary>
	  /// Refreshes the specified entity.
	  /// </summary>
	  /// <param name="reader">The IDataReader to read the values from.</param>
	  /// <param name="entity">The TelbeVex.Entities.TbKota entity.</param>
	  public static void RefreshEntity(IDataReader reader, TelbeVex.Entities.TbKota entity)
      {
			// With no row available the entity is left untouched.
			if (!reader.Read()) return;
		
			entity.Idkota = (string)reader[((int)TbKotaColumn.Idkota - 1)];
			// The original key is read by the column name "IDkota", while the other fields use
			// ordinals.
			entity.OriginalIdkota = (string)reader["IDkota"];
			entity.Kode = (reader.IsDBNull(((int)TbKotaColumn.Kode - 1)))?null:(string)reader[((int)TbKotaColumn.Kode - 1)];
			entity.Nama = (reader.IsDBNull(((int)TbKotaColumn.Nama - 1)))?null:(string)reader[((int)TbKotaColumn.Nama - 1)];
			entity.AcceptChanges();
		}
	  
     /// <summary>
	  /// Refreshes the specified entity.
	  /// </summary>
	  /// <param name="dataSet">The System.Data.DataSet object to read..</param>
	  /// <param name="entity">The TelbeVex.Entities.TbKota entity.</param>
      public static void RefreshEntity(DataSet dataSet, TelbeVex.Entities.TbKota entity)
      {
			// Only the first row of the first table is read; an empty table makes this indexing
			// throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.Idkota = (string)dataRow["IDkota"];
			entity.OriginalIdkota = (string)dataRow["IDkota"];
			entity.Kode = (Convert.IsDBNull(dataRow["Kode"]))?null:(string)dataRow["Kode"];
			entity.Nama = (Convert.IsDBNull(dataRow["Nama"]))?null:(string)dataRow["Nama"];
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
		/// <param name="entity">TelbeVex.Entities.TbKota object.</param>
		/// <param name="deep">Boolean. True if deep loading is enabled.</param>
		/// <param name="deepLoadType">DeepLoadType specifies setting for deep loading property collections.</param>
		/// <param name="childTypes">Type array that specifies which child property collections to include or exclude in deep loading.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> for internal use to manage deep loads.</param>
		public override void DeepLoad(TransactionManager transactionManager, TelbeVex.Entities.TbKota entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than rejected.
			if (entity == null)
				return;
			
			#region Load Composite Child Properties
			
			// No child loaders are registered for this entity, so the loop has nothing to invoke.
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
		/// Deep Save the entire object graph of the TelbeVex.Entities.TbKota object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child Complex Type properties for the Entity specified.
		/// WARNING! This method does NOT do any verification of the entity's state in the database prior to performing an Insert or Update.
		/// It simply performs an Insert or Update for each entity and all its complex child entities without checking to see if those
		///	complex child entities already exist in the database.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"> TelbeVex.Entities.TbKota object.</param>
		/// <param name="deepSaveType">DeepSaveType specifies setting for deep saving property collections.</param>
		/// <param name="childTypes">Type array that specifies which child property collections to include or exclude in deep Save.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> for internal use to manage deep loads.</param>
		public override bool DeepSave(TransactionManager transactionManager, TelbeVex.Entities.TbKota entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{		
			// A null entity returns false; every other path returns true.
			if (entity == null)
				return false;

			// A live entity is saved before any children so their parent row already exists.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);

			#region Save Composite Child Properties

			Dictionary<string, KeyValuePair<Delegate, object>> props = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach(KeyValuePair<Delegate, object> pair in props.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			#endregion
			
			// A deleted entity is saved last, after its dependents.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			props = null;
			return true;
 		}//DeepSave		
		#endregion		
	} // end class
	#region TbKotaSortBuilder
	
	/// <summary>
	/// Sort Functions for TbKota
	/// </summary>
	[CLSCompliant(true)]
	public class TbKotaSortBuilder : SqlSortBuilder<TbKotaColumn>
	{	
	}
	
	#endregion TbKotaSortBuilder
	
} // end namespace
