#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using TelbeVex.Entities;
#endregion

namespace TelbeVex.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbPenjualanTempProviderBase"/> implementation.
	/// It exposes methods associated with the database in which it is mapping Custom Stored Procedures, Primary Key Stored Procedures, Fk/Index selects and Custom Properties, Etc.
	/// </summary>
	/// <remarks>
	/// This class is generated and can therefore not be modified. Any override methods should be placed in the <see cref="TbPenjualanTempProvider"/> class which also contains
	/// all other public methods for working in conjunction with this data repository.
	/// </remarks>
	[CLSCompliant(true)]
	public abstract class TbPenjualanTempProviderBaseCore : EntityProviderBase<TelbeVex.Entities.TbPenjualanTemp, TelbeVex.Entities.TbPenjualanTempKey>
	{
		#region Delete Methods
		
		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		///<returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, TbPenjualanTempKey key)
		{
			// The composite key holds only IdTransaksi, so deleting by key is the same as deleting
			// by id.
			return Delete(transactionManager, key.IdTransaksi);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTransaksi"></param>
		/// <remarks>
		///		This method is generated from stored procedure deleting the record.
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idTransaksi)
		{
			// A null transaction manager lets the delete run outside any caller transaction.
			return Delete(null, _idTransaksi);
		}

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTransaksi"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <remarks>
		///		This method is generated from stored procedure deleting the record.
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _idTransaksi);
		#endregion "Delete Methods"
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Index of first row to get.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override TelbeVex.Entities.TbPenjualanTemp Get(TransactionManager transactionManager, TelbeVex.Entities.TbPenjualanTempKey key, int start, int pageLength)
		{
			// The key's paging arguments are passed through, but the call returns one entity for
			// the primary key.
			return GetByIdTransaksi(transactionManager, key.IdTransaksi, start, pageLength);
		} 

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_tb_penjualan_temp index.
		/// </summary>
		/// <param name="_idTransaksi"></param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbPenjualanTemp"/> class.</returns>
		public TelbeVex.Entities.TbPenjualanTemp GetByIdTransaksi(string _idTransaksi)
		{
			// The out count is required by the overload called below; the -1 is overwritten by
			// that call and is never returned to the caller.
			int count = -1;
			// Start 0 with int.MaxValue as the page length asks for every matching row, and a null
			// transaction manager runs the call without a shared transaction.
			return GetByIdTransaksi(null,_idTransaksi, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_tb_penjualan_temp index.
		/// </summary>
		/// <param name="_idTransaksi"></param>
		/// <param name="start">Index of first row to get.</param>
		/// <param name="pageLength">Number of rows to return.</param> 
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbPenjualanTemp"/> class.</returns>
		public TelbeVex.Entities.TbPenjualanTemp GetByIdTransaksi(string _idTransaksi, int start, int pageLength)
		{
			int count = -1;
			return GetByIdTransaksi(null, _idTransaksi, start, pageLength, out count);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_tb_penjualan_temp index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTransaksi"></param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbPenjualanTemp"/> class.</returns>
		public TelbeVex.Entities.TbPenjualanTemp GetByIdTransaksi(TransactionManager transactionManager, string _idTransaksi)
		{
			int count = -1;
			return GetByIdTransaksi(transactionManager, _idTransaksi, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_tb_penjualan_temp index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTransaksi"></param>
		/// <param name="start">Index of first row to get.</param>
		/// <param name="pageLength">Number of rows to return.</param> 
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbPenjualanTemp"/> class.</returns>
		public TelbeVex.Entities.TbPenjualanTemp GetByIdTransaksi(TransactionManager transactionManager, string _idTransaksi, int start, int pageLength)
		{
			int count = -1;
			return GetByIdTransaksi(transactionManager, _idTransaksi, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_tb_penjualan_temp index.
		/// </summary>
		/// <param name="_idTransaksi"></param>
		/// <param name="start">Index of first row to get.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param> 
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbPenjualanTemp"/> class.</returns>
		public TelbeVex.Entities.TbPenjualanTemp GetByIdTransaksi(string _idTransaksi, int start, int pageLength, out int count)
		{
			return GetByIdTransaksi(null, _idTransaksi, start, pageLength, out count);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_tb_penjualan_temp index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTransaksi"></param>
		/// <param name="start">Index of first row to get.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of rows in the DataSource.</param> 
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbPenjualanTemp"/> class.</returns>
		public abstract TelbeVex.Entities.TbPenjualanTemp GetByIdTransaksi(TransactionManager transactionManager, string _idTransaksi, int start, int pageLength, out int count);
						
		#endregion "Get By Index Functions"
		
		#region Fill Methods
		
		/// <summary>
		///	Fill the IList With Values from Db with Paging Support
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> object to use.</param>
		/// <param name="rows"><see cref="List&lt;TbPenjualanTemp&gt;"/> object to fill.</param>
		/// <param name="start">Row number at which to start reading</param>
		/// <param name="pageLength">Number of rows to return</param>
		public static TList<TbPenjualanTemp> Fill(IDataReader reader, TList<TbPenjualanTemp> rows, int start, int pageLength)
		{		
			// The provider settings are read once, so every row of this page is built under the
			// same factory, tracking and load-policy rules.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool hasEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			Type entityCreationFactoryType = currentProvider.EntityCreationalFactoryType;
		
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			for (int i = 0; i < pageLength; i++)
			{
				// A short last page ends the loop early, so the list may hold fewer than
				// pageLength rows.
				if (!reader.Read())
					break; // we are done
				string key = null;

				TbPenjualanTemp c = null;
				if (hasEntityFactory)
				{
					// use the factory to resolve the correct subclass to instantiate
					key = new System.Text.StringBuilder("TbPenjualanTemp")
						.Append("|").Append((string)reader[0]).ToString();
					// With tracking on, the same key returns the instance already in the entity
					// manager, so two reads of one transaction id yield one shared object and the
					// condition below decides whether it is overwritten.
					c = EntityManager.LocateOrCreate<TbPenjualanTemp>(
					key.ToString(), // EntityTrackingKey
					"TbPenjualanTemp",
					entityCreationFactoryType,
					enableEntityTracking);
				}
				else
				{
					c = new TbPenjualanTemp();
				}
				
				// The row's values are copied only when tracking is off, the entity is newly
				// added, the load policy is PreserveChanges and the cached entity is unchanged, or
				// the policy is DiscardChanges and the cached entity has edits. In every other
				// case the tracked instance is added to the list as it is, so its local edits
				// survive the read.
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking && ((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
					(currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged))))
				{
					// Events are suppressed while the fields are filled, so setting nineteen
					// properties raises no change notifications; they are re-enabled only after
					// AcceptChanges.
					c.SuppressEntityEvents = true;
					// Column 0 is cast without a null check, so the id column must never be DBNull
					// or the cast throws. Ordinals 0 to 18 must follow the column order of the
					// select that feeds this reader.
					c.IdTransaksi = (string)reader[0];
					// The current id is recorded as the original so that a later update or delete
					// can still find the row if IdTransaksi is changed.
					c.OriginalIdTransaksi = c.IdTransaksi;
					c.Tgl = (reader.IsDBNull(1)) ? null : (System.DateTime?)reader[1];
					c.TglBerangkat = (reader.IsDBNull(2)) ? null : (System.DateTime?)reader[2];
					c.NamaPenumpang = (reader.IsDBNull(3)) ? null : (string)reader[3];
					c.NoHp = (reader.IsDBNull(4)) ? null : (string)reader[4];
					c.Alamat = (reader.IsDBNull(5)) ? null : (string)reader[5];
					c.AlamatJemput = (reader.IsDBNull(6)) ? null : (string)reader[6];
					c.AlamatAntar = (reader.IsDBNull(7)) ? null : (string)reader[7];
					c.Tujuan = (reader.IsDBNull(8)) ? null : (string)reader[8];
					c.Jumlah = (reader.IsDBNull(9)) ? null : (decimal?)reader[9];
					c.Hargasatuan = (reader.IsDBNull(10)) ? null : (decimal?)reader[10];
					c.Total = (reader.IsDBNull(11)) ? null : (decimal?)reader[11];
					c.Potongan = (reader.IsDBNull(12)) ? null : (decimal?)reader[12];
					c.Grandtotal = (reader.IsDBNull(13)) ? null : (decimal?)reader[13];
					c.Jenis = (reader.IsDBNull(14)) ? null : (string)reader[14];
					c.Tagihan = (reader.IsDBNull(15)) ? null : (decimal?)reader[15];
					c.GajiSupir = (reader.IsDBNull(16)) ? null : (decimal?)reader[16];
					c.Refrensi = (reader.IsDBNull(17)) ? null : (string)reader[17];
					c.Dari = (reader.IsDBNull(18)) ? null : (string)reader[18];
					c.EntityTrackingKey = key;
					// This marks the freshly read entity as Unchanged, so a following save does
					// not write it back.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// Rows are appended to the list passed in, so entries already in it are kept ahead
				// of this page.
				rows.Add(c);
			}
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="TelbeVex.Entities.TbPenjualanTemp"/> object from the <see cref="IDataReader"/>.
		/// This method is meant to support the DataRepository and is not intended to be used directly.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> object to use.</param>
		/// <param name="entity">A <see cref="TelbeVex.Entities.TbPenjualanTemp"/> object.</param>
		public static void RefreshEntity(IDataReader reader, TbPenjualanTemp entity)
		{
			// Only one row is consumed. When the reader is empty the entity is left exactly as it
			// was and is not marked unchanged.
			if (!reader.Read())
				return;
			
			entity.IdTransaksi = (string)reader[0];
			// The original id is read by column name while the other fields use ordinals, so the
			// column must be named IDTransaksi and column 0 must hold the same value.
			entity.OriginalIdTransaksi = (string)reader["IDTransaksi"];
			entity.Tgl = (reader.IsDBNull(1)) ? null : (System.DateTime?)reader[1];
			entity.TglBerangkat = (reader.IsDBNull(2)) ? null : (System.DateTime?)reader[2];
			entity.NamaPenumpang = (reader.IsDBNull(3)) ? null : (string)reader[3];
			entity.NoHp = (reader.IsDBNull(4)) ? null : (string)reader[4];
			entity.Alamat = (reader.IsDBNull(5)) ? null : (string)reader[5];
			entity.AlamatJemput = (reader.IsDBNull(6)) ? null : (string)reader[6];
			entity.AlamatAntar = (reader.IsDBNull(7)) ? null : (string)reader[7];
			entity.Tujuan = (reader.IsDBNull(8)) ? null : (string)reader[8];
			entity.Jumlah = (reader.IsDBNull(9)) ? null : (decimal?)reader[9];
			entity.Hargasatuan = (reader.IsDBNull(10)) ? null : (decimal?)reader[10];
			entity.Total = (reader.IsDBNull(11)) ? null : (decimal?)reader[11];
			entity.Potongan = (reader.IsDBNull(12)) ? null : (decimal?)reader[12];
			entity.Grandtotal = (reader.IsDBNull(13)) ? null : (decimal?)reader[13];
			entity.Jenis = (reader.IsDBNull(14)) ? null : (string)reader[14];
			entity.Tagihan = (reader.IsDBNull(15)) ? null : (decimal?)reader[15];
			entity.GajiSupir = (reader.IsDBNull(16)) ? null : (decimal?)reader[16];
			entity.Refrensi = (reader.IsDBNull(17)) ? null : (string)reader[17];
			entity.Dari = (reader.IsDBNull(18)) ? null : (string)reader[18];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TelbeVex.Entities.TbPenjualanTemp"/> object from the <see cref="DataSet"/>.
		/// This method is meant to support the DataRepository and is not intended to be used directly.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance to use.</param>
		/// <param name="entity">A <see cref="TelbeVex.Entities.TbPenjualanTemp"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, TbPenjualanTemp entity)
		{
			// Only the first row of the first table is used; an empty table or data set throws
			// here instead of returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			// Columns are matched by name here, so a renamed column in the source fails at this
			// line even if its position is unchanged.
			entity.IdTransaksi = (string)dataRow["IDTransaksi"];
			entity.OriginalIdTransaksi = (string)dataRow["IDTransaksi"];
			entity.Tgl = Convert.IsDBNull(dataRow["tgl"]) ? null : (System.DateTime?)dataRow["tgl"];
			entity.TglBerangkat = Convert.IsDBNull(dataRow["tgl_Berangkat"]) ? null : (System.DateTime?)dataRow["tgl_Berangkat"];
			entity.NamaPenumpang = Convert.IsDBNull(dataRow["Nama_Penumpang"]) ? null : (string)dataRow["Nama_Penumpang"];
			entity.NoHp = Convert.IsDBNull(dataRow["NoHP"]) ? null : (string)dataRow["NoHP"];
			entity.Alamat = Convert.IsDBNull(dataRow["Alamat"]) ? null : (string)dataRow["Alamat"];
			entity.AlamatJemput = Convert.IsDBNull(dataRow["AlamatJemput"]) ? null : (string)dataRow["AlamatJemput"];
			entity.AlamatAntar = Convert.IsDBNull(dataRow["AlamatAntar"]) ? null : (string)dataRow["AlamatAntar"];
			entity.Tujuan = Convert.IsDBNull(dataRow["Tujuan"]) ? null : (string)dataRow["Tujuan"];
			entity.Jumlah = Convert.IsDBNull(dataRow["Jumlah"]) ? null : (decimal?)dataRow["Jumlah"];
			entity.Hargasatuan = Convert.IsDBNull(dataRow["Hargasatuan"]) ? null : (decimal?)dataRow["Hargasatuan"];
			entity.Total = Convert.IsDBNull(dataRow["total"]) ? null : (decimal?)dataRow["total"];
			entity.Potongan = Convert.IsDBNull(dataRow["potongan"]) ? null : (decimal?)dataRow["potongan"];
			entity.Grandtotal = Convert.IsDBNull(dataRow["Grandtotal"]) ? null : (decimal?)dataRow["Grandtotal"];
			entity.Jenis = Convert.IsDBNull(dataRow["Jenis"]) ? null : (string)dataRow["Jenis"];
			entity.Tagihan = Convert.IsDBNull(dataRow["Tagihan"]) ? null : (decimal?)dataRow["Tagihan"];
			entity.GajiSupir = Convert.IsDBNull(dataRow["GajiSupir"]) ? null : (decimal?)dataRow["GajiSupir"];

			entity.Refrensi = Convert.IsDBNull(dataRow["Refrensi"]) ? null : (string)dataRow["Refrensi"];
			entity.Dari = Convert.IsDBNull(dataRow["Dari"]) ? null : (string)dataRow["Dari"];
			// After the refresh the entity counts as unchanged and its pending edits are
			// discarded.
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in the <see cref="IEntity"/> object. 
		/// Only the properties for <see cref="TelbeVex.Entities.TbPenjualanTemp"/> objects that are of type <c>VList&lt;Entity&gt;</c> or <c>Entity</c>
		///which is loaded Based on the filter supplied in the DeepLoadProperty Type.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">A <see cref="TelbeVex.Entities.TbPenjualanTemp"/> instance.</param>
		/// <param name="deep">A <see cref="Boolean"/> instance.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes"><see cref="Type"/> array of child types to load.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance.</param>
		public override void DeepLoad(TransactionManager transactionManager, TelbeVex.Entities.TbPenjualanTemp entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{ 
			// A null entity is ignored and nothing is loaded.
			if(entity == null)
				return;
			
			#region ArrayList of Property Loaders
			// No child loaders are registered for this type, so the loop below runs zero times and
			// a deep load changes nothing.
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#endregion
			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			#region Post Loaders
			
			#endregion
			
			deepHandles = null;
		}
		#endregion 
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Business Object with an open Transaction
		/// This overload is the only one that does all the real work and provides handles
		/// to set the Active Type Depth - Child Type Selection is based do the type depth and the transactionmanager that object has been called with.
		/// The idea is that the filter is validated first and then a save is performed. If the object should
		/// opt against a save. the delegate can return false and the processing will skip that particular item.
		/// The Child Types in the ArrayList HAVE to be of type EntityBase, this method will check if the
		/// underlying List is of type TList (Any Business Object Collection inherits from this).
		/// This method does NOT handle deleting sub collections.
		/// </summary>
		/// <param name="transactionManager">An open TransactionManager</param>
		/// <param name="entity">The Object to save</param>
		/// <param name="deepSaveType">What Type of Deep Save Should We Perform</param>
		/// <param name="childTypes">What Child Types Should we recurse on</param>
		/// <param name="innerList">Allows for controlling what instances are saved inside IList(T) properties on any EntityBase subclasses of the Generated Type.</param>
		public override bool DeepSave(TransactionManager transactionManager, TelbeVex.Entities.TbPenjualanTemp entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{ 	
			if(entity == null)
				return false; 
			
			// A live entity is saved before any child handlers run, so children that refer to it
			// find the parent row already present.
			if(!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			// No child save handlers are registered for this type, so only the entity itself is
			// written.
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// A deleted entity is saved only after the child handlers, so its row is removed after
			// anything that depends on it has been handled.
			if(entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			deepHandles = null;
			
			// True is returned whenever the entity is not null; the result of Save is not checked.
			return true;
		}
		#endregion
	}
}
