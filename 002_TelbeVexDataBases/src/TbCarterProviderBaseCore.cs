using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using TelbeVex.Data;
using TelbeVex.Entities;

namespace TelbeVex.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbCarterProviderBase"/> implementation.
	/// It exposes methods to retrieve data that will be mapped to <see cref="TbCarter"/> entities.
	/// </summary>
	/// <remarks>
	/// Access to data is achieved through the use of public (abstract) methods.
	/// They intentionally return <see cref="TList"/> objects instead of <see cref="IDataReader"/> objects
	/// or <see cref="DataSet"/> objects for performance.
	/// Methods that return a single entity may return null if not found, there should be some exception
	/// handling code on the client calling these methods.
	/// </remarks>
	public abstract class TbCarterProviderBaseCore : EntityProviderBase<TelbeVex.Entities.TbCarter, TelbeVex.Entities.TbCarterKey>
	{
	
		#region Get Methods
		
		
		#region GetByIdtrx
		
		/// <summary>
		///  This method wrap the '_TbCarter_Delete' stored procedure. 
		/// </summary>
		/// <param name="_idtrx"> A <c>System.String</c> instance.</param>
		/// <remarks>
		///  This method wrap the '_TbCarter_Delete' stored procedure. 
		/// </remarks>
		public bool Delete(System.String _idtrx)
		{
			// A null transaction manager means the call runs outside any caller-supplied
			// transaction.
			return Delete(null, _idtrx);
		}
		
		/// <summary>
		///  This method wrap the '_TbCarter_Delete' stored procedure. 
		/// </summary>
		/// <param name="_idtrx"> A <c>System.String</c> instance.</param>
		/// <remarks>
		/// This method wrap the '_TbCarter_Delete' stored procedure. 
		/// </remarks>
		public override bool Delete(TransactionManager transactionManager, TelbeVex.Entities.TbCarterKey key)
		{
			// Only Idtrx from the key is used to identify the row to delete.
			return Delete(transactionManager, key.Idtrx);
		}
		
		/// <summary>
		///  This method wrap the '_TbCarter_Delete' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idtrx">A <c>System.String</c> instance.</param>
		/// <remarks>
		/// This method wrap the '_TbCarter_Delete' stored procedure. 
		/// </remarks>
		public abstract bool Delete(TransactionManager transactionManager, System.String _idtrx);
		

		/// <summary>
		///  This method wrap the '_TbCarter_GetByIdtrx' stored procedure. 
		/// </summary>
		/// <param name="_idtrx"> A <c>System.String</c> instance.</param>
		/// <remarks>
		///  This method wrap the '_TbCarter_GetByIdtrx' stored procedure. 
		/// </remarks>
		/// <returns>Returns a <see cref="TelbeVex.Entities.TbCarter"/> instance.</returns>
		public TelbeVex.Entities.TbCarter GetByIdtrx(System.String _idtrx)
		{
			// The count returned by the paged overload is discarded here.
			int count = -1;
			// Start 0 with int.MaxValue rows means no paging is applied to the lookup.
			return GetByIdtrx(null,_idtrx, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///  This method wrap the '_TbCarter_GetByIdtrx' stored procedure. 
		/// </summary>
		/// <param name="_idtrx"> A <c>System.String</c> instance.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>
		///  This method wrap the '_TbCarter_GetByIdtrx' stored procedure. 
		/// </remarks>
		/// <returns>Returns a <see cref="TelbeVex.Entities.TbCarter"/> instance.</returns>
		public TelbeVex.Entities.TbCarter GetByIdtrx(System.String _idtrx, int start, int pageLength)
		{
			int count = -1;
			return GetByIdtrx(null, _idtrx, start, pageLength, out count);
			
		}
		
		/// <summary>
		///  This method wrap the '_TbCarter_GetByIdtrx' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idtrx"> A <c>System.String</c> instance.</param>
		/// <remarks>
		///  This method wrap the '_TbCarter_GetByIdtrx' stored procedure. 
		/// </remarks>
		/// <returns>Returns a <see cref="TelbeVex.Entities.TbCarter"/> instance.</returns>
		public TelbeVex.Entities.TbCarter GetByIdtrx(TransactionManager transactionManager, System.String _idtrx)
		{
			int count = -1;
			return GetByIdtrx(transactionManager, _idtrx, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		///  This method wrap the '_TbCarter_GetByIdtrx' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idtrx"> A <c>System.String</c> instance.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>
		///  This method wrap the '_TbCarter_GetByIdtrx' stored procedure. 
		/// </remarks>
		/// <returns>Returns a <see cref="TelbeVex.Entities.TbCarter"/> instance.</returns>
		public TelbeVex.Entities.TbCarter GetByIdtrx(TransactionManager transactionManager, System.String _idtrx, int start, int pageLength)
		{
			int count = -1;
			return GetByIdtrx(transactionManager, _idtrx, start, pageLength, out count);
		}
		
		
		
		/// <summary>
		///  This method wrap the '_TbCarter_GetByIdtrx' stored procedure. 
		/// </summary>
		/// <param name="_idtrx"> A <c>System.String</c> instance.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks>
		///  This method wrap the '_TbCarter_GetByIdtrx' stored procedure. 
		/// </remarks>
		/// <returns>Returns a <see cref="TelbeVex.Entities.TbCarter"/> instance.</returns>
		public TelbeVex.Entities.TbCarter GetByIdtrx(System.String _idtrx, int start, int pageLength, out int count)
		{
			return GetByIdtrx(null, _idtrx, start, pageLength, out count);
		}
		
		/// <summary>
		///  This method wrap the '_TbCarter_GetByIdtrx' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">A <see cref="TelbeVex.Entities.TbCarterKey"/> instance.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <remarks>
		///  This method wrap the '_TbCarter_GetByIdtrx' stored procedure. 
		/// </remarks>
		/// <returns>Returns a <see cref="TelbeVex.Entities.TbCarter"/> instance.</returns>
		public override TelbeVex.Entities.TbCarter Get(TransactionManager transactionManager, TelbeVex.Entities.TbCarterKey key, int start, int pageLength)
		{
			// The key lookup goes through the Idtrx overload, so key-based and Idtrx-based reads
			// return the same entity.
			return GetByIdtrx(transactionManager, key.Idtrx, start, pageLength);
		}
		
		/// <summary>
		///  This method wrap the '_TbCarter_GetByIdtrx' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idtrx"> A <c>System.String</c> instance.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <remarks>
		/// This method wrap the '_TbCarter_GetByIdtrx' stored procedure. 
		/// </remarks>
		/// <returns>A <see cref="TelbeVex.Entities.TbCarter"/> instance.</returns>
		public abstract TelbeVex.Entities.TbCarter GetByIdtrx(TransactionManager transactionManager, System.String _idtrx, int start, int pageLength, out int count);
		
		#endregion
		

		
		#endregion 
		
		#region Helper Functions
		
		/// <summary>
		/// Fill a TList&lt;TbCarter&gt; From a DataReader
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> instance.</param> 
		/// <param name="rows">A collection of TbCarter objects.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A Fill of <c>TbCarter</c> objects.</returns>
		public static TList<TbCarter> Fill(IDataReader reader, TList<TbCarter> rows, int start, int pageLength)
		{
			// Provider settings are read once before the loop so that every row of this page is
			// materialized under the same factory, tracking and load-policy settings.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			Type entityCreationFactoryType = currentProvider.EntityCreationalFactoryType;

			// advance to the starting row
			for (int i = 0; i < start; i++)
				if (!reader.Read()) return rows; // not enough rows, just return
			// At most pageLength rows are added after the skipped ones; running out of rows early
			// simply ends the page.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read()) break; // we are done
				string key = null;
				TelbeVex.Entities.TbCarter c = null;
				if (useEntityFactory)
				{
					// The tracking key is "TbCarter|" plus the Idtrx value, so the same Idtrx read
					// twice resolves to the same tracked instance when tracking is enabled; a
					// change to this format must match every other place that builds or looks up
					// this key.
					key = new System.Text.StringBuilder("TbCarter")
					.Append("|").Append((System.String)reader[((int)TbCarterColumn.Idtrx - 1)]).ToString();
					c = EntityManager.LocateOrCreate<TbCarter>(
					key.ToString(), //EntityTrackingKey
					"TbCarter",  //Creational Type
					entityCreationFactoryType,
					enableEntityTracking); //Should we track this entity...
				}
				else
				{
					c = new TelbeVex.Entities.TbCarter();
				}
				// The fields are overwritten only when tracking is off, the entity is new (Added),
				// or the load policy allows it: PreserveChanges refreshes only Unchanged entities,
				// so local edits survive, while DiscardChanges refreshes only entities with
				// pending changes, overwriting them. An Unchanged entity under DiscardChanges, or
				// a modified one under PreserveChanges, is added to the result as it stands.
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking && 
					((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
					(currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged))))
				{
				// Events are suppressed while the columns are copied so that each assignment does
				// not raise change notifications; they are switched back on only after
				// AcceptChanges.
				c.SuppressEntityEvents = true;
					// Idtrx is cast without a DBNull check, so the key column must never be null
					// in the result set.
					c.Idtrx = (System.String)reader[((int)TbCarterColumn.Idtrx - 1)];
					// OriginalIdtrx records the key as loaded, so a later update can still locate
					// the row if Idtrx is edited on the entity.
					c.OriginalIdtrx = c.Idtrx;
					// Nullable columns map DBNull to null; the cast requires the column's runtime
					// type to match exactly, for example a Decimal column for Harga, or it throws
					// InvalidCastException.
					c.Tgltrx = (reader.IsDBNull(((int)TbCarterColumn.Tgltrx - 1)))?null:(System.DateTime?)reader[((int)TbCarterColumn.Tgltrx - 1)];
					c.Uraian = (reader.IsDBNull(((int)TbCarterColumn.Uraian - 1)))?null:(System.String)reader[((int)TbCarterColumn.Uraian - 1)];
					c.Tglcarter = (reader.IsDBNull(((int)TbCarterColumn.Tglcarter - 1)))?null:(System.DateTime?)reader[((int)TbCarterColumn.Tglcarter - 1)];
					c.JamBerangkat = (reader.IsDBNull(((int)TbCarterColumn.JamBerangkat - 1)))?null:(System.DateTime?)reader[((int)TbCarterColumn.JamBerangkat - 1)];
					c.Tgltiba = (reader.IsDBNull(((int)TbCarterColumn.Tgltiba - 1)))?null:(System.DateTime?)reader[((int)TbCarterColumn.Tgltiba - 1)];
					c.Jamtiba = (reader.IsDBNull(((int)TbCarterColumn.Jamtiba - 1)))?null:(System.DateTime?)reader[((int)TbCarterColumn.Jamtiba - 1)];
					c.TotalHari = (reader.IsDBNull(((int)TbCarterColumn.TotalHari - 1)))?null:(System.Int32?)reader[((int)TbCarterColumn.TotalHari - 1)];
					c.Armada = (reader.IsDBNull(((int)TbCarterColumn.Armada - 1)))?null:(System.String)reader[((int)TbCarterColumn.Armada - 1)];
					c.Supir = (reader.IsDBNull(((int)TbCarterColumn.Supir - 1)))?null:(System.String)reader[((int)TbCarterColumn.Supir - 1)];
					c.Pemesan = (reader.IsDBNull(((int)TbCarterColumn.Pemesan - 1)))?null:(System.String)reader[((int)TbCarterColumn.Pemesan - 1)];
					c.Alamat = (reader.IsDBNull(((int)TbCarterColumn.Alamat - 1)))?null:(System.String)reader[((int)TbCarterColumn.Alamat - 1)];
					c.NoHp = (reader.IsDBNull(((int)TbCarterColumn.NoHp - 1)))?null:(System.String)reader[((int)TbCarterColumn.NoHp - 1)];
					c.Tujuan = (reader.IsDBNull(((int)TbCarterColumn.Tujuan - 1)))?null:(System.String)reader[((int)TbCarterColumn.Tujuan - 1)];
					c.Harga = (reader.IsDBNull(((int)TbCarterColumn.Harga - 1)))?null:(System.Decimal?)reader[((int)TbCarterColumn.Harga - 1)];
					c.Komisirp = (reader.IsDBNull(((int)TbCarterColumn.Komisirp - 1)))?null:(System.Decimal?)reader[((int)TbCarterColumn.Komisirp - 1)];
					c.Jumlah = (reader.IsDBNull(((int)TbCarterColumn.Jumlah - 1)))?null:(System.Decimal?)reader[((int)TbCarterColumn.Jumlah - 1)];
					c.Ket = (reader.IsDBNull(((int)TbCarterColumn.Ket - 1)))?null:(System.String)reader[((int)TbCarterColumn.Ket - 1)];
					c.Tglbayar = (reader.IsDBNull(((int)TbCarterColumn.Tglbayar - 1)))?null:(System.DateTime?)reader[((int)TbCarterColumn.Tglbayar - 1)];
					c.Uangmuka = (reader.IsDBNull(((int)TbCarterColumn.Uangmuka - 1)))?null:(System.Decimal?)reader[((int)TbCarterColumn.Uangmuka - 1)];
					c.Bayar = (reader.IsDBNull(((int)TbCarterColumn.Bayar - 1)))?null:(System.Decimal?)reader[((int)TbCarterColumn.Bayar - 1)];
					c.Tglpelunasan = (reader.IsDBNull(((int)TbCarterColumn.Tglpelunasan - 1)))?null:(System.DateTime?)reader[((int)TbCarterColumn.Tglpelunasan - 1)];
					c.Status = (reader.IsDBNull(((int)TbCarterColumn.Status - 1)))?null:(System.String)reader[((int)TbCarterColumn.Status - 1)];
					c.IdSopir = (reader.IsDBNull(((int)TbCarterColumn.IdSopir - 1)))?null:(System.String)reader[((int)TbCarterColumn.IdSopir - 1)];
					c.GajiSupir = (reader.IsDBNull(((int)TbCarterColumn.GajiSupir - 1)))?null:(System.Decimal?)reader[((int)TbCarterColumn.GajiSupir - 1)];
					c.IdKernet = (reader.IsDBNull(((int)TbCarterColumn.IdKernet - 1)))?null:(System.String)reader[((int)TbCarterColumn.IdKernet - 1)];
					c.GajiKernet = (reader.IsDBNull(((int)TbCarterColumn.GajiKernet - 1)))?null:(System.Decimal?)reader[((int)TbCarterColumn.GajiKernet - 1)];
					c.Posting = (reader.IsDBNull(((int)TbCarterColumn.Posting - 1)))?null:(System.Int32?)reader[((int)TbCarterColumn.Posting - 1)];
					// When the entity factory is not used the key stays null, so the entity is
					// stored with no tracking key.
					c.EntityTrackingKey = key;
					// AcceptChanges marks the freshly loaded values as the baseline, so the entity
					// reads as Unchanged and a later Save does not write these values back.
					c.AcceptChanges();
				c.SuppressEntityEvents = false;
				}
				// The entity is added even when its fields were not refreshed, so the returned
				// page always has one item per row read.
				rows.Add(c);
			}
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="TelbeVex.Entities.TbCarter"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> object to use to refresh the entity.</param>
		/// <param name="entity">An <see cref="TelbeVex.Entities.TbCarter"/> object.</param>
		public static void RefreshEntity(IDataReader reader, TelbeVex.Entities.TbCarter entity) 
		{
			// With no row to read the entity is left as it was, and AcceptChanges is not called.
			if (!reader.Read()) return;
			
			// Columns are read by the one-based TbCarterColumn values less one, so the procedure's
			// column order has to match that enumeration.
			entity.Idtrx = (System.String)reader[((int)TbCarterColumn.Idtrx - 1)];
			// The original key is read by the column name "IDTRX" rather than by ordinal, so the
			// result set must expose a column with that name.
			entity.OriginalIdtrx = (System.String)reader["IDTRX"];
			entity.Tgltrx = (reader.IsDBNull(((int)TbCarterColumn.Tgltrx - 1)))?null:(System.DateTime?)reader[((int)TbCarterColumn.Tgltrx - 1)];
			entity.Uraian = (reader.IsDBNull(((int)TbCarterColumn.Uraian - 1)))?null:(System.String)reader[((int)TbCarterColumn.Uraian - 1)];
			entity.Tglcarter = (reader.IsDBNull(((int)TbCarterColumn.Tglcarter - 1)))?null:(System.DateTime?)reader[((int)TbCarterColumn.Tglcarter - 1)];
			entity.JamBerangkat = (reader.IsDBNull(((int)TbCarterColumn.JamBerangkat - 1)))?null:(System.DateTime?)reader[((int)TbCarterColumn.JamBerangkat - 1)];
			entity.Tgltiba = (reader.IsDBNull(((int)TbCarterColumn.Tgltiba - 1)))?null:(System.DateTime?)reader[((int)TbCarterColumn.Tgltiba - 1)];
			entity.Jamtiba = (reader.IsDBNull(((int)TbCarterColumn.Jamtiba - 1)))?null:(System.DateTime?)reader[((int)TbCarterColumn.Jamtiba - 1)];
			entity.TotalHari = (reader.IsDBNull(((int)TbCarterColumn.TotalHari - 1)))?null:(System.Int32?)reader[((int)TbCarterColumn.TotalHari - 1)];
			entity.Armada = (reader.IsDBNull(((int)TbCarterColumn.Armada - 1)))?null:(System.String)reader[((int)TbCarterColumn.Armada - 1)];
			entity.Supir = (reader.IsDBNull(((int)TbCarterColumn.Supir - 1)))?null:(System.String)reader[((int)TbCarterColumn.Supir - 1)];
			entity.Pemesan = (reader.IsDBNull(((int)TbCarterColumn.Pemesan - 1)))?null:(System.String)reader[((int)TbCarterColumn.Pemesan - 1)];
			entity.Alamat = (reader.IsDBNull(((int)TbCarterColumn.Alamat - 1)))?null:(System.String)reader[((int)TbCarterColumn.Alamat - 1)];
			entity.NoHp = (reader.IsDBNull(((int)TbCarterColumn.NoHp - 1)))?null:(System.String)reader[((int)TbCarterColumn.NoHp - 1)];
			entity.Tujuan = (reader.IsDBNull(((int)TbCarterColumn.Tujuan - 1)))?null:(System.String)reader[((int)TbCarterColumn.Tujuan - 1)];
			entity.Harga = (reader.IsDBNull(((int)TbCarterColumn.Harga - 1)))?null:(System.Decimal?)reader[((int)TbCarterColumn.Harga - 1)];
			entity.Komisirp = (reader.IsDBNull(((int)TbCarterColumn.Komisirp - 1)))?null:(System.Decimal?)reader[((int)TbCarterColumn.Komisirp - 1)];
			entity.Jumlah = (reader.IsDBNull(((int)TbCarterColumn.Jumlah - 1)))?null:(System.Decimal?)reader[((int)TbCarterColumn.Jumlah - 1)];
			entity.Ket = (reader.IsDBNull(((int)TbCarterColumn.Ket - 1)))?null:(System.String)reader[((int)TbCarterColumn.Ket - 1)];
			entity.Tglbayar = (reader.IsDBNull(((int)TbCarterColumn.Tglbayar - 1)))?null:(System.DateTime?)reader[((int)TbCarterColumn.Tglbayar - 1)];
			entity.Uangmuka = (reader.IsDBNull(((int)TbCarterColumn.Uangmuka - 1)))?null:(System.Decimal?)reader[((int)TbCarterColumn.Uangmuka - 1)];
			entity.Bayar = (reader.IsDBNull(((int)TbCarterColumn.Bayar - 1)))?null:(System.Decimal?)reader[((int)TbCarterColumn.Bayar - 1)];
			entity.Tglpelunasan = (reader.IsDBNull(((int)TbCarterColumn.Tglpelunasan - 1)))?null:(System.DateTime?)reader[((int)TbCarterColumn.Tglpelunasan - 1)];
			entity.Status = (reader.IsDBNull(((int)TbCarterColumn.Status - 1)))?null:(System.String)reader[((int)TbCarterColumn.Status - 1)];
			entity.IdSopir = (reader.IsDBNull(((int)TbCarterColumn.IdSopir - 1)))?null:(System.String)reader[((int)TbCarterColumn.IdSopir - 1)];
			entity.GajiSupir = (reader.IsDBNull(((int)TbCarterColumn.GajiSupir - 1)))?null:(System.Decimal?)reader[((int)TbCarterColumn.GajiSupir - 1)];
			entity.IdKernet = (reader.IsDBNull(((int)TbCarterColumn.IdKernet - 1)))?null:(System.String)reader[((int)TbCarterColumn.IdKernet - 1)];
			entity.GajiKernet = (reader.IsDBNull(((int)TbCarterColumn.GajiKernet - 1)))?null:(System.Decimal?)reader[((int)TbCarterColumn.GajiKernet - 1)];
			entity.Posting = (reader.IsDBNull(((int)TbCarterColumn.Posting - 1)))?null:(System.Int32?)reader[((int)TbCarterColumn.Posting - 1)];
			// Accepting changes after the copy makes the refreshed values the entity's new
			// unchanged state.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TelbeVex.Entities.TbCarter"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> object to use to refresh the entity.</param>
		/// <param name="entity">A <see cref="TelbeVex.Entities.TbCarter"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, TelbeVex.Entities.TbCarter entity) 
		{
			// Only the first row of the first table is used; an empty result throws rather than
			// leaving the entity untouched.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns here are looked up by name, so a renamed column in the result set breaks
			// this method while the ordinal-based reader version may still work.
			entity.Idtrx = (System.String)dataRow["IDTRX"];
			entity.OriginalIdtrx = (System.String)dataRow["IDTRX"];
			entity.Tgltrx = Convert.IsDBNull(dataRow["tgltrx"]) ? null : (System.DateTime?)dataRow["tgltrx"];
			entity.Uraian = Convert.IsDBNull(dataRow["uraian"]) ? null : (System.String)dataRow["uraian"];
			entity.Tglcarter = Convert.IsDBNull(dataRow["tglcarter"]) ? null : (System.DateTime?)dataRow["tglcarter"];
			entity.JamBerangkat = Convert.IsDBNull(dataRow["JamBerangkat"]) ? null : (System.DateTime?)dataRow["JamBerangkat"];
			entity.Tgltiba = Convert.IsDBNull(dataRow["tgltiba"]) ? null : (System.DateTime?)dataRow["tgltiba"];
			entity.Jamtiba = Convert.IsDBNull(dataRow["jamtiba"]) ? null : (System.DateTime?)dataRow["jamtiba"];
			entity.TotalHari = Convert.IsDBNull(dataRow["TotalHari"]) ? null : (System.Int32?)dataRow["TotalHari"];
			entity.Armada = Convert.IsDBNull(dataRow["Armada"]) ? null : (System.String)dataRow["Armada"];
			entity.Supir = Convert.IsDBNull(dataRow["Supir"]) ? null : (System.String)dataRow["Supir"];
			entity.Pemesan = Convert.IsDBNull(dataRow["Pemesan"]) ? null : (System.String)dataRow["Pemesan"];
			entity.Alamat = Convert.IsDBNull(dataRow["Alamat"]) ? null : (System.String)dataRow["Alamat"];
			entity.NoHp = Convert.IsDBNull(dataRow["NoHp"]) ? null : (System.String)dataRow["NoHp"];
			entity.Tujuan = Convert.IsDBNull(dataRow["Tujuan"]) ? null : (System.String)dataRow["Tujuan"];
			entity.Harga = Convert.IsDBNull(dataRow["harga"]) ? null : (System.Decimal?)dataRow["harga"];
			entity.Komisirp = Convert.IsDBNull(dataRow["komisirp"]) ? null : (System.Decimal?)dataRow["komisirp"];
			entity.Jumlah = Convert.IsDBNull(dataRow["jumlah"]) ? null : (System.Decimal?)dataRow["jumlah"];
			entity.Ket = Convert.IsDBNull(dataRow["ket"]) ? null : (System.String)dataRow["ket"];
			entity.Tglbayar = Convert.IsDBNull(dataRow["tglbayar"]) ? null : (System.DateTime?)dataRow["tglbayar"];
			entity.Uangmuka = Convert.IsDBNull(dataRow["uangmuka"]) ? null : (System.Decimal?)dataRow["uangmuka"];
			entity.Bayar = Convert.IsDBNull(dataRow["Bayar"]) ? null : (System.Decimal?)dataRow["Bayar"];
			entity.Tglpelunasan = Convert.IsDBNull(dataRow["tglpelunasan"]) ? null : (System.DateTime?)dataRow["tglpelunasan"];
			entity.Status = Convert.IsDBNull(dataRow["Status"]) ? null : (System.String)dataRow["Status"];
			entity.IdSopir = Convert.IsDBNull(dataRow["IDSopir"]) ? null : (System.String)dataRow["IDSopir"];
			entity.GajiSupir = Convert.IsDBNull(dataRow["GajiSupir"]) ? null : (System.Decimal?)dataRow["GajiSupir"];
			entity.IdKernet = Convert.IsDBNull(dataRow["IDKernet"]) ? null : (System.String)dataRow["IDKernet"];
			entity.GajiKernet = Convert.IsDBNull(dataRow["GajiKernet"]) ? null : (System.Decimal?)dataRow["GajiKernet"];
			entity.Posting = Convert.IsDBNull(dataRow["Posting"]) ? null : (System.Int32?)dataRow["Posting"];
			// As with the reader version, the refreshed values become the unchanged baseline.
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TelbeVex.Entities.TbCarter"/> object to load.</param>
		/// <param name="deep">bool - false will only save this entity and it's direct relationshipships, true will do a deep save on all related entities.  The performance of this method is improved if deep = false</param>
		/// <param name="deepLoadType">Type of deep load - </param>
		/// <param name="childTypes">TelbeVex.Entities.TbCarter Type Array To Include or Exclude from load</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance. This is used internally to avoid loading the same object (graph) multiple times.</param>
		public override void DeepLoad(TransactionManager transactionManager, TelbeVex.Entities.TbCarter entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than treated as an error.
			if(entity == null)
				return;
			

			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>>();
			
	
			//fire the local methods to do the deep load
			foreach(var handle in deepHandles.Values)
			{
				// Each stored value is cast to an object array and passed as the delegate's
				// arguments; the dictionary is created empty here, so this loop runs no handlers.
				handle.Key.DynamicInvoke((object[])handle.Value);
			}

			//free memory, we don't need the delegates anymore
			deepHandles = null;

			// There are no child relations to load, so the entity is returned as loaded.
			return;
		}
		

		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph. 
		/// Also {Entity}ChildrenCollection (Properties) are not reset on subsequent calls, ie: you cannot call this method
		/// repeatedly and expect the current state of the children to reset relative to the objects total children.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TelbeVex.Entities.TbCarter"/> object to save.</param>
		/// <param name="deepSaveType">Type of deep save operation - </param>
		/// <param name="childTypes">TelbeVex.Entities.TbCarter Type Array To Include or Exclude from save</param> 
		/// <param name="innerList">A <see cref="DeepSession"/> instance. This is used internally to avoid saving the same object graph multiple times.</param>
		public override bool DeepSave(TransactionManager transactionManager, TelbeVex.Entities.TbCarter entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity reports false and nothing is saved.
			if(entity == null)
				return false;
			

			// The result stays true as long as the method returns normally; a failed Save surfaces
			// as an exception rather than as false.
			bool result = true;


				// A live entity is saved before any children, so that its row exists first.
				if(!entity.IsDeleted)
					Save(transactionManager, entity);
				//used to hold DeepSave method delegates and fire after all the local children have been saved.
				System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>>();

				//fire the local methods to do the deep save
				foreach(var handle in deepHandles.Values)
				{
					// Handlers would run between the parent save and the parent delete; with an
					// empty dictionary nothing runs here.
					handle.Key.DynamicInvoke((object[])handle.Value);
				}

				// A deleted entity is saved only after the child handlers, so that its row is
				// removed last.
				if(entity.IsDeleted)
					Save(transactionManager, entity);

				//free memory, we don't need the delegates anymore
				deepHandles = null;
					
			return result;
		}
	
		#endregion
	}
}
