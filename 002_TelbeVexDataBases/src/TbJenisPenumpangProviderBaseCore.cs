using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using TelbeVex.Entities;

namespace TelbeVex.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbJenisPenumpangProviderBase"/> implementation.
	/// It exposes methods to retrieve items and also transaction enabled methods to update <see cref="TelbeVex.Entities.TbJenisPenumpang"/> object those are managed by this class and child classes.
	///</summary>
	public abstract class TbJenisPenumpangProviderBaseCore : EntityProviderBase<TelbeVex.Entities.TbJenisPenumpang, TelbeVex.Entities.TbJenisPenumpangKey>
	{		

		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, TelbeVex.Entities.TbJenisPenumpangKey key)
		{
			return Delete(transactionManager, key.Jenis);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource, outside any transaction.
		/// </summary>
		/// <param name="_jenis"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _jenis)
		{
			return Delete(null, _jenis);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_jenis"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _jenis);		
		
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
		public override TelbeVex.Entities.TbJenisPenumpang Get(TransactionManager transactionManager, TelbeVex.Entities.TbJenisPenumpangKey key, int start, int pageLength)
		{
			return GetByJenis(transactionManager, key.Jenis, start, pageLength);
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the _jenis index.
		/// </summary>
		/// <param name="_jenis"></param> 
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbJenisPenumpang"/> class.</returns>
		public TelbeVex.Entities.TbJenisPenumpang GetByJenis(string _jenis)
		{
			int count = -1;
			return GetByJenis(null,_jenis, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the _jenis index.
		/// </summary>
		/// <param name="_jenis"></param> 
		/// <param name="start"> row number at which to start reading.</param>
		/// <param name="pageLength">number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbJenisPenumpang"/> class.</returns>
		public TelbeVex.Entities.TbJenisPenumpang GetByJenis(string _jenis, int start, int pageLength)
		{
			int count = -1;
			return GetByJenis(null, _jenis, start, pageLength, out count);
		}
						
		/// <summary>
		/// 	Gets rows from the datasource based on the _jenis index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_jenis"></param> 
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbJenisPenumpang"/> class.</returns>
		public TelbeVex.Entities.TbJenisPenumpang GetByJenis(TransactionManager transactionManager, string _jenis)
		{
			int count = -1;
			return GetByJenis(transactionManager, _jenis, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the _jenis index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_jenis"></param> 
		/// <param name="start"> row number at which to start reading.</param>
		/// <param name="pageLength">number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbJenisPenumpang"/> class.</returns>
		public TelbeVex.Entities.TbJenisPenumpang GetByJenis(TransactionManager transactionManager, string _jenis, int start, int pageLength)
		{
			int count = -1;
			return GetByJenis(transactionManager, _jenis, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the _jenis index.
		/// </summary>
		/// <param name="_jenis"></param> 
		/// <param name="start"> row number at which to start reading.</param>
		/// <param name="pageLength">number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbJenisPenumpang"/> class.</returns>
		public TelbeVex.Entities.TbJenisPenumpang GetByJenis(string _jenis, int start, int pageLength, out int count)
		{
			return GetByJenis(null, _jenis, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the _jenis index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_jenis"></param> 
		/// <param name="start"> row number at which to start reading.</param>
		/// <param name="pageLength">number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbJenisPenumpang"/> class.</returns>
		public abstract TelbeVex.Entities.TbJenisPenumpang GetByJenis(TransactionManager transactionManager, string _jenis, int start, int pageLength, out int count);
						
		#endregion "Get By Index Functions"
	
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;TbJenisPenumpang&gt; From a pre-opened IDataReader.
		/// </summary>
		/// <param name="reader">An IDataReader that's in a position to be read by this method.  EOF is expected.</param>
		/// <param name="rows">The TList to fill.  Must not be null.</param>
		/// <param name="start">Row number</param>
		/// <param name="pageLength">Number of rows returned</param>
		/// <returns>The filled TList.</returns>
		public static TList<TelbeVex.Entities.TbJenisPenumpang> Fill(IDataReader reader, TList<TelbeVex.Entities.TbJenisPenumpang> rows, int start, int pageLength)
		{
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
				
				TelbeVex.Entities.TbJenisPenumpang c = null;
				if (useEntityFactory)
				{
					// Column enum values are one-based, reader ordinals zero-based.
					key = new System.Text.StringBuilder("TbJenisPenumpang")
					.Append("|").Append((string)reader[((int)TbJenisPenumpangColumn.Jenis - 1)])
					.ToString();
					c = EntityManager.LocateOrCreate<TelbeVex.Entities.TbJenisPenumpang>(
					key.ToString(), // EntityTrackingKey
					"TbJenisPenumpang",  //Creational Type
					entityCreationalType, //Factory used to create entity
					enableEntityTracking); // IsEntityTracked
				}
				else
				{
					c = new TelbeVex.Entities.TbJenisPenumpang();
				}
				
                if (!enableEntityTracking || c.EntityState == EntityState.Added || (enableEntityTracking && 
				(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged || currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged)))
				{
					c.SuppressEntityEvents = true;
					c.Jenis = (string)reader[((int)TbJenisPenumpangColumn.Jenis - 1)];
					c.OriginalJenis = c.Jenis;
					c.Persentase = (reader.IsDBNull(((int)TbJenisPenumpangColumn.Persentase - 1)))?null:(System.Nullable<decimal>)reader[((int)TbJenisPenumpangColumn.Persentase - 1)];
					c.EntityTrackingKey = key;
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
	  /// <param name="entity">The TelbeVex.Entities.TbJenisPenumpang entity.</param>
	  public static void RefreshEntity(IDataReader reader, TelbeVex.Entities.TbJenisPenumpang entity)
      {
			if (!reader.Read()) return;
		
			entity.Jenis = (string)reader[((int)TbJenisPenumpangColumn.Jenis - 1)];
			entity.OriginalJenis = (string)reader["Jenis"];
			entity.Persentase = (reader.IsDBNull(((int)TbJenisPenumpangColumn.Persentase - 1)))?null:(System.Nullable<decimal>)reader[((int)TbJenisPenumpangColumn.Persentase - 1)];
			entity.AcceptChanges();
		}
	  
     /// <summary>
	  /// Refreshes the specified entity.
	  /// </summary>
	  /// <param name="dataSet">The System.Data.DataSet object to read..</param>
	  /// <param name="entity">The TelbeVex.Entities.TbJenisPenumpang entity.</param>
      public static void RefreshEntity(DataSet dataSet, TelbeVex.Entities.TbJenisPenumpang entity)
      {
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.Jenis = (string)dataRow["Jenis"];
			entity.OriginalJenis = (string)dataRow["Jenis"];
			entity.Persentase = (Convert.IsDBNull(dataRow["Persentase"]))?null:(System.Nullable<decimal>)dataRow["Persentase"];
			entity.AcceptChanges();
      }
	  #endregion
		
		#endregion Fill Methods
			
		#region DeepLoad Methods	
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>TBJenisPenumpang has no child tables, so nothing is loaded.</remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">TelbeVex.Entities.TbJenisPenumpang object.</param>
		/// <param name="deep">Boolean. True if deep loading is enabled.</param>
		/// <param name="deepLoadType">DeepLoadType specifies setting for deep loading property collections.</param>
		/// <param name="childTypes">Type array that specifies which child property collections to include or exclude in deep loading.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> for internal use to manage deep loads.</param>
		public override void DeepLoad(TransactionManager transactionManager, TelbeVex.Entities.TbJenisPenumpang entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			#region Load Composite Child Properties
			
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
		/// Deep Save the entire object graph of the TelbeVex.Entities.TbJenisPenumpang object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"> TelbeVex.Entities.TbJenisPenumpang object.</param>
		/// <param name="deepSaveType">DeepSaveType specifies setting for deep saving property collections.</param>
		/// <param name="childTypes">Type array that specifies which child property collections to include or exclude in deep Save.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> for internal use to manage deep loads.</param>
		public override bool DeepSave(TransactionManager transactionManager, TelbeVex.Entities.TbJenisPenumpang entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{		
			if (entity == null)
				return false;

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
