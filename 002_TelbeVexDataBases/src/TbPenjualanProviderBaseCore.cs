#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;
using TelbeVex.Entities;
using TelbeVex.Data;
#endregion
namespace TelbeVex.Data.Bases
{	
	///<summary>
	/// The base class for <see cref="TbPenjualanProvider"/> that provides the provider for the 'TbPenjualan' table.
	///</summary>	
	public abstract class TbPenjualanProviderBaseCore : EntityProviderBase<TelbeVex.Entities.TbPenjualan, TelbeVex.Entities.TbPenjualanKey>
	{
		#region Delete Methods
		
		/// <summary>
		/// Deletes a record from the 'TbPenjualan' table through its primary key.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="key"> The <see cref="TbPenjualanKey"/> of the record to delete.</param>
		/// <returns><c>True</c> if operation is successful; <c>false</c> otherwise.</returns>
		/// <exception cref="SqlException"/>
		public override bool Delete(TransactionManager transactionManager, TelbeVex.Entities.TbPenjualanKey key)
		{
			// Deletion by key uses only IdTransaksi, because that is the whole primary key.
			return Delete(transactionManager, key.IdTransaksi);
		}

		/// <summary>
		/// 	Deletes a row from the 'TbPenjualan' table through a composite primary key.
		/// </summary>
		/// <param name="_idTransaksi"> A <c>string</c> instance that is the search criteria.</param>
		/// <remarks>This method is generated on a best effort basis from the template.</remarks>		
		/// <returns>Returns a bool flag indicating if the deletion succeeded or not.</returns>
		/// <exception cref="SqlException"/>
		public bool Delete(string _idTransaksi)
		{
			// A null transaction manager means the delete runs outside any caller transaction.
			return Delete(null, _idTransaksi);
		}
		

		/// <summary>
		/// 	Deletes a row from the 'TbPenjualan' table through a composite primary key.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTransaksi"> A <c>string</c> instance that is the search criteria.</param>
		/// <remarks>This method is generated on a best effort basis from the template.</remarks>
		/// <returns>Returns a bool flag indicating if the deletion succeeded or not.</returns>		
		/// <exception cref="SqlException"/>
		public abstract bool Delete(TransactionManager transactionManager, string _idTransaksi);
		
		#endregion
		
		#region Get Methods
				
		/// <summary>
		/// 	Gets rows from the DataSource based on the primary key values in the supplied <see cref="TbPenjualan"/> instance.
		/// </summary>
		/// <remarks>
		/// If you call Save including calling this method, you will always have access to the live data in the table,  
		/// as you are reading from the base table, not the View.
		/// </remarks>
		/// <param name="key">
		/// 	The primary key values to be used as search criteria when retrieving <see cref="TbPenjualan"/>'s.
		/// </param>
		/// <param name="start">
		/// 	Row number at which to start reading.
		/// 	The first row is 0.
		/// </param>
		/// <param name="pageLength">
		/// 	Number of rows to return.
		/// </param>
		/// <returns>
		/// 	Returns an instance of the Entity class that matches the specified primary key if found; otherwise, a null reference.
		/// </returns>		
		/// <exception cref="SqlException"/>
		public override TelbeVex.Entities.TbPenjualan Get(TransactionManager transactionManager, TelbeVex.Entities.TbPenjualanKey key, int start, int pageLength)
		{
			// The primary key is unique, so start and pageLength at most select or skip that
			// single row.
			return GetByIdTransaksi(transactionManager, key.IdTransaksi, start, pageLength);
		}
					
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values in the supplied <see cref="TbPenjualan"/> instance.
		/// </summary>
		/// <param name="_idTransaksi">A <c>string</c> instance that contains the key to retrieve from the datasource.</param> 
		/// <returns>An <see cref="TbPenjualan"/> instance.</returns>`
		/// <exception cref="SqlException"/>
		public TelbeVex.Entities.TbPenjualan GetByIdTransaksi(string _idTransaksi)
		{
			int count = -1;
			// A start of 0 with int.MaxValue means no paging. The row count is discarded.
			return GetByIdTransaksi(null, _idTransaksi, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values in the supplied <see cref="TbPenjualan"/> instance.
		/// </summary>
		/// <param name="_idTransaksi">A <c>string</c> instance that contains the key to retrieve from the datasource.</param> 
		/// <param name="start">
		/// 	Row number at which to start reading.
		/// 	The first row is 0.
		/// </param>
		/// <param name="pageLength">
		/// 	Number of rows to return.
		/// </param>
		/// <returns>An <see cref="TbPenjualan"/> instance.</returns>`
		/// <exception cref="SqlException"/>
		public TelbeVex.Entities.TbPenjualan GetByIdTransaksi(string _idTransaksi, int start, int pageLength)
		{
			int count = -1;
			return GetByIdTransaksi(null, _idTransaksi, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values in the supplied <see cref="TbPenjualan"/> instance.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTransaksi">A <c>string</c> instance that contains the key to retrieve from the datasource.</param> 
		/// <returns>An <see cref="TbPenjualan"/> instance.</returns>`
		/// <exception cref="SqlException"/>		
		public TelbeVex.Entities.TbPenjualan GetByIdTransaksi(TransactionManager transactionManager, string _idTransaksi)
		{
			int count = -1;
			return GetByIdTransaksi(transactionManager, _idTransaksi, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values in the supplied <see cref="TbPenjualan"/> instance.
		/// </summary>
		/// <param name="_idTransaksi">A <c>string</c> instance that contains the key to retrieve from the datasource.</param> 
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="start">
		/// 	Row number at which to start reading.
		/// 	The first row is 0.
		/// </param>
		/// <param name="pageLength">
		/// 	Number of rows to return.
		/// </param>
		/// <returns>An <see cref="TbPenjualan"/> instance.</returns>`
		/// <exception cref="SqlException"/>
		public TelbeVex.Entities.TbPenjualan GetByIdTransaksi(TransactionManager transactionManager, string _idTransaksi, int start, int pageLength)
		{
			int count = -1;
			return GetByIdTransaksi(transactionManager, _idTransaksi, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values in the supplied <see cref="TbPenjualan"/> instance.
		/// </summary>
		/// <param name="_idTransaksi">A <c>string</c> instance that contains the key to retrieve from the datasource.</param> 
		/// <param name="start">
		/// 	Row number at which to start reading.
		/// 	The first row is 0.
		/// </param>
		/// <param name="pageLength">
		/// 	Number of rows to return.
		/// </param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>An <see cref="TbPenjualan"/> instance.</returns>`
		/// <exception cref="SqlException"/>
		public TelbeVex.Entities.TbPenjualan GetByIdTransaksi(string _idTransaksi, int start, int pageLength, out int count)
		{
			return GetByIdTransaksi(null, _idTransaksi, start, pageLength, out count);							
		}
	
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values in the supplied <see cref="TbPenjualan"/> instance.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTransaksi">A <c>string</c> instance that contains the key to retrieve from the datasource.</param> 
		/// <param name="start">
		/// 	Row number at which to start reading.
		/// 	The first row is 0.
		/// </param>
		/// <param name="pageLength">
		/// 	Number of rows to return.
		/// </param>
		/// <param name="count">Number of rows in the DataSource.</param>
		/// <returns>An <see cref="TbPenjualan"/> instance.</returns>`
		/// <exception cref="SqlException"/>
		public abstract TelbeVex.Entities.TbPenjualan GetByIdTransaksi(TransactionManager transactionManager, string _idTransaksi, int start, int pageLength, out int count);
						
		#endregion
			
		#region Fill Methods

		/// <summary>
		/// Fill a TList&lt;TbPenjualan&gt; From a pager query
		/// </summary>
		/// <param name="reader">The datareader</param>
		/// <param name="rows">The resultset</param>
		/// <param name="start">Start index</param>
		/// <param name="pageLength">number of rows</param>
		public static TList<TbPenjualan> Fill(IDataReader reader, TList<TbPenjualan> rows, int start, int pageLength)
		{			
			// The provider settings are captured once, so every row on this page is handled under
			// the same factory, tracking and load-policy settings.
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
			// A shorter result simply ends the page early. Callers that pass int.MaxValue read the
			// whole result.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
				string key = null;

				TbPenjualan c = null;
				if (useEntityFactory)
				{
					// The tracking key has the form "TbPenjualan|<IDTransaksi>". Two reads of the
					// same transaction id therefore resolve to the same cached instance. Column 0
					// must be the non-null string key, or the cast throws.
					key = new System.Text.StringBuilder("TbPenjualan")
					.Append("|").Append((string)reader[0]).ToString();
					c = EntityManager.LocateOrCreate<TbPenjualan>(
					key.ToString(), 
					"TbPenjualan", 
					entityCreationalType,
					enableEntityTracking);
				}
				else
				{
				c = new TbPenjualan();
				}
				
				// Decides whether this row may overwrite the entity. With tracking off, or for an
				// entity that is still Added, the row is always copied in. With PreserveChanges, a
				// tracked entity is copied in only if it is Unchanged, so pending user edits
				// survive the reload. With DiscardChanges, it is copied in only if it is not
				// Unchanged, so edits are thrown away. An Unchanged entity is left as it is under
				// DiscardChanges. Rows that fail the test are still added to the result.
				if(!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking && currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) || 
					(enableEntityTracking && currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged))
				{
					// Events are suppressed while the fields are assigned, so loading does not
					// raise change notifications. They are restored only after AcceptChanges. An
					// exception thrown by a cast in between leaves them suppressed.
					c.SuppressEntityEvents = true;
					// Every field is read by ordinal, 0 to 19. The query's column order must match
					// this list exactly. A reordered or inserted column shifts every field, and a
					// type mismatch throws InvalidCastException.
					c.IdTransaksi = (string)reader[0];
					// The original key is set equal to the loaded key, so a later key edit can
					// still locate the stored row.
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
					c.NominalLb = (reader.IsDBNull(13)) ? null : (decimal?)reader[13];
					c.Grandtotal = (reader.IsDBNull(14)) ? null : (decimal?)reader[14];
					c.Jenis = (reader.IsDBNull(15)) ? null : (string)reader[15];
					c.Tagihan = (reader.IsDBNull(16)) ? null : (decimal?)reader[16];
					c.GajiSupir = (reader.IsDBNull(17)) ? null : (decimal?)reader[17];
					c.Refrensi = (reader.IsDBNull(18)) ? null : (string)reader[18];
					c.Dari = (reader.IsDBNull(19)) ? null : (string)reader[19];
					c.EntityTrackingKey = key;
					// AcceptChanges marks the freshly loaded values as the baseline, so the entity
					// does not report itself as modified.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				rows.Add(c);
			}
			return rows;
		}
		#endregion 

		#region Refresh Methods

		/// <summary>
		/// Refreshes the <see cref="TbPenjualan"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, TelbeVex.Entities.TbPenjualan entity)
		{	
			// If there is no row, the entity is left untouched and no error is raised. The caller
			// cannot tell this apart from a successful refresh.
			if (!reader.Read()) return;
			
			entity.IdTransaksi = (string)reader[0];
			// The original key is read by column name while the other fields use ordinals, so the
			// result must contain a column named IDTransaksi at ordinal 0.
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
			entity.NominalLb = (reader.IsDBNull(13)) ? null : (decimal?)reader[13];
			entity.Grandtotal = (reader.IsDBNull(14)) ? null : (decimal?)reader[14];
			entity.Jenis = (reader.IsDBNull(15)) ? null : (string)reader[15];
			entity.Tagihan = (reader.IsDBNull(16)) ? null : (decimal?)reader[16];
			entity.GajiSupir = (reader.IsDBNull(17)) ? null : (decimal?)reader[17];
			entity.Refrensi = (reader.IsDBNull(18)) ? null : (string)reader[18];
			entity.Dari = (reader.IsDBNull(19)) ? null : (string)reader[19];
			// The refreshed values become the unchanged baseline, and any pending edits on the
			// entity are overwritten.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TbPenjualan"/> object from the <see cref="DataSet"/>.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, TelbeVex.Entities.TbPenjualan entity)
		{
			// Only the first row of the first table is used. An empty result throws rather than
			// returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// These fields are read by column name, so this overload does not depend on column
			// order, unlike the reader overload.
			entity.IdTransaksi = (string)dataRow["IDTransaksi"];
			entity.OriginalIdTransaksi = (string)dataRow["IDTransaksi"];
			entity.Tgl = (Convert.IsDBNull(dataRow["tgl"])) ? null : (System.DateTime?)dataRow["tgl"];
			entity.TglBerangkat = (Convert.IsDBNull(dataRow["tgl_Berangkat"])) ? null : (System.DateTime?)dataRow["tgl_Berangkat"];
			entity.NamaPenumpang = (Convert.IsDBNull(dataRow["Nama_Penumpang"])) ? null : (string)dataRow["Nama_Penumpang"];
			entity.NoHp = (Convert.IsDBNull(dataRow["NoHP"])) ? null : (string)dataRow["NoHP"];
			entity.Alamat = (Convert.IsDBNull(dataRow["Alamat"])) ? null : (string)dataRow["Alamat"];
			entity.AlamatJemput = (Convert.IsDBNull(dataRow["AlamatJemput"])) ? null : (string)dataRow["AlamatJemput"];
			entity.AlamatAntar = (Convert.IsDBNull(dataRow["AlamatAntar"])) ? null : (string)dataRow["AlamatAntar"];
			entity.Tujuan = (Convert.IsDBNull(dataRow["Tujuan"])) ? null : (string)dataRow["Tujuan"];
			entity.Jumlah = (Convert.IsDBNull(dataRow["Jumlah"])) ? null : (decimal?)dataRow["Jumlah"];
			entity.Hargasatuan = (Convert.IsDBNull(dataRow["Hargasatuan"])) ? null : (decimal?)dataRow["Hargasatuan"];
			entity.Total = (Convert.IsDBNull(dataRow["total"])) ? null : (decimal?)dataRow["total"];
			entity.Potongan = (Convert.IsDBNull(dataRow["potongan"])) ? null : (decimal?)dataRow["potongan"];
			entity.NominalLb = (Convert.IsDBNull(dataRow["NominalLB"])) ? null : (decimal?)dataRow["NominalLB"];
			entity.Grandtotal = (Convert.IsDBNull(dataRow["Grandtotal"])) ? null : (decimal?)dataRow["Grandtotal"];
			entity.Jenis = (Convert.IsDBNull(dataRow["Jenis"])) ? null : (string)dataRow["Jenis"];
			entity.Tagihan = (Convert.IsDBNull(dataRow["Tagihan"])) ? null : (decimal?)dataRow["Tagihan"];
			entity.GajiSupir = (Convert.IsDBNull(dataRow["GajiSupir"])) ? null : (decimal?)dataRow["GajiSupir"];
			entity.Refrensi = (Convert.IsDBNull(dataRow["Refrensi"])) ? null : (string)dataRow["Refrensi"];
			entity.Dari = (Convert.IsDBNull(dataRow["Dari"])) ? null : (string)dataRow["Dari"];
			entity.AcceptChanges();
		}		
		#endregion
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in the <see cref="TelbeVex.Entities.TbPenjualan"/> object.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TelbeVex.Entities.TbPenjualan"/> object to load.</param>
		/// <param name="deep">Boolean. True to deep load the object N levels deep. False to shallow load only the object properties.</param>
		/// <param name="deepLoadType">Type of deep load operation to be performed: Includes or Excludes the child collections in the DeepLoad.</param>
		/// <param name="childTypes"><see cref="TelbeVex.Entities.TbPenjualan"/> Types array to Exclude|Include in the DeepLoad based on the <see cref="DeepLoadType"/> specified.</param>
		/// <param name="innerList">A strongly typed <see cref="TList&lt;Entity&gt;"/> that contains the already loaded child collection to fill.</param>
		public override void DeepLoad(TransactionManager transactionManager, TelbeVex.Entities.TbPenjualan entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
	
			// No child collections are registered here, so this loop never runs and DeepLoad loads
			// nothing beyond the entity.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// fire all deep load handles
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion
		
		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="TelbeVex.Entities.TbPenjualan"/> instance.
		/// </summary>
		/// <remarks>
		/// Use this method to save a given <see cref="TelbeVex.Entities.TbPenjualan"/>.
		/// </remarks>
		/// <param name="entity">The <see cref="TelbeVex.Entities.TbPenjualan"/> instance.</param>
		/// <param name="deepSaveType">Type of deep load operation to be performed: Includes or Excludes the child collections in the DeepLoad.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="childTypes"><see cref="TelbeVex.Entities.TbPenjualan"/> Type array to Exclude|Exclude in Save based on the <see cref="TelbeVex.Entities.TbPenjualan"/> type specified.</param>
		/// <returns>
		///		<c>true</c> if operation is successful; otherwise, <c>false</c> .
		/// </returns>
		public override bool DeepSave(TransactionManager transactionManager, TelbeVex.Entities.TbPenjualan entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;				
			
			// save current object so FKs are resolved
			if(!entity.IsDeleted)
			Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// fire all deep save handles
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// save current object even if its deleted so other deep saved object(s) can resolve their DD FKs
			if(entity.IsDeleted)
			Save(transactionManager, entity);
			
			deepHandles = null;
				
			// This returns true whenever the entity is not null. It does not reflect the result of
			// Save.
			return true;
		}
		#endregion
	} // end class
} // end namespace
