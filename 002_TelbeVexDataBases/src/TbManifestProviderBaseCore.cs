using System;
using System.Data;
using TelbeVex.Entities;

namespace TelbeVex.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbManifestProviderBase"/> implementation.
	/// It exposes predefined Get, Find, Save, Delete... methods.
	///</summary>
	public abstract class TbManifestProviderBaseCore : EntityProviderBase<TelbeVex.Entities.TbManifest, TelbeVex.Entities.TbManifestKey>
	{
		#region Delete Methods
		
		///<summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, TelbeVex.Entities.TbManifestKey key)
		{
			// The composite key reduces to its single IdManifest part.
			return Delete(transactionManager, key.IdManifest);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idManifest"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idManifest)
		{
			// A null transaction manager is passed, so the delete runs outside any caller
			// transaction.
			return Delete(null, _idManifest);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idManifest"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _idManifest);
		
		#endregion Delete Methods

		#region Get Methods
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading, the first row is 0.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override TelbeVex.Entities.TbManifest Get(TransactionManager transactionManager, TelbeVex.Entities.TbManifestKey key, int start, int pageLength)
		{
			// Lookup by key uses the primary key index through IdManifest.
			return GetByIdManifest(transactionManager, key.IdManifest, start, pageLength);
		}
		
		#endregion Get Methods

		#region Get By Foreign Key Functions
		
		#endregion Get By Foreign Key Functions
		
	
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the unique key PK_tb_Manifest index.
		/// </summary>
		/// <param name="_idManifest"></param>
		/// <returns>Returns an instance of <see cref="TelbeVex.Entities.TbManifest"/> class.</returns>
		public TelbeVex.Entities.TbManifest GetByIdManifest(string _idManifest)
		{
			// The count result is discarded. Paging from 0 with int.MaxValue reads every matching
			// row.
			int count = -1;
			return GetByIdManifest(null,_idManifest, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the unique key PK_tb_Manifest index.
		/// </summary>
		/// <param name="_idManifest"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="TelbeVex.Entities.TbManifest"/> class.</returns>
		public TelbeVex.Entities.TbManifest GetByIdManifest(string _idManifest, int start, int pageLength)
		{
			int count = -1;
			return GetByIdManifest(null, _idManifest, start, pageLength, out count);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the unique key PK_tb_Manifest index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idManifest"></param>
		/// <returns>Returns an instance of <see cref="TelbeVex.Entities.TbManifest"/> class.</returns>
		public TelbeVex.Entities.TbManifest GetByIdManifest(TransactionManager transactionManager, string _idManifest)
		{
			int count = -1;
			return GetByIdManifest(transactionManager, _idManifest, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the unique key PK_tb_Manifest index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idManifest"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="TelbeVex.Entities.TbManifest"/> class.</returns>
		public TelbeVex.Entities.TbManifest GetByIdManifest(TransactionManager transactionManager, string _idManifest, int start, int pageLength)
		{
			int count = -1;
			return GetByIdManifest(transactionManager, _idManifest, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the unique key PK_tb_Manifest index.
		/// </summary>
		/// <param name="_idManifest"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of <see cref="TelbeVex.Entities.TbManifest"/> class.</returns>
		public TelbeVex.Entities.TbManifest GetByIdManifest(string _idManifest, int start, int pageLength, out int count)
		{
			return GetByIdManifest(null, _idManifest, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the unique key PK_tb_Manifest index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idManifest"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of <see cref="TelbeVex.Entities.TbManifest"/> class.</returns>
		public abstract TelbeVex.Entities.TbManifest GetByIdManifest(TransactionManager transactionManager, string _idManifest, int start, int pageLength, out int count);
		
		#endregion Get By Index Functions
		
			
		#region Fill Functions
			
		/// <summary>
		/// Fill a TList&lt;TbManifest&gt; From a Datareader
		/// </summary>
		/// <param name="reader">Datareader to be searched</param>
		/// <param name="rows">List of rows</param>
		/// <param name="start">Row number at which to start searching</param>
		/// <param name="pageLength">Number of rows to return</param>
		/// <returns>The Filled TList&lt;TbManifest&gt;</returns>
		public static TelbeVex.Entities.TList<TelbeVex.Entities.TbManifest> Fill(IDataReader reader,  TelbeVex.Entities.TList<TelbeVex.Entities.TbManifest> rows, int start, int pageLength)
		{
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			Type entityCreationFactoryType = currentProvider.EntityCreationalFactoryType;

			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				if (!reader.Read()) return rows; // not enough rows, just return
			}
			// The loop stops early when the reader is exhausted, so fewer than pageLength rows may
			// be added. A pageLength of zero adds none.
			for (int i = 0; i < pageLength; i++)
			{ 
				if (!reader.Read()) break; // we are done
				string key = null;
				
				TelbeVex.Entities.TbManifest c = null;
				if (useEntityFactory)
				{
					// The tracking key is "TbManifest|" plus the identifier, so a manifest with id
					// M1 maps to "TbManifest|M1". Two readers returning the same id share one
					// instance when tracking is on.
					key = new System.Text.StringBuilder("TbManifest")
					.Append("|").Append((System.String)reader[((int)TbManifestColumn.IdManifest - 1)]).ToString();
					c = EntityManager.LocateOrCreate<TelbeVex.Entities.TbManifest>(
					key.ToString(), // EntityTrackingKey
					"TbManifest",  //Creational Type
					entityCreationFactoryType, // Factory used to create entity
					enableEntityTracking); // Track this entity?
				}
				else
				{
					c = new TelbeVex.Entities.TbManifest();
				}
			
				// Rows are overwritten only when tracking is off, the entity is new,
				// PreserveChanges meets an unchanged entity, or DiscardChanges meets a changed
				// one. Otherwise the tracked instance keeps its in-memory values but is still
				// added to the list.
				if (!enableEntityTracking || c.EntityState == EntityState.Added || 
					(enableEntityTracking && ((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) || currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged)))
				{
					// Events stay suppressed while fields are copied, so loading a row does not
					// look like a user edit. AcceptChanges then marks the entity unchanged before
					// events resume.
					c.SuppressEntityEvents = true;
					// Column ordinals come from the TbManifestColumn value minus one, so the enum
					// values must stay one-based and in the select list order of the query.
					c.IdManifest = (System.String)reader[((int)TbManifestColumn.IdManifest - 1)];
					// Setting the original id to the loaded id keeps later updates keyed on the
					// stored value even if IdManifest is edited afterwards.
					c.OriginalIdManifest = c.IdManifest;
					c.Platnomer = (reader.IsDBNull(((int)TbManifestColumn.Platnomer - 1)))?null:(System.String)reader[((int)TbManifestColumn.Platnomer - 1)];
					c.TglBerangkat = (reader.IsDBNull(((int)TbManifestColumn.TglBerangkat - 1)))?null:(System.DateTime?)reader[((int)TbManifestColumn.TglBerangkat - 1)];
					c.JmlPenumpang = (reader.IsDBNull(((int)TbManifestColumn.JmlPenumpang - 1)))?null:(System.Decimal?)reader[((int)TbManifestColumn.JmlPenumpang - 1)];
					c.MaxPenumpang = (reader.IsDBNull(((int)TbManifestColumn.MaxPenumpang - 1)))?null:(System.Decimal?)reader[((int)TbManifestColumn.MaxPenumpang - 1)];
					c.Supir = (reader.IsDBNull(((int)TbManifestColumn.Supir - 1)))?null:(System.String)reader[((int)TbManifestColumn.Supir - 1)];
					c.Kernet = (reader.IsDBNull(((int)TbManifestColumn.Kernet - 1)))?null:(System.String)reader[((int)TbManifestColumn.Kernet - 1)];
					c.Total = (reader.IsDBNull(((int)TbManifestColumn.Total - 1)))?null:(System.Decimal?)reader[((int)TbManifestColumn.Total - 1)];
					c.Jenis = (reader.IsDBNull(((int)TbManifestColumn.Jenis - 1)))?null:(System.String)reader[((int)TbManifestColumn.Jenis - 1)];
					c.Bbm = (reader.IsDBNull(((int)TbManifestColumn.Bbm - 1)))?null:(System.Decimal?)reader[((int)TbManifestColumn.Bbm - 1)];
					c.Jalur = (reader.IsDBNull(((int)TbManifestColumn.Jalur - 1)))?null:(System.String)reader[((int)TbManifestColumn.Jalur - 1)];
					// The key is null when the entity factory is not used, so such entities carry
					// no tracking key.
					c.EntityTrackingKey = key;
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				
				// Each row is added to the caller's list, so that list is both the input and the
				// return value.
				rows.Add(c);
			}
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="TelbeVex.Entities.TbManifest"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="TelbeVex.Entities.TbManifest"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, TelbeVex.Entities.TbManifest entity)
		{
			// An empty reader leaves the entity untouched and does not call AcceptChanges.
			if (!reader.Read()) return;
			
			entity.IdManifest = (System.String)reader[((int)TbManifestColumn.IdManifest - 1)];
			// The original id is read by the column name IDManifest rather than by ordinal, so
			// that name must exist in the result set.
			entity.OriginalIdManifest = (System.String)reader["IDManifest"];
			entity.Platnomer = (reader.IsDBNull(((int)TbManifestColumn.Platnomer - 1)))?null:(System.String)reader[((int)TbManifestColumn.Platnomer - 1)];
			entity.TglBerangkat = (reader.IsDBNull(((int)TbManifestColumn.TglBerangkat - 1)))?null:(System.DateTime?)reader[((int)TbManifestColumn.TglBerangkat - 1)];
			entity.JmlPenumpang = (reader.IsDBNull(((int)TbManifestColumn.JmlPenumpang - 1)))?null:(System.Decimal?)reader[((int)TbManifestColumn.JmlPenumpang - 1)];
			entity.MaxPenumpang = (reader.IsDBNull(((int)TbManifestColumn.MaxPenumpang - 1)))?null:(System.Decimal?)reader[((int)TbManifestColumn.MaxPenumpang - 1)];
			entity.Supir = (reader.IsDBNull(((int)TbManifestColumn.Supir - 1)))?null:(System.String)reader[((int)TbManifestColumn.Supir - 1)];
			entity.Kernet = (reader.IsDBNull(((int)TbManifestColumn.Kernet - 1)))?null:(System.String)reader[((int)TbManifestColumn.Kernet - 1)];
			entity.Total = (reader.IsDBNull(((int)TbManifestColumn.Total - 1)))?null:(System.Decimal?)reader[((int)TbManifestColumn.Total - 1)];
			entity.Jenis = (reader.IsDBNull(((int)TbManifestColumn.Jenis - 1)))?null:(System.String)reader[((int)TbManifestColumn.Jenis - 1)];
			entity.Bbm = (reader.IsDBNull(((int)TbManifestColumn.Bbm - 1)))?null:(System.Decimal?)reader[((int)TbManifestColumn.Bbm - 1)];
			entity.Jalur = (reader.IsDBNull(((int)TbManifestColumn.Jalur - 1)))?null:(System.String)reader[((int)TbManifestColumn.Jalur - 1)];
			entity.AcceptChanges();
		}
			
		/// <summary>
		/// Refreshes the <see cref="TelbeVex.Entities.TbManifest"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="TelbeVex.Entities.TbManifest"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, TelbeVex.Entities.TbManifest entity)
		{
			// Only the first row of the first table is used. An empty table throws instead of
			// returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Here the columns are read by name rather than by ordinal, so these names must match
			// the query's column aliases.
			entity.IdManifest = (System.String)dataRow["IDManifest"];
			entity.OriginalIdManifest = (System.String)dataRow["IDManifest"];
			entity.Platnomer = Convert.IsDBNull(dataRow["Platnomer"]) ? null : (System.String)dataRow["Platnomer"];
			entity.TglBerangkat = Convert.IsDBNull(dataRow["tgl_berangkat"]) ? null : (System.DateTime?)dataRow["tgl_berangkat"];
			entity.JmlPenumpang = Convert.IsDBNull(dataRow["JmlPenumpang"]) ? null : (System.Decimal?)dataRow["JmlPenumpang"];
			entity.MaxPenumpang = Convert.IsDBNull(dataRow["MaxPenumpang"]) ? null : (System.Decimal?)dataRow["MaxPenumpang"];
			entity.Supir = Convert.IsDBNull(dataRow["Supir"]) ? null : (System.String)dataRow["Supir"];
			entity.Kernet = Convert.IsDBNull(dataRow["Kernet"]) ? null : (System.String)dataRow["Kernet"];
			entity.Total = Convert.IsDBNull(dataRow["Total"]) ? null : (System.Decimal?)dataRow["Total"];
			entity.Jenis = Convert.IsDBNull(dataRow["Jenis"]) ? null : (System.String)dataRow["Jenis"];
			entity.Bbm = Convert.IsDBNull(dataRow["BBM"]) ? null : (System.Decimal?)dataRow["BBM"];
			entity.Jalur = Convert.IsDBNull(dataRow["Jalur"]) ? null : (System.String)dataRow["Jalur"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TelbeVex.Entities.TbManifest"/> object to load.</param>
		/// <param name="deep">Tells whether the load should be a deep save or not. If false then this method will perform a Shallow Load</param>
		/// <param name="deepLoadType">Type used to define the DeepLoad implementation.</param>	
		/// <param name="childTypes">TelbeVex.Entities.TbManifest Property Collections type Array To Include or Exclude from Load</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance used to find cycles and hold the list of loaded entities.</param>
	 	public override void DeepLoad(TransactionManager transactionManager, TelbeVex.Entities.TbManifest entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored without error.
			if (entity == null)
				return;
			
			#region Deep Load Properties
			// The method cache is always created empty, so the loop below runs no delegates. This
			// type has no child collections to load.
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> methodCache =
				new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();
			foreach (System.Collections.Generic.KeyValuePair<System.Delegate, object> kvp in methodCache.Values)
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			methodCache = null;
			#endregion DeepLoad Properties
		}
		#endregion DeepLoad Methods
		#region DeepSave Methods
		/// <summary>
		/// Deep Save the <see cref="TelbeVex.Entities.TbManifest"/> object.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TelbeVex.Entities.TbManifest"/> instance.</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/> object.</param>
		/// <param name="childTypes">TelbeVex.Entities.TbManifest Property Collections type Array To Include or Exclude from Save</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance used to find cycles and hold the list of saved entities.</param>
		/// <returns>A value of true if save was successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, TelbeVex.Entities.TbManifest entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without touching the data source.
			if (entity == null)
				return false;

			// A live entity is saved before the child step so children could reference it. A
			// deleted one is saved only after that step, so children would go first.
			if (entity.IsDeleted == false)
				Save(transactionManager, entity);

			#region Deep Save Property Methods
				
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> methodCache =
				new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();
			// The method cache is always empty here, so no child saves run.
			foreach (System.Collections.Generic.KeyValuePair<System.Delegate, object> kvp in methodCache.Values)
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			
			#endregion
			
			if (entity.IsDeleted == true)
				Save(transactionManager, entity);

			methodCache = null;
			
			// The result is true whenever the entity is non-null. The results of the Save calls
			// are not checked.
			return true;
		}
		#endregion DeepSave Methods
	}
}
