#region Using Directives

using System;
using System.Text;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections.ObjectModel;


using TelbeVex.Entities;
using TelbeVex.Data;
using TelbeVex.Data.Bases;
#endregion

namespace TelbeVex.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbUangSakuDetilProviderBase"/> implementation.
	/// It exposes methods to retrieve items base on each unique index available in the database. 
	///</summary>
	[CLSCompliant(true)]
	public abstract class TbUangSakuDetilProviderBaseCore : EntityProviderBase<TelbeVex.Entities.TbUangSakuDetil, TelbeVex.Entities.TbUangSakuDetilKey>
	{			
		#region Delete Methods
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, TelbeVex.Entities.TbUangSakuDetilKey key)
		{
			// The key type holds only Idtrx, so deleting by key is the same as deleting by that
			// id.
			return Delete(transactionManager, key.Idtrx);
		}
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="_idtrx"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idtrx)
		{
			// A null TransactionManager runs the delete outside any caller transaction.
			return Delete(null, _idtrx);
		}
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_idtrx"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _idtrx);
		
		#endregion Delete Methods

		#region Get By Index Functions
		
		/// <summary>
		/// Gets rows from the datasource based on the unique key TB_UangSakuDetil_PK index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idtrx"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbUangSakuDetil"/> class.</returns>
		public abstract TelbeVex.Entities.TbUangSakuDetil GetByIdtrx(TransactionManager transactionManager, string _idtrx, int start, int pageLength, out int count);
		
		/// <summary>
		/// Gets rows from the datasource based on the primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbUangSakuDetil"/> class.</returns>
		public override TelbeVex.Entities.TbUangSakuDetil Get(TransactionManager transactionManager, TelbeVex.Entities.TbUangSakuDetilKey key, int start, int pageLength)
		{
			// Loads by the single key column. The record count is not returned from this overload.
			return GetByIdtrx(transactionManager, key.Idtrx, start, pageLength);
		}
		/// <summary>
		/// Gets rows from the datasource based on the unique key TB_UangSakuDetil_PK index.
		/// </summary>
		/// <param name="_idtrx"></param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbUangSakuDetil"/> class.</returns>
		public TelbeVex.Entities.TbUangSakuDetil GetByIdtrx(string _idtrx)
		{
			// The count from the full overload is not passed on to the caller.
			int count = -1;
			// A start of 0 and a page length of int.MaxValue ask for every matching row.
			return GetByIdtrx(null,_idtrx, 0, int.MaxValue, out count);
		}
		
		///<summary>
		/// Gets rows from the datasource based on the unique key TB_UangSakuDetil_PK index.
		/// </summary>
		/// <param name="_idtrx"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbUangSakuDetil"/> class.</returns>
		public TelbeVex.Entities.TbUangSakuDetil GetByIdtrx(string _idtrx, int start, int pageLength)
		{
			int count = -1;
			return GetByIdtrx(null, _idtrx, start, pageLength, out count);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the unique key TB_UangSakuDetil_PK index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idtrx"></param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbUangSakuDetil"/> class.</returns>
		public TelbeVex.Entities.TbUangSakuDetil GetByIdtrx(TransactionManager transactionManager, string _idtrx)
		{
			int count = -1;
			// Same full read as the overload above, but inside the given transaction.
			return GetByIdtrx(transactionManager, _idtrx, 0, int.MaxValue, out count);
		}
		/// <summary>
		/// Gets rows from the datasource based on the unique key TB_UangSakuDetil_PK index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idtrx"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbUangSakuDetil"/> class.</returns>
		public TelbeVex.Entities.TbUangSakuDetil GetByIdtrx(TransactionManager transactionManager, string _idtrx, int start, int pageLength)
		{
			int count = -1;
			return GetByIdtrx(transactionManager, _idtrx, start, pageLength, out count);
		}
				
		///<summary>
		/// Gets rows from the datasource based on the unique key TB_UangSakuDetil_PK index.
		/// </summary>
		/// <param name="_idtrx"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbUangSakuDetil"/> class.</returns>
		public TelbeVex.Entities.TbUangSakuDetil GetByIdtrx(string _idtrx, int start, int pageLength, out int count)
		{
			// Runs without a transaction but still returns the total count through count.
			return GetByIdtrx(null, _idtrx, start, pageLength, out count);
		}
		
		#endregion Get By Index Functions
		
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;TbUangSakuDetil&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>A <see cref="TbUangSakuDetil"/> object.</returns>
		public static TList<TbUangSakuDetil> Fill(IDataReader reader, TList<TbUangSakuDetil> rows, int start, int pageLength)
		{
			// Provider settings are read once before the loop, so each row uses the same factory,
			// tracking and load-policy choices.
			NetTiersProvider currentProvider = DataRepository.Provider;
			
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			Type entityCreationFactoryType = currentProvider.EntityCreationalFactoryType;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// If the reader runs out before start is reached, rows comes back with nothing
				// added, not as an error.
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			// A negative or zero pageLength adds nothing. A short last page simply ends when the
			// reader runs out.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done

				string key = null;
				
				TbUangSakuDetil c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name, a pipe and the Idtrx value, so a row with
					// Idtrx "T01" gives "TbUangSakuDetil|T01". Every row with the same Idtrx maps
					// to one shared instance. When the entity factory is off, key stays null and
					// that null is stored as the EntityTrackingKey below.
					key = new System.Text.StringBuilder("TbUangSakuDetil")
					.Append("|").Append((string) reader[((int)TbUangSakuDetilColumn.Idtrx - 1)]).ToString();
					c = EntityManager.LocateOrCreate<TbUangSakuDetil>(
					key.ToString(), // EntityTrackingKey
					"TbUangSakuDetil",    //Creational Type
					entityCreationFactoryType,
					enableEntityTracking); 		
				}
				else
				{
					c = new TelbeVex.Entities.TbUangSakuDetil();
				}
				
				// Fields are overwritten when tracking is off, when the instance is new (Added),
				// when PreserveChanges finds it Unchanged, or when DiscardChanges finds it has
				// local edits. A tracked Unchanged instance under DiscardChanges, or an edited one
				// under PreserveChanges, is added to rows as it is, without reading this row's
				// values.
				if (!enableEntityTracking ||
				c.EntityState == EntityState.Added ||
				(enableEntityTracking && (
				(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
				(currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged))
				))
				{
					// Events stay off while the fields are set, so the bulk load does not fire a
					// change notification for each property.
					c.SuppressEntityEvents = true;
					// TbUangSakuDetilColumn values are 1-based and reader ordinals are 0-based,
					// hence the "- 1" on every column access. The select list must keep the same
					// column order as the enum. Idtrx is cast with no DBNull check, so this column
					// is expected to hold a value on every row.
					c.Idtrx = (string)reader[((int)TbUangSakuDetilColumn.Idtrx - 1)];
					// OriginalIdtrx matches the loaded key, so a later change to Idtrx can still
					// find the stored row by its old key.
					c.OriginalIdtrx = c.Idtrx;
					c.IdUangsaku = (reader.IsDBNull(((int)TbUangSakuDetilColumn.IdUangsaku - 1)))?null:(string)reader[((int)TbUangSakuDetilColumn.IdUangsaku - 1)];
					c.Pn = (reader.IsDBNull(((int)TbUangSakuDetilColumn.Pn - 1)))?null:(System.Nullable<decimal>)reader[((int)TbUangSakuDetilColumn.Pn - 1)];
					c.Makan = (reader.IsDBNull(((int)TbUangSakuDetilColumn.Makan - 1)))?null:(System.Nullable<decimal>)reader[((int)TbUangSakuDetilColumn.Makan - 1)];
					c.AirMineral = (reader.IsDBNull(((int)TbUangSakuDetilColumn.AirMineral - 1)))?null:(System.Nullable<decimal>)reader[((int)TbUangSakuDetilColumn.AirMineral - 1)];
					c.UmSupir = (reader.IsDBNull(((int)TbUangSakuDetilColumn.UmSupir - 1)))?null:(System.Nullable<decimal>)reader[((int)TbUangSakuDetilColumn.UmSupir - 1)];
					c.Tol = (reader.IsDBNull(((int)TbUangSakuDetilColumn.Tol - 1)))?null:(System.Nullable<decimal>)reader[((int)TbUangSakuDetilColumn.Tol - 1)];
					c.ParkirBandara = (reader.IsDBNull(((int)TbUangSakuDetilColumn.ParkirBandara - 1)))?null:(System.Nullable<decimal>)reader[((int)TbUangSakuDetilColumn.ParkirBandara - 1)];
					c.Bbm = (reader.IsDBNull(((int)TbUangSakuDetilColumn.Bbm - 1)))?null:(System.Nullable<decimal>)reader[((int)TbUangSakuDetilColumn.Bbm - 1)];
					c.ParkirRm = (reader.IsDBNull(((int)TbUangSakuDetilColumn.ParkirRm - 1)))?null:(System.Nullable<decimal>)reader[((int)TbUangSakuDetilColumn.ParkirRm - 1)];
					c.ParkirPelabuhan = (reader.IsDBNull(((int)TbUangSakuDetilColumn.ParkirPelabuhan - 1)))?null:(System.Nullable<decimal>)reader[((int)TbUangSakuDetilColumn.ParkirPelabuhan - 1)];
					c.Lain = (reader.IsDBNull(((int)TbUangSakuDetilColumn.Lain - 1)))?null:(System.Nullable<decimal>)reader[((int)TbUangSakuDetilColumn.Lain - 1)];
					c.GajiSupir = (reader.IsDBNull(((int)TbUangSakuDetilColumn.GajiSupir - 1)))?null:(System.Nullable<decimal>)reader[((int)TbUangSakuDetilColumn.GajiSupir - 1)];
					c.GajiAsisten = (reader.IsDBNull(((int)TbUangSakuDetilColumn.GajiAsisten - 1)))?null:(System.Nullable<decimal>)reader[((int)TbUangSakuDetilColumn.GajiAsisten - 1)];
					c.KodeAsisten = (reader.IsDBNull(((int)TbUangSakuDetilColumn.KodeAsisten - 1)))?null:(string)reader[((int)TbUangSakuDetilColumn.KodeAsisten - 1)];
					c.Keterangan = (reader.IsDBNull(((int)TbUangSakuDetilColumn.Keterangan - 1)))?null:(string)reader[((int)TbUangSakuDetilColumn.Keterangan - 1)];
					c.EntityTrackingKey = key;
					// Marks the freshly loaded values as the unchanged baseline, so a save does
					// not treat them as user edits. Events are turned back on only after this.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				// Rows are appended to the caller's list, so items already in it are kept in front
				// of this page.
				rows.Add(c);
			}
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="TelbeVex.Entities.TbUangSakuDetil"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object.</param>
		/// <param name="entity">A <see cref="TelbeVex.Entities.TbUangSakuDetil"/> object.</param>
		public static void RefreshEntity(IDataReader reader, TbUangSakuDetil entity)
		{
			// Only the first row of the reader is used. With no rows the entity is left as it was
			// and AcceptChanges is not called.
			if (!reader.Read())
				return;
			
			entity.Idtrx = (string)reader[((int)TbUangSakuDetilColumn.Idtrx - 1)];
			// This line reads the column by its name "IDTRX", unlike the ordinal reads around it,
			// so the result set must expose a column with that name.
			entity.OriginalIdtrx = (string)reader["IDTRX"];
			entity.IdUangsaku = (reader.IsDBNull(((int)TbUangSakuDetilColumn.IdUangsaku - 1)))?null:(string)reader[((int)TbUangSakuDetilColumn.IdUangsaku - 1)];
			entity.Pn = (reader.IsDBNull(((int)TbUangSakuDetilColumn.Pn - 1)))?null:(System.Nullable<decimal>)reader[((int)TbUangSakuDetilColumn.Pn - 1)];
			entity.Makan = (reader.IsDBNull(((int)TbUangSakuDetilColumn.Makan - 1)))?null:(System.Nullable<decimal>)reader[((int)TbUangSakuDetilColumn.Makan - 1)];
			entity.AirMineral = (reader.IsDBNull(((int)TbUangSakuDetilColumn.AirMineral - 1)))?null:(System.Nullable<decimal>)reader[((int)TbUangSakuDetilColumn.AirMineral - 1)];
			entity.UmSupir = (reader.IsDBNull(((int)TbUangSakuDetilColumn.UmSupir - 1)))?null:(System.Nullable<decimal>)reader[((int)TbUangSakuDetilColumn.UmSupir - 1)];
			entity.Tol = (reader.IsDBNull(((int)TbUangSakuDetilColumn.Tol - 1)))?null:(System.Nullable<decimal>)reader[((int)TbUangSakuDetilColumn.Tol - 1)];
			entity.ParkirBandara = (reader.IsDBNull(((int)TbUangSakuDetilColumn.ParkirBandara - 1)))?null:(System.Nullable<decimal>)reader[((int)TbUangSakuDetilColumn.ParkirBandara - 1)];
			entity.Bbm = (reader.IsDBNull(((int)TbUangSakuDetilColumn.Bbm - 1)))?null:(System.Nullable<decimal>)reader[((int)TbUangSakuDetilColumn.Bbm - 1)];
			entity.ParkirRm = (reader.IsDBNull(((int)TbUangSakuDetilColumn.ParkirRm - 1)))?null:(System.Nullable<decimal>)reader[((int)TbUangSakuDetilColumn.ParkirRm - 1)];
			entity.ParkirPelabuhan = (reader.IsDBNull(((int)TbUangSakuDetilColumn.ParkirPelabuhan - 1)))?null:(System.Nullable<decimal>)reader[((int)TbUangSakuDetilColumn.ParkirPelabuhan - 1)];
			entity.Lain = (reader.IsDBNull(((int)TbUangSakuDetilColumn.Lain - 1)))?null:(System.Nullable<decimal>)reader[((int)TbUangSakuDetilColumn.Lain - 1)];
			entity.GajiSupir = (reader.IsDBNull(((int)TbUangSakuDetilColumn.GajiSupir - 1)))?null:(System.Nullable<decimal>)reader[((int)TbUangSakuDetilColumn.GajiSupir - 1)];
			entity.GajiAsisten = (reader.IsDBNull(((int)TbUangSakuDetilColumn.GajiAsisten - 1)))?null:(System.Nullable<decimal>)reader[((int)TbUangSakuDetilColumn.GajiAsisten - 1)];
			entity.KodeAsisten = (reader.IsDBNull(((int)TbUangSakuDetilColumn.KodeAsisten - 1)))?null:(string)reader[((int)TbUangSakuDetilColumn.KodeAsisten - 1)];
			entity.Keterangan = (reader.IsDBNull(((int)TbUangSakuDetilColumn.Keterangan - 1)))?null:(string)reader[((int)TbUangSakuDetilColumn.Keterangan - 1)];
			// Accepting changes after the refresh makes the database values the entity's new
			// unchanged state.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TelbeVex.Entities.TbUangSakuDetil"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> object.</param>
		/// <param name="entity">A <see cref="TelbeVex.Entities.TbUangSakuDetil"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, TbUangSakuDetil entity)
		{
			// Only the first row of the first table is read. An empty data set makes this indexer
			// throw before the entity is touched.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are looked up by their database names here, not by enum ordinal, so the
			// column order of the data set does not matter but the names must match.
			entity.Idtrx = (string)dataRow["IDTRX"];
			entity.OriginalIdtrx = (string)dataRow["IDTRX"];
			entity.IdUangsaku = Convert.IsDBNull(dataRow["IDUangsaku"]) ? null : (string)dataRow["IDUangsaku"];
			entity.Pn = Convert.IsDBNull(dataRow["PN"]) ? null : (System.Nullable<decimal>)dataRow["PN"];
			entity.Makan = Convert.IsDBNull(dataRow["Makan"]) ? null : (System.Nullable<decimal>)dataRow["Makan"];
			entity.AirMineral = Convert.IsDBNull(dataRow["AirMineral"]) ? null : (System.Nullable<decimal>)dataRow["AirMineral"];
			entity.UmSupir = Convert.IsDBNull(dataRow["UM_Supir"]) ? null : (System.Nullable<decimal>)dataRow["UM_Supir"];
			entity.Tol = Convert.IsDBNull(dataRow["Tol"]) ? null : (System.Nullable<decimal>)dataRow["Tol"];
			entity.ParkirBandara = Convert.IsDBNull(dataRow["Parkir_Bandara"]) ? null : (System.Nullable<decimal>)dataRow["Parkir_Bandara"];
			entity.Bbm = Convert.IsDBNull(dataRow["BBM"]) ? null : (System.Nullable<decimal>)dataRow["BBM"];
			entity.ParkirRm = Convert.IsDBNull(dataRow["Parkir_RM"]) ? null : (System.Nullable<decimal>)dataRow["Parkir_RM"];
			entity.ParkirPelabuhan = Convert.IsDBNull(dataRow["Parkir_Pelabuhan"]) ? null : (System.Nullable<decimal>)dataRow["Parkir_Pelabuhan"];
			entity.Lain = Convert.IsDBNull(dataRow["Lain"]) ? null : (System.Nullable<decimal>)dataRow["Lain"];
			entity.GajiSupir = Convert.IsDBNull(dataRow["GajiSupir"]) ? null : (System.Nullable<decimal>)dataRow["GajiSupir"];
			entity.GajiAsisten = Convert.IsDBNull(dataRow["GajiAsisten"]) ? null : (System.Nullable<decimal>)dataRow["GajiAsisten"];
			entity.KodeAsisten = Convert.IsDBNull(dataRow["KodeAsisten"]) ? null : (string)dataRow["KodeAsisten"];
			entity.Keterangan = Convert.IsDBNull(dataRow["Keterangan"]) ? null : (string)dataRow["Keterangan"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods	
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// <para>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </para> 
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param> 
		/// <param name="entity">TelbeVex.Entities.TbUangSakuDetil object.</param>
		/// <param name="deep">Boolean. True if deep loading child objects; otherwise, simple load property.</param>
		/// <param name="deepLoadType">DeepLoad Type enumeration</param>
		/// <param name="childTypes">Type array of child property types to Exclude or Include to load</param>
		/// <param name="innerList">Internal list for circular reference monitoring <see cref="DeepSession"/></param>
		public override void DeepLoad(TransactionManager transactionManager, TelbeVex.Entities.TbUangSakuDetil entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, not treated as an error.
			if(entity == null)
				return;
				
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Execute all DeepLoad Actions that need to be invoked after the base DeepLoad method
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the TelbeVex.Entities.TbUangSakuDetil object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Deep Saving is a feature to allow persisting an entire object graph by walking the graph and saving
		/// each entity in the graph. It works by saving the individual property collections Ex. Orders for Customer
		/// that are contained in the <see cref="TelbeVex.Entities.TbUangSakuDetil"/> object and then
		/// persisting the <see cref="TelbeVex.Entities.TbUangSakuDetil"/> object.
		/// <para>Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.</para>
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param> 
		/// <param name="entity">TelbeVex.Entities.TbUangSakuDetil object.</param>
		/// <param name="deepSaveType">DeepSaveType Enumeration</param>
		/// <param name="childTypes">TelbeVex.Entities.TbUangSakuDetil Property Collection Type Array To Include or Exclude from Save</param>
		/// <param name="innerList">Internal list for circular reference monitoring <see cref="DeepSession"/></param>
		/// <returns>Success</returns>
		public override bool DeepSave(TransactionManager transactionManager, TelbeVex.Entities.TbUangSakuDetil entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
		
			// Rows that are not deleted are saved before any child actions run, so the parent row
			// exists before children refer to it.
			if (entity.IsDeleted == false)
				Save(transactionManager, entity);
				
			Dictionary<string, KeyValuePair<Delegate, object>> deepSaveHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Execute all DeepSave Actions that need to be invoked after the base DeepSave method
			foreach(KeyValuePair<Delegate, object> pair in deepSaveHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// A deleted row is saved, which deletes it, only after the child actions, so dependent
			// rows are handled first.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
				
			deepSaveHandles = null;
			
			// Returns true whenever entity is not null. The result of Save is not checked.
			return true;
		}			
		
		#endregion
	} // end class
} // end namespace
