using System;
using System.Collections.Generic;
using System.Data;
using TelbeVex.Entities;

namespace TelbeVex.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbSopirProviderBase"/> implementation.
	/// It exposes methods to retrieve items and also transaction enabled methods to update <see cref="TelbeVex.Entities.TbSopir"/> object those are managed by this class and child classes.
	///</summary>
	public abstract class TbSopirProviderBaseCore : EntityProviderBase<TelbeVex.Entities.TbSopir, TelbeVex.Entities.TbSopirKey>
	{		

		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, TelbeVex.Entities.TbSopirKey key)
		{
			// The key carries only IdSopir, so deleting by key and deleting by that string reach
			// the same abstract implementation.
			return Delete(transactionManager, key.IdSopir);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSopir"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _idSopir);		
		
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
		public override TelbeVex.Entities.TbSopir Get(TransactionManager transactionManager, TelbeVex.Entities.TbSopirKey key, int start, int pageLength)
		{
			return GetByIdSopir(transactionManager, key.IdSopir, start, pageLength);
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the _idSopir index.
		/// </summary>
		/// <param name="_idSopir"></param> 
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbSopir"/> class.</returns>
		public TelbeVex.Entities.TbSopir GetByIdSopir(string _idSopir)
		{
			int count = -1;
			// Start 0 with int.MaxValue as the page length means no paging.
			return GetByIdSopir(null, _idSopir, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the _idSopir index.
		/// </summary>
		/// <param name="_idSopir"></param> 
		/// <param name="start"> row number at which to start reading.</param>
		/// <param name="pageLength">number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbSopir"/> class.</returns>
		public TelbeVex.Entities.TbSopir GetByIdSopir(string _idSopir, int start, int pageLength)
		{
			int count = -1;
			return GetByIdSopir(null, _idSopir, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets rows from the datasource based on the _idSopir index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSopir"></param> 
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbSopir"/> class.</returns>
		public TelbeVex.Entities.TbSopir GetByIdSopir(TransactionManager transactionManager, string _idSopir)
		{
			int count = -1;
			return GetByIdSopir(transactionManager, _idSopir, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the _idSopir index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSopir"></param> 
		/// <param name="start"> row number at which to start reading.</param>
		/// <param name="pageLength">number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbSopir"/> class.</returns>
		public TelbeVex.Entities.TbSopir GetByIdSopir(TransactionManager transactionManager, string _idSopir, int start, int pageLength)
		{
			int count = -1;
			return GetByIdSopir(transactionManager, _idSopir, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the _idSopir index.
		/// </summary>
		/// <param name="_idSopir"></param> 
		/// <param name="start"> row number at which to start reading.</param>
		/// <param name="pageLength">number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbSopir"/> class.</returns>
		public TelbeVex.Entities.TbSopir GetByIdSopir(string _idSopir, int start, int pageLength, out int count)
		{
			return GetByIdSopir(null, _idSopir, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the _idSopir index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSopir"></param> 
		/// <param name="start"> row number at which to start reading.</param>
		/// <param name="pageLength">number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbSopir"/> class.</returns>
		public abstract TelbeVex.Entities.TbSopir GetByIdSopir(TransactionManager transactionManager, string _idSopir, int start, int pageLength, out int count);
						
		#endregion "Get By Index Functions"
	
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;TbSopir&gt; From a pre-opened SqlReader.
		/// </summary>
		/// <param name="reader">An IDataReader that's in a position to be read by this method.  EOF is expected.</param>
		/// <param name="rows">The TList to fill.  Must not be null.</param>
		/// <param name="start">Row number</param>
		/// <param name="pageLength">Number of rows returned</param>
		/// <returns>The filled TList.</returns>
		public static TList<TelbeVex.Entities.TbSopir> Fill(IDataReader reader, TList<TelbeVex.Entities.TbSopir> rows, int start, int pageLength)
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
				
				TelbeVex.Entities.TbSopir c = null;
				if (useEntityFactory)
				{
					// Column enum values are one-based while reader ordinals are zero-based, hence
					// the minus one. The key has the form "TbSopir|<IdSopir>".
					key = new System.Text.StringBuilder("TbSopir")
					.Append("|").Append((string)reader[((int)TbSopirColumn.IdSopir - 1)])
					.ToString();
					c = EntityManager.LocateOrCreate<TelbeVex.Entities.TbSopir>(
					key.ToString(), // EntityTrackingKey
					"TbSopir",  //Creational Type
					entityCreationalType, //Factory used to create entity
					enableEntityTracking); // IsEntityTracked
				}
				else
				{
					c = new TelbeVex.Entities.TbSopir();
				}
				
				// Fields are overwritten only when tracking is off, the entity is newly added,
				// PreserveChanges meets an unchanged entity, or DiscardChanges meets a changed one.
				if (!enableEntityTracking || c.EntityState == EntityState.Added || (enableEntityTracking && 
				(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged || currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged)))
				{
					c.SuppressEntityEvents = true;
					c.IdSopir = (string)reader[((int)TbSopirColumn.IdSopir - 1)];
					// The original key keeps the identifier as loaded, so a later change to
					// IdSopir can still find the stored row.
					c.OriginalIdSopir = c.IdSopir;
					c.Nama = (reader.IsDBNull(((int)TbSopirColumn.Nama - 1)))?null:(string)reader[((int)TbSopirColumn.Nama - 1)];
					c.Alamat = (reader.IsDBNull(((int)TbSopirColumn.Alamat - 1)))?null:(string)reader[((int)TbSopirColumn.Alamat - 1)];
					c.TptLahir = (reader.IsDBNull(((int)TbSopirColumn.TptLahir - 1)))?null:(string)reader[((int)TbSopirColumn.TptLahir - 1)];
					c.TglLahir = (reader.IsDBNull(((int)TbSopirColumn.TglLahir - 1)))?null:(System.Nullable<System.DateTime>)reader[((int)TbSopirColumn.TglLahir - 1)];
					c.NoHp = (reader.IsDBNull(((int)TbSopirColumn.NoHp - 1)))?null:(string)reader[((int)TbSopirColumn.NoHp - 1)];
					c.Foto = (reader.IsDBNull(((int)TbSopirColumn.Foto - 1)))?null:(System.Byte[])reader[((int)TbSopirColumn.Foto - 1)];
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
		/// <param name="entity">TelbeVex.Entities.TbSopir object.</param>
		/// <param name="deep">Boolean. True if deep loading is enabled.</param>
		/// <param name="deepLoadType">DeepLoadType specifies setting for deep loading property collections.</param>
		/// <param name="childTypes">Type array that specifies which child property collections to include or exclude in deep loading.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> for internal use to manage deep loads.</param>
		public override void DeepLoad(TransactionManager transactionManager, TelbeVex.Entities.TbSopir entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			#region Load Composite Child Properties
			
			// TbSopir has no child tables, so no loaders are registered and the loop has nothing to run.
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
		/// Deep Save the entire object graph of the TelbeVex.Entities.TbSopir object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child Complex Type properties for the Entity specified.
		/// WARNING! This method does NOT do any verification of the entity's state in the database prior to performing an Insert or Update.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"> TelbeVex.Entities.TbSopir object.</param>
		/// <param name="deepSaveType">DeepSaveType specifies setting for deep saving property collections.</param>
		/// <param name="childTypes">Type array that specifies which child property collections to include or exclude in deep Save.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> for internal use to manage deep loads.</param>
		public override bool DeepSave(TransactionManager transactionManager, TelbeVex.Entities.TbSopir entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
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
