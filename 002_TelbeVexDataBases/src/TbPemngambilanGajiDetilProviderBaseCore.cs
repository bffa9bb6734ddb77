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
	/// This class is an abstract class that provides the data access mechanism for the 'TbPemngambilanGajiDetil' table.
	///</summary>
	public abstract class TbPemngambilanGajiDetilProviderBaseCore : EntityProviderBase<TelbeVex.Entities.TbPemngambilanGajiDetil, TelbeVex.Entities.TbPemngambilanGajiDetilKey>
	{		
		#region Delete Methods

		/// <summary>
		/// 	Deletes the row identified by the given key from the 'TbPemngambilanGajiDetil' table.
		/// </summary>
		/// <param name="transactionManager">The transaction to run the delete in, or null.</param>
		/// <param name="key">The key of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, TelbeVex.Entities.TbPemngambilanGajiDetilKey key)
		{
			return Delete(transactionManager, key.IdPembayaranGajiDetil);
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
		public override TelbeVex.Entities.TbPemngambilanGajiDetil Get(TransactionManager transactionManager, TelbeVex.Entities.TbPemngambilanGajiDetilKey key, int start, int pageLength)
		{
			return GetByIdPembayaranGajiDetil(transactionManager, key.IdPembayaranGajiDetil, start, pageLength);
		}

		#endregion

		#region Get By Index Functions
		
		/// <summary>
		/// 	Deletes a row from the 'TbPemngambilanGajiDetil' table.
		/// </summary>
		/// <param name="_idPembayaranGajiDetil"></param>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>		
		public  bool Delete(System.String _idPembayaranGajiDetil)
		{
			return Delete(null, _idPembayaranGajiDetil);
		}
		
		/// <summary>
		/// 	Deletes a row from the 'TbPemngambilanGajiDetil' table.
		/// </summary>
		/// <param name="_idPembayaranGajiDetil"></param>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>		
		public abstract bool Delete(TransactionManager transactionManager, System.String _idPembayaranGajiDetil);
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key(s).
		/// </summary>
		/// <remarks>
		/// Select based on primary key(s)
		/// </remarks>
		/// <returns>The entity if found, otherwise null.</returns>		
		public TelbeVex.Entities.TbPemngambilanGajiDetil GetByIdPembayaranGajiDetil(System.String _idPembayaranGajiDetil)
		{
			int count = -1;
			return GetByIdPembayaranGajiDetil(_idPembayaranGajiDetil, 0, System.Int32.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key(s).
		/// </summary>
		/// <remarks>
		/// GetBy from Index field
		/// </remarks>
		/// <returns>The entity if found, otherwise null.</returns>		
		public TelbeVex.Entities.TbPemngambilanGajiDetil GetByIdPembayaranGajiDetil(System.String _idPembayaranGajiDetil, int start, int pageLength)
		{
			int count = -1;
			return GetByIdPembayaranGajiDetil(null, _idPembayaranGajiDetil, start, pageLength, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key(s).
		/// </summary>
		/// <remarks>
		/// Select based on primary key(s)
		/// </remarks>
		/// <returns>The entity if found, otherwise null.</returns>		
		public TelbeVex.Entities.TbPemngambilanGajiDetil GetByIdPembayaranGajiDetil(TransactionManager transactionManager, System.String _idPembayaranGajiDetil)
		{
			int count = -1;
			return GetByIdPembayaranGajiDetil(transactionManager, _idPembayaranGajiDetil, 0, System.Int32.MaxValue, out count);		
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key(s).
		/// </summary>
		/// <remarks>
		/// GetBy from Index field
		/// </remarks>
		/// <returns>The entity if found, otherwise null.</returns>		
		public TelbeVex.Entities.TbPemngambilanGajiDetil GetByIdPembayaranGajiDetil(TransactionManager transactionManager, System.String _idPembayaranGajiDetil, int start, int pageLength)
		{
			int count = -1;
			return GetByIdPembayaranGajiDetil(transactionManager, _idPembayaranGajiDetil, start, pageLength, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key(s).
		/// </summary>
		/// <remarks>
		/// GetBy from Index field
		/// </remarks>
		/// <returns>The entity if found, otherwise null.</returns>		
		public TelbeVex.Entities.TbPemngambilanGajiDetil GetByIdPembayaranGajiDetil(System.String _idPembayaranGajiDetil, int start, int pageLength, out int count)
		{
			return GetByIdPembayaranGajiDetil(null, _idPembayaranGajiDetil, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key(s).
		/// </summary>
		/// <remarks>
		/// GetBy from Index field
		/// </remarks>
		/// <returns>The entity if found, otherwise null.</returns>		
		public abstract TelbeVex.Entities.TbPemngambilanGajiDetil GetByIdPembayaranGajiDetil(TransactionManager transactionManager, System.String _idPembayaranGajiDetil, int start, int pageLength, out int count);
		
		#endregion "Get By Index Functions"
	
		#region Custom Methods
		
		/// <summary>
		/// Fill a TList&lt;TbPemngambilanGajiDetil&gt; From a DataReader
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="rows"></param>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <returns></returns>
		public static TelbeVex.Entities.TList<TelbeVex.Entities.TbPemngambilanGajiDetil> Fill(IDataReader reader, TelbeVex.Entities.TList<TelbeVex.Entities.TbPemngambilanGajiDetil> rows, int start, int pageLength)
		{
			// Provider settings are read once per call, so all rows on the page follow the same
			// factory, tracking and load-policy rules.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			Type entityCreationFactoryType = currentProvider.EntityCreationalFactoryType;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Rows before start are consumed from the reader but never built into entities; if
				// the reader runs short, the list is returned unchanged.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			// Rows are appended to the caller's list. With start 0 and pageLength Int32.MaxValue,
			// every remaining row is read.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
				
				string key = null;
				
				TelbeVex.Entities.TbPemngambilanGajiDetil c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name, a bar and the detail id, so id "D7" gives
					// "TbPemngambilanGajiDetil|D7". Equal ids share one tracked instance.
					key = new System.Text.StringBuilder("TbPemngambilanGajiDetil")
					.Append("|").Append((System.String)reader[((int)TbPemngambilanGajiDetilColumn.IdPembayaranGajiDetil - 1)]).ToString();
					c = EntityManager.LocateOrCreate<TelbeVex.Entities.TbPemngambilanGajiDetil>(
					key.ToString(), // EntityTrackingKey
					"TbPemngambilanGajiDetil",  //Creational Type
					entityCreationFactoryType, // Factory used to create entity
					enableEntityTracking); // Track this entity?
				}
				else
				{
					c = new TelbeVex.Entities.TbPemngambilanGajiDetil();
				}
				
				// Fields are overwritten only when tracking is off, when the entity is new, or
				// when the load policy allows it. Under PreserveChanges an edited tracked entity
				// keeps its edits. Either way the entity is still added to the list.
				if (!enableEntityTracking ||
				(enableEntityTracking && c.EntityState == EntityState.Added) ||
				(enableEntityTracking && ((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) || (currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged))))
				{
					// Events are suppressed while fields are assigned, and AcceptChanges then
					// makes these values the unchanged baseline.
					c.SuppressEntityEvents = true;
					// The reader gives a DBNull IdPembayaranGaji as null; the key
					// IdPembayaranGajiDetil is cast without a null check and throws on DBNull.
					c.IdPembayaranGaji = (reader.IsDBNull(((int)TbPemngambilanGajiDetilColumn.IdPembayaranGaji - 1)))?null:(System.String)reader[((int)TbPemngambilanGajiDetilColumn.IdPembayaranGaji - 1)];
					c.IdPembayaranGajiDetil = (System.String)reader[((int)TbPemngambilanGajiDetilColumn.IdPembayaranGajiDetil - 1)];
					c.OriginalIdPembayaranGajiDetil = c.IdPembayaranGajiDetil;
					// NoUrut is unboxed as Int32, so the column must be a 32-bit integer; a
					// different numeric type throws an InvalidCastException.
					c.NoUrut = (reader.IsDBNull(((int)TbPemngambilanGajiDetilColumn.NoUrut - 1)))?null:(System.Int32?)reader[((int)TbPemngambilanGajiDetilColumn.NoUrut - 1)];
					c.Jenis = (reader.IsDBNull(((int)TbPemngambilanGajiDetilColumn.Jenis - 1)))?null:(System.String)reader[((int)TbPemngambilanGajiDetilColumn.Jenis - 1)];
					c.Keterangan = (reader.IsDBNull(((int)TbPemngambilanGajiDetilColumn.Keterangan - 1)))?null:(System.String)reader[((int)TbPemngambilanGajiDetilColumn.Keterangan - 1)];
					c.Debet = (reader.IsDBNull(((int)TbPemngambilanGajiDetilColumn.Debet - 1)))?null:(System.Decimal?)reader[((int)TbPemngambilanGajiDetilColumn.Debet - 1)];
					c.Kredit = (reader.IsDBNull(((int)TbPemngambilanGajiDetilColumn.Kredit - 1)))?null:(System.Decimal?)reader[((int)TbPemngambilanGajiDetilColumn.Kredit - 1)];
					c.EntityTrackingKey = key;
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				rows.Add(c);
			}
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="TelbeVex.Entities.TbPemngambilanGajiDetil"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, TelbeVex.Entities.TbPemngambilanGajiDetil entity)
		{
			// With no row to read, the entity keeps its current values.
			if (!reader.Read())
				return;
			
			entity.IdPembayaranGaji = (reader.IsDBNull(((int)TbPemngambilanGajiDetilColumn.IdPembayaranGaji - 1)))?null:(System.String)reader[((int)TbPemngambilanGajiDetilColumn.IdPembayaranGaji - 1)];
			entity.IdPembayaranGajiDetil = (System.String)reader[((int)TbPemngambilanGajiDetilColumn.IdPembayaranGajiDetil - 1)];
			// The original key is read by column name, while the other fields are read by ordinal,
			// so both must agree with the result set.
			entity.OriginalIdPembayaranGajiDetil = (System.String)reader["IDPembayaranGajiDetil"];
			entity.NoUrut = (reader.IsDBNull(((int)TbPemngambilanGajiDetilColumn.NoUrut - 1)))?null:(System.Int32?)reader[((int)TbPemngambilanGajiDetilColumn.NoUrut - 1)];
			entity.Jenis = (reader.IsDBNull(((int)TbPemngambilanGajiDetilColumn.Jenis - 1)))?null:(System.String)reader[((int)TbPemngambilanGajiDetilColumn.Jenis - 1)];
			entity.Keterangan = (reader.IsDBNull(((int)TbPemngambilanGajiDetilColumn.Keterangan - 1)))?null:(System.String)reader[((int)TbPemngambilanGajiDetilColumn.Keterangan - 1)];
			entity.Debet = (reader.IsDBNull(((int)TbPemngambilanGajiDetilColumn.Debet - 1)))?null:(System.Decimal?)reader[((int)TbPemngambilanGajiDetilColumn.Debet - 1)];
			entity.Kredit = (reader.IsDBNull(((int)TbPemngambilanGajiDetilColumn.Kredit - 1)))?null:(System.Decimal?)reader[((int)TbPemngambilanGajiDetilColumn.Kredit - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TelbeVex.Entities.TbPemngambilanGajiDetil"/> object from the <see cref="DataSet"/>.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, TelbeVex.Entities.TbPemngambilanGajiDetil entity)
		{
			// Only the first row of the first table is read. An empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdPembayaranGaji = (Convert.IsDBNull(dataRow["IDPembayaranGaji"]))?null:(System.String)dataRow["IDPembayaranGaji"];
			entity.IdPembayaranGajiDetil = (System.String)dataRow["IDPembayaranGajiDetil"];
			entity.OriginalIdPembayaranGajiDetil = (System.String)dataRow["IDPembayaranGajiDetil"];
			entity.NoUrut = (Convert.IsDBNull(dataRow["NoUrut"]))?null:(System.Int32?)dataRow["NoUrut"];
			entity.Jenis = (Convert.IsDBNull(dataRow["Jenis"]))?null:(System.String)dataRow["Jenis"];
			entity.Keterangan = (Convert.IsDBNull(dataRow["Keterangan"]))?null:(System.String)dataRow["Keterangan"];
			entity.Debet = (Convert.IsDBNull(dataRow["Debet"]))?null:(System.Decimal?)dataRow["Debet"];
			entity.Kredit = (Convert.IsDBNull(dataRow["Kredit"]))?null:(System.Decimal?)dataRow["Kredit"];
			entity.AcceptChanges();
		}
		
		
		#endregion
		
		#region DeepLoad Methods
		
		
				
		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep
		///</summary>
		public  override void DeepLoad(TransactionManager transactionManager, TelbeVex.Entities.TbPemngambilanGajiDetil entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored. No child handlers are registered, so nothing further is
			// loaded.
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
		/// Deep Save the entire object graph of the TelbeVex.Entities.TbPemngambilanGajiDetil object with criteria based of the child 
		/// type property array and DeepSaveType.
		///</summary>
		/// <returns>Returns true if save was successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, TelbeVex.Entities.TbPemngambilanGajiDetil entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			// A live entity is saved before its children, and a deleted one is saved after them,
			// so parent rows exist first and are removed last.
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
			
			// This returns true even when nothing was saved. Save's own outcome is not checked.
			if (entity.IsDeleted == true) Save(transactionManager, entity);
			return true;
		}		
		
		#endregion
	}	

	#region TbPemngambilanGajiDetilSortBuilder
	
	/// <summary>
	/// The sort builder is typed on the detail column enum, so only columns of this table can be
	/// used as sort keys.
	/// </summary>
	[CLSCompliant(true)]
	public class TbPemngambilanGajiDetilSortBuilder : SqlSortBuilder<TbPemngambilanGajiDetilColumn>
	{
		#region Constructors
		
		public TbPemngambilanGajiDetilSortBuilder() : base () {}
				
		#endregion
	
	}

	#endregion
}
