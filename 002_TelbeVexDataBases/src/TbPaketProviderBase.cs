using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using TelbeVex.Entities;
using TelbeVex.Data;
using TelbeVex.Data.Bases;

namespace TelbeVex.Data.Bases
{	
	///<summary>
	/// This class is an abstract class that provides the data access mechanism for the 'TbPaket' table.
	///</summary>
	public abstract class TbPaketProviderBaseCore : EntityProviderBase<TelbeVex.Entities.TbPaket, TelbeVex.Entities.TbPaketKey>
	{		
		#region Delete Methods

		/// <summary>
		/// 	Deletes the row identified by the given key from the 'TbPaket' table.
		/// </summary>
		/// <param name="transactionManager">The transaction to run the delete in, or null.</param>
		/// <param name="key">The key of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, TelbeVex.Entities.TbPaketKey key)
		{
			return Delete(transactionManager, key.IdTrx);
		}

		#endregion

		#region Get Methods

		/// <summary>
		/// 	Gets the row identified by the given key.
		/// </summary>
		/// <param name="transactionManager">The transaction to run the query in, or null.</param>
		/// <param name="key">The key of the row to get.</param>
		/// <param name="start">Index of the first row to return.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>The entity if found, otherwise null.</returns>
		public override TelbeVex.Entities.TbPaket Get(TransactionManager transactionManager, TelbeVex.Entities.TbPaketKey key, int start, int pageLength)
		{
			return GetByIdTrx(transactionManager, key.IdTrx, start, pageLength);
		}

		#endregion

		#region Get By Index Functions
		
		/// <summary>
		/// 	Deletes a row from the 'TbPaket' table.
		/// </summary>
		/// <param name="_idTrx"></param>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>		
		public  bool Delete(System.String _idTrx)
		{
			return Delete(null, _idTrx);
		}
		
		/// <summary>
		/// 	Deletes a row from the 'TbPaket' table.
		/// </summary>
		/// <param name="_idTrx"></param>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>		
		public abstract bool Delete(TransactionManager transactionManager, System.String _idTrx);
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key(s).
		/// </summary>
		/// <remarks>
		/// Select based on primary key(s)
		/// </remarks>
		/// <returns>The entity if found, otherwise null.</returns>		
		public TelbeVex.Entities.TbPaket GetByIdTrx(System.String _idTrx)
		{
			int count = -1;
			return GetByIdTrx(_idTrx, 0, System.Int32.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key(s).
		/// </summary>
		/// <remarks>
		/// GetBy from Index field
		/// </remarks>
		/// <returns>The entity if found, otherwise null.</returns>		
		public TelbeVex.Entities.TbPaket GetByIdTrx(System.String _idTrx, int start, int pageLength)
		{
			int count = -1;
			return GetByIdTrx(null, _idTrx, start, pageLength, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key(s).
		/// </summary>
		/// <remarks>
		/// Select based on primary key(s)
		/// </remarks>
		/// <returns>The entity if found, otherwise null.</returns>		
		public TelbeVex.Entities.TbPaket GetByIdTrx(TransactionManager transactionManager, System.String _idTrx)
		{
			int count = -1;
			return GetByIdTrx(transactionManager, _idTrx, 0, System.Int32.MaxValue, out count);		
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key(s).
		/// </summary>
		/// <remarks>
		/// GetBy from Index field
		/// </remarks>
		/// <returns>The entity if found, otherwise null.</returns>		
		public TelbeVex.Entities.TbPaket GetByIdTrx(TransactionManager transactionManager, System.String _idTrx, int start, int pageLength)
		{
			int count = -1;
			return GetByIdTrx(transactionManager, _idTrx, start, pageLength, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key(s).
		/// </summary>
		/// <remarks>
		/// GetBy from Index field
		/// </remarks>
		/// <returns>The entity if found, otherwise null.</returns>		
		public TelbeVex.Entities.TbPaket GetByIdTrx(System.String _idTrx, int start, int pageLength, out int count)
		{
			return GetByIdTrx(null, _idTrx, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key(s).
		/// </summary>
		/// <remarks>
		/// GetBy from Index field
		/// </remarks>
		/// <returns>The entity if found, otherwise null.</returns>		
		public abstract TelbeVex.Entities.TbPaket GetByIdTrx(TransactionManager transactionManager, System.String _idTrx, int start, int pageLength, out int count);
		
		#endregion "Get By Index Functions"
	
		#region Custom Methods
		
		/// <summary>
		/// Fill a TList&lt;TbPaket&gt; From a DataReader
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="rows"></param>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <returns></returns>
		public static TelbeVex.Entities.TList<TelbeVex.Entities.TbPaket> Fill(IDataReader reader, TelbeVex.Entities.TList<TelbeVex.Entities.TbPaket> rows, int start, int pageLength)
		{
			// Provider settings are read once per call so every row on the page follows the same
			// factory, tracking and load-policy rules.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			Type entityCreationFactoryType = currentProvider.EntityCreationalFactoryType;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Skipped rows are consumed from the reader but never materialised; if the reader
				// runs out before start, the list comes back unchanged.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			// Rows are appended to the caller's list, so anything already in it is kept. With
			// start 20 and pageLength 10, rows 21 to 30 are read and the reader is left on row 30.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
				
				string key = null;
				
				TelbeVex.Entities.TbPaket c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name, a bar and the IdTrx value, so a row with
					// IdTrx "A1" gets "TbPaket|A1". Equal ids map to the same tracked instance.
					key = new System.Text.StringBuilder("TbPaket")
					.Append("|").Append((System.String)reader[((int)TbPaketColumn.IdTrx - 1)]).ToString();
					c = EntityManager.LocateOrCreate<TelbeVex.Entities.TbPaket>(
					key.ToString(), // EntityTrackingKey
					"TbPaket",  //Creational Type
					entityCreationFactoryType, // Factory used to create entity
					enableEntityTracking); // Track this entity?
				}
				else
				{
					// Without the entity factory, key stays null, so the entity gets a null
					// EntityTrackingKey.
					c = new TelbeVex.Entities.TbPaket();
				}
				
				// Columns are copied over the entity only when tracking is off, when it is new, or
				// when the load policy allows it. Under PreserveChanges an edited tracked entity
				// keeps its edits; under DiscardChanges an unchanged one is left as it is. Either
				// way the entity is still added to the list.
				if (!enableEntityTracking ||
				(enableEntityTracking && c.EntityState == EntityState.Added) ||
				(enableEntityTracking && ((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) || (currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged))))
				{
					// Events are suppressed while the fields are assigned, so loading does not
					// raise change notifications. They are turned back on after AcceptChanges.
					c.SuppressEntityEvents = true;
					// Ordinals are the column enum value minus one, so the enum is 1-based and
					// must follow the reader's column order. IdTrx is cast without a null check,
					// so a DBNull key throws.
					c.IdTrx = (System.String)reader[((int)TbPaketColumn.IdTrx - 1)];
					// The original key is set to the loaded key so that a later key change can
					// still find the stored row.
					c.OriginalIdTrx = c.IdTrx;
					c.Tgl = (reader.IsDBNull(((int)TbPaketColumn.Tgl - 1)))?null:(System.DateTime?)reader[((int)TbPaketColumn.Tgl - 1)];
					c.NoResi = (reader.IsDBNull(((int)TbPaketColumn.NoResi - 1)))?null:(System.String)reader[((int)TbPaketColumn.NoResi - 1)];
					c.NamaPengirim = (reader.IsDBNull(((int)TbPaketColumn.NamaPengirim - 1)))?null:(System.String)reader[((int)TbPaketColumn.NamaPengirim - 1)];
					c.AlamatPengirim = (reader.IsDBNull(((int)TbPaketColumn.AlamatPengirim - 1)))?null:(System.String)reader[((int)TbPaketColumn.AlamatPengirim - 1)];
					c.NoHppengirim = (reader.IsDBNull(((int)TbPaketColumn.NoHppengirim - 1)))?null:(System.String)reader[((int)TbPaketColumn.NoHppengirim - 1)];
					c.NamaPenerima = (reader.IsDBNull(((int)TbPaketColumn.NamaPenerima - 1)))?null:(System.String)reader[((int)TbPaketColumn.NamaPenerima - 1)];
					c.AlamatPenerima = (reader.IsDBNull(((int)TbPaketColumn.AlamatPenerima - 1)))?null:(System.String)reader[((int)TbPaketColumn.AlamatPenerima - 1)];
					c.NoHpPenerima = (reader.IsDBNull(((int)TbPaketColumn.NoHpPenerima - 1)))?null:(System.String)reader[((int)TbPaketColumn.NoHpPenerima - 1)];
					c.Asal = (reader.IsDBNull(((int)TbPaketColumn.Asal - 1)))?null:(System.String)reader[((int)TbPaketColumn.Asal - 1)];
					c.Tujuan = (reader.IsDBNull(((int)TbPaketColumn.Tujuan - 1)))?null:(System.String)reader[((int)TbPaketColumn.Tujuan - 1)];
					c.Harga = (reader.IsDBNull(((int)TbPaketColumn.Harga - 1)))?null:(System.Decimal?)reader[((int)TbPaketColumn.Harga - 1)];
					c.Jumlah = (reader.IsDBNull(((int)TbPaketColumn.Jumlah - 1)))?null:(System.Decimal?)reader[((int)TbPaketColumn.Jumlah - 1)];
					c.Komisi = (reader.IsDBNull(((int)TbPaketColumn.Komisi - 1)))?null:(System.Decimal?)reader[((int)TbPaketColumn.Komisi - 1)];
					c.Sisa = (reader.IsDBNull(((int)TbPaketColumn.Sisa - 1)))?null:(System.Decimal?)reader[((int)TbPaketColumn.Sisa - 1)];
					c.EntityTrackingKey = key;
					// AcceptChanges marks the freshly loaded values as unchanged, so the entity
					// does not appear modified after loading.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				rows.Add(c);
			}
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="TelbeVex.Entities.TbPaket"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, TelbeVex.Entities.TbPaket entity)
		{
			// If the reader has no row, the entity is left untouched and nothing reports it.
			if (!reader.Read())
				return;
			
			entity.IdTrx = (System.String)reader[((int)TbPaketColumn.IdTrx - 1)];
			// The original key is read by column name here, while the other fields are read by
			// ordinal, so both the "IDTrx" name and the enum order must match the result.
			entity.OriginalIdTrx = (System.String)reader["IDTrx"];
			entity.Tgl = (reader.IsDBNull(((int)TbPaketColumn.Tgl - 1)))?null:(System.DateTime?)reader[((int)TbPaketColumn.Tgl - 1)];
			entity.NoResi = (reader.IsDBNull(((int)TbPaketColumn.NoResi - 1)))?null:(System.String)reader[((int)TbPaketColumn.NoResi - 1)];
			entity.NamaPengirim = (reader.IsDBNull(((int)TbPaketColumn.NamaPengirim - 1)))?null:(System.String)reader[((int)TbPaketColumn.NamaPengirim - 1)];
			entity.AlamatPengirim = (reader.IsDBNull(((int)TbPaketColumn.AlamatPengirim - 1)))?null:(System.String)reader[((int)TbPaketColumn.AlamatPengirim - 1)];
			entity.NoHppengirim = (reader.IsDBNull(((int)TbPaketColumn.NoHppengirim - 1)))?null:(System.String)reader[((int)TbPaketColumn.NoHppengirim - 1)];
			entity.NamaPenerima = (reader.IsDBNull(((int)TbPaketColumn.NamaPenerima - 1)))?null:(System.String)reader[((int)TbPaketColumn.NamaPenerima - 1)];
			entity.AlamatPenerima = (reader.IsDBNull(((int)TbPaketColumn.AlamatPenerima - 1)))?null:(System.String)reader[((int)TbPaketColumn.AlamatPenerima - 1)];
			entity.NoHpPenerima = (reader.IsDBNull(((int)TbPaketColumn.NoHpPenerima - 1)))?null:(System.String)reader[((int)TbPaketColumn.NoHpPenerima - 1)];
			entity.Asal = (reader.IsDBNull(((int)TbPaketColumn.Asal - 1)))?null:(System.String)reader[((int)TbPaketColumn.Asal - 1)];
			entity.Tujuan = (reader.IsDBNull(((int)TbPaketColumn.Tujuan - 1)))?null:(System.String)reader[((int)TbPaketColumn.Tujuan - 1)];
			entity.Harga = (reader.IsDBNull(((int)TbPaketColumn.Harga - 1)))?null:(System.Decimal?)reader[((int)TbPaketColumn.Harga - 1)];
			entity.Jumlah = (reader.IsDBNull(((int)TbPaketColumn.Jumlah - 1)))?null:(System.Decimal?)reader[((int)TbPaketColumn.Jumlah - 1)];
			entity.Komisi = (reader.IsDBNull(((int)TbPaketColumn.Komisi - 1)))?null:(System.Decimal?)reader[((int)TbPaketColumn.Komisi - 1)];
			entity.Sisa = (reader.IsDBNull(((int)TbPaketColumn.Sisa - 1)))?null:(System.Decimal?)reader[((int)TbPaketColumn.Sisa - 1)];
			// Refreshed values become the unchanged baseline, and any pending edits on the entity
			// are dropped.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TelbeVex.Entities.TbPaket"/> object from the <see cref="DataSet"/>.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, TelbeVex.Entities.TbPaket entity)
		{
			// Only the first row of the first table is used. An empty dataset throws instead of
			// returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are read by name, so these spellings, including the lower-case ones, must
			// match the result set exactly.
			entity.IdTrx = (System.String)dataRow["IDTrx"];
			entity.OriginalIdTrx = (System.String)dataRow["IDTrx"];
			entity.Tgl = (Convert.IsDBNull(dataRow["tgl"]))?null:(System.DateTime?)dataRow["tgl"];
			entity.NoResi = (Convert.IsDBNull(dataRow["NoResi"]))?null:(System.String)dataRow["NoResi"];
			entity.NamaPengirim = (Convert.IsDBNull(dataRow["NamaPengirim"]))?null:(System.String)dataRow["NamaPengirim"];
			entity.AlamatPengirim = (Convert.IsDBNull(dataRow["AlamatPengirim"]))?null:(System.String)dataRow["AlamatPengirim"];
			entity.NoHppengirim = (Convert.IsDBNull(dataRow["NoHppengirim"]))?null:(System.String)dataRow["NoHppengirim"];
			entity.NamaPenerima = (Convert.IsDBNull(dataRow["NamaPenerima"]))?null:(System.String)dataRow["NamaPenerima"];
			entity.AlamatPenerima = (Convert.IsDBNull(dataRow["AlamatPenerima"]))?null:(System.String)dataRow["AlamatPenerima"];
			entity.NoHpPenerima = (Convert.IsDBNull(dataRow["NoHpPenerima"]))?null:(System.String)dataRow["NoHpPenerima"];
			entity.Asal = (Convert.IsDBNull(dataRow["asal"]))?null:(System.String)dataRow["asal"];
			entity.Tujuan = (Convert.IsDBNull(dataRow["tujuan"]))?null:(System.String)dataRow["tujuan"];
			entity.Harga = (Convert.IsDBNull(dataRow["harga"]))?null:(System.Decimal?)dataRow["harga"];
			entity.Jumlah = (Convert.IsDBNull(dataRow["jumlah"]))?null:(System.Decimal?)dataRow["jumlah"];
			entity.Komisi = (Convert.IsDBNull(dataRow["komisi"]))?null:(System.Decimal?)dataRow["komisi"];
			entity.Sisa = (Convert.IsDBNull(dataRow["sisa"]))?null:(System.Decimal?)dataRow["sisa"];
			entity.AcceptChanges();
		}
		
		
		#endregion
		
		#region DeepLoad Methods
		
		
				
		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep
		///</summary>
		public  override void DeepLoad(TransactionManager transactionManager, TelbeVex.Entities.TbPaket entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored. The deepHandles dictionary is never filled, so this method
			// loads no children.
			if (entity == null)
				return;
			
			#region Custom Deep Loaded Properties
			
			// custom properties are listed below		
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();
			
			foreach ( KeyValuePair<Delegate, object> pair in deepHandles.Values )
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			
			// clean up
			deepHandles = null;

			#endregion
		}
				
		///<summary>
		/// Deep Save the entire object graph of the TelbeVex.Entities.TbPaket object with criteria based of the child 
		/// type property array and DeepSaveType.
		///</summary>
		/// <returns>Returns true if save was successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, TelbeVex.Entities.TbPaket entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			// Save runs before the child handlers when the entity is not being deleted, so a
			// parent row exists before any child that refers to it.
			if (entity.IsDeleted == false) Save(transactionManager, entity);

			#region Custom Deep Save Properties

			// custom properties are listed below
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();

			foreach ( KeyValuePair<Delegate, object> pair in deepHandles.Values )
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			
			// clean up
			deepHandles = null;

			#endregion
			
			// A deleted entity is saved after the child handlers, so children are removed before
			// the parent row. The method returns true whatever Save does.
			if (entity.IsDeleted == true) Save(transactionManager, entity);
			return true;
		}		
		
		#endregion
	}	

	///<summary>
	/// Provides the data access mechanism for the 'TbPaket' table; concrete providers derive from this class.
	///</summary>
	public abstract class TbPaketProviderBase : TbPaketProviderBaseCore
	{
	}
}
