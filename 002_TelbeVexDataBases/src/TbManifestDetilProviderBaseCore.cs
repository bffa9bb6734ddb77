using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using TelbeVex.Entities;
using TelbeVex.Data;
using TelbeVex.Data.Bases;

#region TelbeVex.Data.Bases._TbManifestDetilProviderBaseCore Base Class

namespace TelbeVex.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="TbManifestDetilProviderBase"/> implementation.
	/// It exposes methods which can be called to execute the methods defined inside the stored procedures
	/// for the corresponding table, provided stored procedures are enabled inside the configuration tool.
	/// It handles all standard CRUD (Create, Read, Update and Delete) operations.
	/// Users wanting to extend functionality should not inherit from this class, but rather from <see cref="TbManifestDetilProviderBase"/>.	
	/// </summary>
	/// <remarks>
	/// This class is not intended to be instantiated directly.
	/// </remarks>
	public abstract class TbManifestDetilProviderBaseCore : EntityProviderBase<TelbeVex.Entities.TbManifestDetil, TelbeVex.Entities.TbManifestDetilKey>
	{			
		#region Delete Methods
				
		/// <summary>
		///	Deletes a row from the DataSource.
		///		
		///		The Delete methods are related to the tbManifestDetil table.		
		///	The delete methods require you to call it using
		///	the primary key object <see cref="TbManifestDetilKey"/> that wraps the key columns.
		/// </summary>	
		/// <param name="transactionManager">A <see cref="TelbeVex.Data.TransactionManager"/> object.</param>
		/// <param name="key">Key of the entity to delete.</param>		
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, TelbeVex.Entities.TbManifestDetilKey key)
		{
			// The key must be non-null; a null key throws NullReferenceException before the
			// abstract Delete is reached.
			return Delete(transactionManager, key.IdManifestDetil);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		///		
		///		The Delete methods are related to the tbManifestDetil table.		
		///	The delete methods have the primary key columns as input.		
		/// </summary>	
		/// <remarks>
		/// Primary Key(s) <see cref="TbManifestDetilColumn.IdManifestDetil"/>.
		/// </remarks>		
		/// <param name="transactionManager">A <see cref="TelbeVex.Data.TransactionManager"/> object.</param>
		/// <param name="_idManifestDetil"></param>		
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _idManifestDetil);
		
		/// <summary>
		///	Deletes a row from the DataSource.
		///		
		///		The Delete methods are related to the tbManifestDetil table.		
		///	The delete methods have the primary key columns as input.		
		/// </summary>	
		/// <remarks>
		/// Primary Key(s) <see cref="TbManifestDetilColumn.IdManifestDetil"/>.
		/// </remarks>		
		/// <param name="_idManifestDetil"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idManifestDetil)
		{
			// Passes no transaction manager, so the delete is not enlisted in any caller's
			// transaction.
			return Delete(null, _idManifestDetil);
		}	
				
		#endregion Delete Methods

		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the input key parameter.
		///     
		///     The Get methods are related to the tbManifestDetil table.
		/// 	The get methods require you to call it using
		///		the primary key object <see cref="TbManifestDetilKey"/> that wraps the key columns.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TbManifestDetil"/> class.</returns>
		public override TelbeVex.Entities.TbManifestDetil Get(TransactionManager transactionManager, TelbeVex.Entities.TbManifestDetilKey key, int start, int pageLength)
		{
			// Key lookups pass their paging arguments through unchanged to the primary-key
			// overload.
			return GetByIdManifestDetil(transactionManager, key.IdManifestDetil, start, pageLength);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the input key parameter.
		///     
		///     The Get methods are related to the tbManifestDetil table.
		/// 	The get methods are used to get records based on the primary key column.
		/// </summary>
		/// <remarks>
		/// Primary Key(s) <see cref="TbManifestDetilColumn.IdManifestDetil"/>.
		/// </remarks>
		/// <param name="_idManifestDetil"></param>
		/// <returns>Returns an instance of the <see cref="TbManifestDetil"/> class.</returns>
		public TelbeVex.Entities.TbManifestDetil GetByIdManifestDetil(string _idManifestDetil)
		{
			// The -1 is never read, because the out call always overwrites it, and the returned
			// count is then discarded.
			int count = -1;
			// Start 0 with int.MaxValue asks for every matching row, with no paging.
			return GetByIdManifestDetil(null,_idManifestDetil, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the input key parameter.
		///     
		///     The Get methods are related to the tbManifestDetil table.
		/// 	The get methods are used to get records based on the primary key column.
		/// </summary>
		/// <remarks>
		/// Primary Key(s) <see cref="TbManifestDetilColumn.IdManifestDetil"/>.
		/// </remarks>
		/// <param name="_idManifestDetil"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TbManifestDetil"/> class.</returns>
		public TelbeVex.Entities.TbManifestDetil GetByIdManifestDetil(string _idManifestDetil, int start, int pageLength)
		{
			// The total count from the out parameter is dropped; use the overload with count when
			// it is needed.
			int count = -1;
			return GetByIdManifestDetil(null, _idManifestDetil, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the input key parameter.
		///     
		///     The Get methods are related to the tbManifestDetil table.
		/// 	The get methods are used to get records based on the primary key column.
		/// </summary>
		/// <remarks>
		/// Primary Key(s) <see cref="TbManifestDetilColumn.IdManifestDetil"/>.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idManifestDetil"></param>
		/// <returns>Returns an instance of the <see cref="TbManifestDetil"/> class.</returns>
		public TelbeVex.Entities.TbManifestDetil GetByIdManifestDetil(TransactionManager transactionManager, string _idManifestDetil)
		{
			int count = -1;
			// Like the overload without a transaction, this reads every row and enlists the lookup
			// in the given transaction.
			return GetByIdManifestDetil(transactionManager,_idManifestDetil, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the input key parameter.
		///     
		///     The Get methods are related to the tbManifestDetil table.
		/// 	The get methods are used to get records based on the primary key column.
		/// </summary>
		/// <remarks>
		/// Primary Key(s) <see cref="TbManifestDetilColumn.IdManifestDetil"/>.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idManifestDetil"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TbManifestDetil"/> class.</returns>
		public TelbeVex.Entities.TbManifestDetil GetByIdManifestDetil(TransactionManager transactionManager, string _idManifestDetil, int start, int pageLength)
		{
			int count = -1;
			return GetByIdManifestDetil(transactionManager, _idManifestDetil, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the input key parameter.
		///     
		///     The Get methods are related to the tbManifestDetil table.
		/// 	The get methods are used to get records based on the primary key column.
		/// </summary>
		/// <remarks>
		/// Primary Key(s) <see cref="TbManifestDetilColumn.IdManifestDetil"/>.
		/// </remarks>
		/// <param name="_idManifestDetil"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="TbManifestDetil"/> class.</returns>
		public TelbeVex.Entities.TbManifestDetil GetByIdManifestDetil(string _idManifestDetil, int start, int pageLength, out int count)
		{
			// Forwards with no transaction manager; count is whatever the abstract overload
			// assigns.
			return GetByIdManifestDetil(null, _idManifestDetil, start, pageLength, out count);
		}
		
		#endregion
		
		#region Custom Methods	
		
		#region GetByIdManifestDetil
		
		/// <summary>
		/// 	Gets rows from the datasource based on the input key parameter.
		/// </summary>
		/// <remarks>
		/// Primary Key(s) <see cref="TbManifestDetilColumn.IdManifestDetil"/>.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idManifestDetil"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="TbManifestDetil"/> class.</returns>
		public abstract TelbeVex.Entities.TbManifestDetil GetByIdManifestDetil(TransactionManager transactionManager, string _idManifestDetil, int start, int pageLength, out int count);
						
		#endregion
		
		#endregion
		
		#region Helper Functions
		
		/// <summary>
		/// 	Fill a TList&lt;TbManifestDetil&gt; From a DataReader.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> instance to read from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <param name="start">Row number to start from.</param>
		/// <param name="pageLength">Number of rows.</param>
		/// <returns>A <see cref="TList&lt;TbManifestDetil&gt;"/> instance.</returns>
		public static TelbeVex.Entities.TList<TelbeVex.Entities.TbManifestDetil> Fill(IDataReader reader, TelbeVex.Entities.TList<TelbeVex.Entities.TbManifestDetil> rows, int start, int pageLength)
		{		
			// Provider settings are read once per call, not per row, so every row in one fill uses
			// the same factory, tracking and load policy.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			Type entityCreationFactoryType = currentProvider.EntityCreationalFactoryType;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skips the first start rows. If the reader runs out first, rows is returned with
				// only what it held on entry. For example, start 20 with pageLength 10 discards
				// rows 1–20 and reads rows 21–30.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			// The page stops at pageLength or at the end of the reader, whichever comes first.
			// With int.MaxValue it reads to the end.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
				
				string key = null;
				
				// create the object instance for the row
				TelbeVex.Entities.TbManifestDetil entity = null;

				if (useEntityFactory)
				{
					// The tracking key is the type name, a bar and the primary key, so an id of
					// "MD001" gives "TbManifestDetil|MD001". When the factory is off the key stays
					// null, and null is what EntityTrackingKey receives.
					key = new System.Text.StringBuilder("TbManifestDetil")
						.Append("|").Append((System.String)reader[((int)TbManifestDetilColumn.IdManifestDetil - 1)]).ToString();
					// With tracking on, a row whose key is already tracked comes back as the same
					// instance, which is why the fill condition below checks that instance's
					// EntityState.
					entity = EntityManager.LocateOrCreate<TelbeVex.Entities.TbManifestDetil>(
						key.ToString(), // EntityTrackingKey
						"TbManifestDetil",  //Creational Type
						entityCreationFactoryType, // Factory used to create entity instance 
						enableEntityTracking); // tracking enabled
				}
				else
					entity = new TelbeVex.Entities.TbManifestDetil();
				

				// A row is copied into the entity only when tracking is off, when the entity is
				// newly created (Added), when PreserveChanges meets an Unchanged entity, or when
				// DiscardChanges meets an entity that is not Unchanged. Any other tracked instance
				// keeps its in-memory values.
				if (!enableEntityTracking || 
						entity.EntityState == EntityState.Added ||
						(enableEntityTracking &&
						(

							(currentLoadPolicy == LoadPolicy.PreserveChanges && entity.EntityState == EntityState.Unchanged) ||
							(currentLoadPolicy == LoadPolicy.DiscardChanges && entity.EntityState != EntityState.Unchanged)
						)
					))
				{
					
					//suppress event notification
					entity.SuppressEntityEvents = true;
					// fill all the data from the reader for this row
					
					entity.IdManifestDetil = (System.String)reader[((int)TelbeVex.Entities.TbManifestDetilColumn.IdManifestDetil - 1)];
					// Records the key as loaded, kept apart from IdManifestDetil, which callers
					// may later change.
					entity.OriginalIdManifestDetil = entity.IdManifestDetil;
					entity.IdManifest = (reader.IsDBNull(((int)TbManifestDetilColumn.IdManifest - 1)))?null:(System.String)reader[((int)TbManifestDetilColumn.IdManifest - 1)];
					entity.IdTransaksi = (reader.IsDBNull(((int)TbManifestDetilColumn.IdTransaksi - 1)))?null:(System.String)reader[((int)TbManifestDetilColumn.IdTransaksi - 1)];
					entity.Nama = (reader.IsDBNull(((int)TbManifestDetilColumn.Nama - 1)))?null:(System.String)reader[((int)TbManifestDetilColumn.Nama - 1)];
					entity.AlamatJemput = (reader.IsDBNull(((int)TbManifestDetilColumn.AlamatJemput - 1)))?null:(System.String)reader[((int)TbManifestDetilColumn.AlamatJemput - 1)];
					entity.AlamatAntar = (reader.IsDBNull(((int)TbManifestDetilColumn.AlamatAntar - 1)))?null:(System.String)reader[((int)TbManifestDetilColumn.AlamatAntar - 1)];
					entity.NoHp = (reader.IsDBNull(((int)TbManifestDetilColumn.NoHp - 1)))?null:(System.String)reader[((int)TbManifestDetilColumn.NoHp - 1)];
					// Decimal columns test the boxed value rather than calling reader.IsDBNull.
					// The cast to decimal? unboxes, so the reader must return decimal here; a
					// double or int in this column throws InvalidCastException.
					entity.Jumlah = (System.Convert.IsDBNull(reader[((int)TbManifestDetilColumn.Jumlah - 1)]))?(decimal?)null:(System.Decimal?)reader[((int)TbManifestDetilColumn.Jumlah - 1)];
					entity.Harga = (System.Convert.IsDBNull(reader[((int)TbManifestDetilColumn.Harga - 1)]))?(decimal?)null:(System.Decimal?)reader[((int)TbManifestDetilColumn.Harga - 1)];
					entity.GajiSupir = (System.Convert.IsDBNull(reader[((int)TbManifestDetilColumn.GajiSupir - 1)]))?(decimal?)null:(System.Decimal?)reader[((int)TbManifestDetilColumn.GajiSupir - 1)];
					entity.Cabang = (reader.IsDBNull(((int)TbManifestDetilColumn.Cabang - 1)))?null:(System.String)reader[((int)TbManifestDetilColumn.Cabang - 1)];
					entity.Servise = (reader.IsDBNull(((int)TbManifestDetilColumn.Servise - 1)))?null:(System.String)reader[((int)TbManifestDetilColumn.Servise - 1)];
					entity.HargaService = (System.Convert.IsDBNull(reader[((int)TbManifestDetilColumn.HargaService - 1)]))?(decimal?)null:(System.Decimal?)reader[((int)TbManifestDetilColumn.HargaService - 1)];
					entity.EntityTrackingKey = key;
					
					// Sets the just-read values as the unchanged baseline so that loading is not
					// counted as an edit. It runs while events are still suppressed, before
					// notifications are turned back on.
					entity.AcceptChanges();
					//turn on entityevent notification for user defined entities
					entity.SuppressEntityEvents = false;
				}
				// The entity is added whether or not it was filled, so a tracked instance that the
				// load policy leaves alone still appears in the result with its current values.
				rows.Add(entity);
			}
			return rows;
		}
				
		/// <summary>
		/// Refreshes the <see cref="TbManifestDetil"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to read from.</param>
		/// <param name="entity"><see cref="TbManifestDetil"/> object to refresh.</param>
		/// <remarks>After fetching data from the datasource, this method is called in order to refresh the 
		/// contents of the object with the values of the newly fetched data.</remarks>
		public static void RefreshEntity(IDataReader reader, TelbeVex.Entities.TbManifestDetil entity)
		{
			// Only the first row is used. When the reader has no row the entity is left untouched,
			// and AcceptChanges is not called.
			if (!reader.Read()) return;
			
			entity.IdManifestDetil = (System.String)reader[((int)TelbeVex.Entities.TbManifestDetilColumn.IdManifestDetil - 1)];
			// This line reads the key by name while the line above reads it by ordinal, so both
			// must resolve to the same column.
			entity.OriginalIdManifestDetil = (System.String)reader["IDManifestDetil"];
			entity.IdManifest = (reader.IsDBNull(((int)TbManifestDetilColumn.IdManifest - 1)))?null:(System.String)reader[((int)TbManifestDetilColumn.IdManifest - 1)];
			entity.IdTransaksi = (reader.IsDBNull(((int)TbManifestDetilColumn.IdTransaksi - 1)))?null:(System.String)reader[((int)TbManifestDetilColumn.IdTransaksi - 1)];
			entity.Nama = (reader.IsDBNull(((int)TbManifestDetilColumn.Nama - 1)))?null:(System.String)reader[((int)TbManifestDetilColumn.Nama - 1)];
			entity.AlamatJemput = (reader.IsDBNull(((int)TbManifestDetilColumn.AlamatJemput - 1)))?null:(System.String)reader[((int)TbManifestDetilColumn.AlamatJemput - 1)];
			entity.AlamatAntar = (reader.IsDBNull(((int)TbManifestDetilColumn.AlamatAntar - 1)))?null:(System.String)reader[((int)TbManifestDetilColumn.AlamatAntar - 1)];
			entity.NoHp = (reader.IsDBNull(((int)TbManifestDetilColumn.NoHp - 1)))?null:(System.String)reader[((int)TbManifestDetilColumn.NoHp - 1)];
			entity.Jumlah = (System.Convert.IsDBNull(reader[((int)TbManifestDetilColumn.Jumlah - 1)]))?(decimal?)null:(System.Decimal?)reader[((int)TbManifestDetilColumn.Jumlah - 1)];
			entity.Harga = (System.Convert.IsDBNull(reader[((int)TbManifestDetilColumn.Harga - 1)]))?(decimal?)null:(System.Decimal?)reader[((int)TbManifestDetilColumn.Harga - 1)];
			entity.GajiSupir = (System.Convert.IsDBNull(reader[((int)TbManifestDetilColumn.GajiSupir - 1)]))?(decimal?)null:(System.Decimal?)reader[((int)TbManifestDetilColumn.GajiSupir - 1)];
			entity.Cabang = (reader.IsDBNull(((int)TbManifestDetilColumn.Cabang - 1)))?null:(System.String)reader[((int)TbManifestDetilColumn.Cabang - 1)];
			entity.Servise = (reader.IsDBNull(((int)TbManifestDetilColumn.Servise - 1)))?null:(System.String)reader[((int)TbManifestDetilColumn.Servise - 1)];
			entity.HargaService = (System.Convert.IsDBNull(reader[((int)TbManifestDetilColumn.HargaService - 1)]))?(decimal?)null:(System.Decimal?)reader[((int)TbManifestDetilColumn.HargaService - 1)];
			// Marks the refreshed values as the unchanged baseline. EntityTrackingKey is not set
			// here, unlike in Fill.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TbManifestDetil"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance to read from.</param>
		/// <param name="entity"><see cref="TbManifestDetil"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, TelbeVex.Entities.TbManifestDetil entity)
		{
			// Only the first row of the first table is read. An empty table throws
			// IndexOutOfRangeException, and a DataSet with no tables fails the same way.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are looked up by name, so each name below must match the DataSet column
			// exactly. A missing column throws ArgumentException.
			entity.IdManifestDetil = (System.String)dataRow["IDManifestDetil"];
			entity.OriginalIdManifestDetil = (System.String)dataRow["IDManifestDetil"];
			entity.IdManifest = Convert.IsDBNull(dataRow["IDManifest"]) ? null : (System.String)dataRow["IDManifest"];
			entity.IdTransaksi = Convert.IsDBNull(dataRow["IDTransaksi"]) ? null : (System.String)dataRow["IDTransaksi"];
			entity.Nama = Convert.IsDBNull(dataRow["Nama"]) ? null : (System.String)dataRow["Nama"];
			entity.AlamatJemput = Convert.IsDBNull(dataRow["Alamat_Jemput"]) ? null : (System.String)dataRow["Alamat_Jemput"];
			entity.AlamatAntar = Convert.IsDBNull(dataRow["Alamat_Antar"]) ? null : (System.String)dataRow["Alamat_Antar"];
			entity.NoHp = Convert.IsDBNull(dataRow["No_HP"]) ? null : (System.String)dataRow["No_HP"];
			// The cast unboxes, so these columns must hold decimal values in the DataSet.
			entity.Jumlah = Convert.IsDBNull(dataRow["Jumlah"]) ? (decimal?)null : (System.Decimal?)dataRow["Jumlah"];
			entity.Harga = Convert.IsDBNull(dataRow["Harga"]) ? (decimal?)null : (System.Decimal?)dataRow["Harga"];
			entity.GajiSupir = Convert.IsDBNull(dataRow["GajiSupir"]) ? (decimal?)null : (System.Decimal?)dataRow["GajiSupir"];
			entity.Cabang = Convert.IsDBNull(dataRow["Cabang"]) ? null : (System.String)dataRow["Cabang"];
			entity.Servise = Convert.IsDBNull(dataRow["Servise"]) ? null : (System.String)dataRow["Servise"];
			entity.HargaService = Convert.IsDBNull(dataRow["HargaService"]) ? (decimal?)null : (System.Decimal?)dataRow["HargaService"];
			entity.AcceptChanges();
		}		
		
		#endregion Helper Functions
		
		#region DeepLoad Methods
		
		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the <see cref="IEntity"/> object and (optionally) its child object properties only N Levels Deep 
		/// based on the <see cref="DeepLoadType"/>.
		///
		/// Deep Loading with exclusions uses the concept of <see cref="DeepLoadType"/> to specify what items to include 
		/// for Deep Loading. 
		/// <para>
		/// Pass in the <see cref="DeepLoadType"/> enum with a list of Type arrays to include for DeepLoad.
		/// Use the DeepLoadItemHelper class for easy management of Type arrays.
		/// </para>
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A 'parent' instance of <see cref="TbManifestDetil"/> for deep loading.</param>
		/// <param name="deep">Boolean. If TRUE, load all the composite properties for this object only.</param>
		/// <param name="deepLoadType">Type <see cref="DeepLoadType"/> used to load the entire object graph with explicit exclusion.</param>
		/// <param name="childTypes">
		/// <see cref="Type"/> Array of Types to include in the Deep Load.
		/// Only Type objects in this array will be loaded.
		/// Use the <see cref="DeepLoadItemHelper"/> class for ease of adding and removing loaded items.
		/// </param>	
		/// <param name="innerList">A 'hashtable' of child types already loaded in this graph.</param>
		public override void DeepLoad(TransactionManager transactionManager, TelbeVex.Entities.TbManifestDetil entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			//check if the entity is null
			if (entity == null)
				return;
						
			#region Composite Parent Properties

			// There are no Parent Properties to Load

			#endregion
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();			

			// Call Deep Load Method for each property in collection
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[]) pair.Value);

			// No child properties exist for this type, so the handler dictionary stays empty and
			// the loop above does nothing.
			deepHandles = null;
		}		
		#endregion 
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the TbManifestDetil object with criteria based of the child 
		/// Type property array and Property array.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the <see cref="IEntity"/> object and all of its property collections at once.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A 'parent' instance of <see cref="TbManifestDetil"/> for deep loading.</param>
		/// <param name="deepSaveType">Type <see cref="DeepSaveType"/> used to Save the entire object graph with criteria.</param>
		/// <param name="childTypes">
		/// <see cref="System.Type"/> Array of Types for which its items will be saved.
		/// Use the <see cref="DeepSaveItemHelper"/> class for ease of adding and removing type arrays.
		/// </param>	
		/// <returns><b>true</b> if object is saved, <b>false</b> if the entity is null.</returns>	
		public override bool DeepSave(TransactionManager transactionManager, TelbeVex.Entities.TbManifestDetil entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is the only case that returns false.
			if(entity == null)
				return false;
			
			// A live entity is saved before any child handlers run, and a deleted one only after
			// them. The order means dependants are dealt with before the row itself is removed.
			// Since this type registers no child handlers, exactly one Save runs.
			if(!entity.IsDeleted)
			Save(transactionManager, entity);
			
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
	
			// Call Deep Save Method for each property in collection
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[]) pair.Value);
			
			if(entity.IsDeleted)
			Save(transactionManager, entity);
			
			deepHandles = null;
			
			// Returns true for any non-null entity; the outcome of Save is not examined.
			return true;
		}
		#endregion
	} // end class
} // end namespace
#endregion
