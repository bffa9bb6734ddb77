using System;
using System.Collections.Generic;
using System.Data;
using TelbeVex.Entities;

namespace TelbeVex.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbGajiSupirProviderBase"/> implementation.
	/// It exposes methods to retrieve items and also transaction enabled methods to update <see cref="TelbeVex.Entities.TbGajiSupir"/> object those are managed by this class and child classes.
	///</summary>
	public abstract class TbGajiSupirProviderBaseCore : EntityProviderBase<TelbeVex.Entities.TbGajiSupir, TelbeVex.Entities.TbGajiSupirKey>
	{		

		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, TelbeVex.Entities.TbGajiSupirKey key)
		{
			// The key carries only Idtrx, so deleting by key and deleting by that string reach
			// the same abstract implementation.
			return Delete(transactionManager, key.Idtrx);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idtrx"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _idtrx);		
		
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
		public override TelbeVex.Entities.TbGajiSupir Get(TransactionManager transactionManager, TelbeVex.Entities.TbGajiSupirKey key, int start, int pageLength)
		{
			return GetByIdtrx(transactionManager, key.Idtrx, start, pageLength);
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the _idtrx index.
		/// </summary>
		/// <param name="_idtrx"></param> 
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbGajiSupir"/> class.</returns>
		public TelbeVex.Entities.TbGajiSupir GetByIdtrx(string _idtrx)
		{
			int count = -1;
			// Start 0 with int.MaxValue as the page length means no paging.
			return GetByIdtrx(null, _idtrx, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the _idtrx index.
		/// </summary>
		/// <param name="_idtrx"></param> 
		/// <param name="start"> row number at which to start reading.</param>
		/// <param name="pageLength">number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbGajiSupir"/> class.</returns>
		public TelbeVex.Entities.TbGajiSupir GetByIdtrx(string _idtrx, int start, int pageLength)
		{
			int count = -1;
			return GetByIdtrx(null, _idtrx, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets rows from the datasource based on the _idtrx index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idtrx"></param> 
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbGajiSupir"/> class.</returns>
		public TelbeVex.Entities.TbGajiSupir GetByIdtrx(TransactionManager transactionManager, string _idtrx)
		{
			int count = -1;
			return GetByIdtrx(transactionManager, _idtrx, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the _idtrx index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idtrx"></param> 
		/// <param name="start"> row number at which to start reading.</param>
		/// <param name="pageLength">number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbGajiSupir"/> class.</returns>
		public TelbeVex.Entities.TbGajiSupir GetByIdtrx(TransactionManager transactionManager, string _idtrx, int start, int pageLength)
		{
			int count = -1;
			return GetByIdtrx(transactionManager, _idtrx, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the _idtrx index.
		/// </summary>
		/// <param name="_idtrx"></param> 
		/// <param name="start"> row number at which to start reading.</param>
		/// <param name="pageLength">number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbGajiSupir"/> class.</returns>
		public TelbeVex.Entities.TbGajiSupir GetByIdtrx(string _idtrx, int start, int pageLength, out int count)
		{
			return GetByIdtrx(null, _idtrx, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the _idtrx index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idtrx"></param> 
		/// <param name="start"> row number at which to start reading.</param>
		/// <param name="pageLength">number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbGajiSupir"/> class.</returns>
		public abstract TelbeVex.Entities.TbGajiSupir GetByIdtrx(TransactionManager transactionManager, string _idtrx, int start, int pageLength, out int count);
						
		#endregion "Get By Index Functions"
	
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;TbGajiSupir&gt; From a pre-opened SqlReader.
		/// </summary>
		/// <param name="reader">An IDataReader that's in a position to be read by this method.  EOF is expected.</param>
		/// <param name="rows">The TList to fill.  Must not be null.</param>
		/// <param name="start">Row number</param>
		/// <param name="pageLength">Number of rows returned</param>
		/// <returns>The filled TList.</returns>
		public static TList<TelbeVex.Entities.TbGajiSupir> Fill(IDataReader reader, TList<TelbeVex.Entities.TbGajiSupir> rows, int start, int pageLength)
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
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
					
				string key = null;
				
				TelbeVex.Entities.TbGajiSupir c = null;
				if (useEntityFactory)
				{
					// Column enum values are one-based while reader ordinals are zero-based, hence
					// the minus one. The key has the form "TbGajiSupir|<Idtrx>".
					key = new System.Text.StringBuilder("TbGajiSupir")
					.Append("|").Append((string)reader[((int)TbGajiSupirColumn.Idtrx - 1)])
					.ToString();
					c = EntityManager.LocateOrCreate<TelbeVex.Entities.TbGajiSupir>(
					key.ToString(), // EntityTrackingKey
					"TbGajiSupir",  //Creational Type
					entityCreationalType, //Factory used to create entity
					enableEntityTracking); // IsEntityTracked
				}
				else
				{
					c = new TelbeVex.Entities.TbGajiSupir();
				}
				
				// Fields are overwritten only when tracking is off, the entity is newly added,
				// PreserveChanges meets an unchanged entity, or DiscardChanges meets a changed one.
				if (!enableEntityTracking || c.EntityState == EntityState.Added || (enableEntityTracking && 
				(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged || currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged)))
				{
					c.SuppressEntityEvents = true;
					c.Idtrx = (string)reader[((int)TbGajiSupirColumn.Idtrx - 1)];
					// The original key keeps the identifier as loaded, so a later change to
					// Idtrx can still find the stored row.
					c.OriginalIdtrx = c.Idtrx;
					c.Tgl = (reader.IsDBNull(((int)TbGajiSupirColumn.Tgl - 1)))?null:(System.Nullable<System.DateTime>)reader[((int)TbGajiSupirColumn.Tgl - 1)];
					c.IdSopir = (reader.IsDBNull(((int)TbGajiSupirColumn.IdSopir - 1)))?null:(string)reader[((int)TbGajiSupirColumn.IdSopir - 1)];
					c.Nama = (reader.IsDBNull(((int)TbGajiSupirColumn.Nama - 1)))?null:(string)reader[((int)TbGajiSupirColumn.Nama - 1)];
					c.D = (reader.IsDBNull(((int)TbGajiSupirColumn.D - 1)))?null:(System.Nullable<decimal>)reader[((int)TbGajiSupirColumn.D - 1)];
					c.K = (reader.IsDBNull(((int)TbGajiSupirColumn.K - 1)))?null:(System.Nullable<decimal>)reader[((int)TbGajiSupirColumn.K - 1)];
					c.Refrensi = (reader.IsDBNull(((int)TbGajiSupirColumn.Refrensi - 1)))?null:(string)reader[((int)TbGajiSupirColumn.Refrensi - 1)];
					c.EntityTrackingKey = key;
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				
				rows.Add(c);
			}
			
			return rows;
		}//End Method
		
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
		/// <param name="entity">TelbeVex.Entities.TbGajiSupir object.</param>
		/// <param name="deep">Boolean. True if deep loading is enabled.</param>
		/// <param name="deepLoadType">DeepLoadType specifies setting for deep loading property collections.</param>
		/// <param name="childTypes">Type array that specifies which child property collections to include or exclude in deep loading.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> for internal use to manage deep loads.</param>
		public override void DeepLoad(TransactionManager transactionManager, TelbeVex.Entities.TbGajiSupir entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			#region Load Composite Child Properties
			
			// TbGajiSupir has no child tables, so no loaders are registered and the loop has nothing to run.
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
		/// Deep Save the entire object graph of the TelbeVex.Entities.TbGajiSupir object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child Complex Type properties for the Entity specified.
		/// WARNING! This method does NOT do any verification of the entity's state in the database prior to performing an Insert or Update.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"> TelbeVex.Entities.TbGajiSupir object.</param>
		/// <param name="deepSaveType">DeepSaveType specifies setting for deep saving property collections.</param>
		/// <param name="childTypes">Type array that specifies which child property collections to include or exclude in deep Save.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> for internal use to manage deep loads.</param>
		public override bool DeepSave(TransactionManager transactionManager, TelbeVex.Entities.TbGajiSupir entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{		
			if (entity == null)
				return false;

			// A live entity is saved before its children, a deleted one after them.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);

			#region Save Composite Child Properties

			Dictionary<string, KeyValuePair<Delegate, object>> props = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach(KeyValuePair<Delegate, object> pair in props.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			#endregion
			
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			props = null;
			return true;
 		}//DeepSave		
		#endregion		
	} // end class
} // end namespace
