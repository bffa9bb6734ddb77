#region Using Statements
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TelbeVex.Entities;
#endregion

namespace TelbeVex.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbSlipGajiProviderBase"/> implementation.
	/// It exposes predefined data access patterns that can be used directly or overriden by a subclass.
	/// </summary>	
	public abstract class TbSlipGajiProviderBaseCore : EntityProviderBase<TelbeVex.Entities.TbSlipGaji, TelbeVex.Entities.TbSlipGajiKey>
	{
		#region Delete Methods

		/// <summary>
		///  Delete a row in the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance</param>
		/// <param name="_idTrans"></param>
		/// <remarks>Deletes based on primary key(s) fields.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _idTrans);

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique indentifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, TelbeVex.Entities.TbSlipGajiKey key)
		{
			// Only IdTrans from the key is used.
			return Delete(transactionManager, key.IdTrans);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTrans"></param>
		/// <remarks>Deletes based on primary key(s) fields.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _idTrans)
		{
			// A null transaction manager runs the delete outside any caller transaction.
			return Delete(null, _idTrans);
		}

		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">A <see cref="TelbeVex.Entities.TbSlipGajiKey"/> key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="TelbeVex.Entities.TbSlipGaji"/>.</returns>
		public override TelbeVex.Entities.TbSlipGaji Get(TransactionManager transactionManager, TelbeVex.Entities.TbSlipGajiKey key, int start, int pageLength)
		{
			return GetByIdTrans(transactionManager, key.IdTrans, start, pageLength);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the primary key values.
		/// </summary>
		/// <param name="_idTrans"></param>
		/// <returns>Returns an instance of <see cref="TelbeVex.Entities.TbSlipGaji"/> class.</returns>
		public TelbeVex.Entities.TbSlipGaji GetByIdTrans(System.String _idTrans)
		{
			// The -1 only initialises the variable; the out call overwrites it. Start 0 with
			// int.MaxValue reads every matching row.
			int count = -1;
			return GetByIdTrans(null, _idTrans, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the primary key values.
		/// Use this method to select a set of records for paging.
		/// </summary>
		/// <param name="_idTrans"></param>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <remarks>This overload doesn't return the total row count</remarks>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbSlipGaji"/> class.</returns>
		public TelbeVex.Entities.TbSlipGaji GetByIdTrans(System.String _idTrans, int start, int pageLength)
		{
			int count = -1;
			return GetByIdTrans(null, _idTrans, start, pageLength, out count);
		}
				
		/// <summary>
		/// Gets rows from the datasource based on the primary key values.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrans"></param>
		/// <returns>Returns an instance of <see cref="TelbeVex.Entities.TbSlipGaji"/> class.</returns>
		public TelbeVex.Entities.TbSlipGaji GetByIdTrans(TransactionManager transactionManager, System.String _idTrans)
		{
			int count = -1;
			return GetByIdTrans(transactionManager, _idTrans, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the primary key values.
		/// Use this method to select a set of records for paging.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrans"></param>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbSlipGaji"/> class.</returns>
		public TelbeVex.Entities.TbSlipGaji GetByIdTrans(TransactionManager transactionManager, System.String _idTrans, int start, int pageLength)
		{
			int count = -1;
			return GetByIdTrans(transactionManager, _idTrans, start, pageLength, out count);
		}
				
		/// <summary>
		/// Gets rows from the datasource based on the primary key values.
		/// Use this method to select a set of records for paging.
		/// </summary>
		/// <param name="_idTrans"></param>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <param name="count"></param>
		/// <remarks>This overload returns the total row count as an out parameter</remarks>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbSlipGaji"/> class.</returns>
		public TelbeVex.Entities.TbSlipGaji GetByIdTrans(System.String _idTrans, int start, int pageLength, out int count)
		{
			return GetByIdTrans(null, _idTrans, start, pageLength, out count);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the primary key values.
		/// Use this method to select a set of records for paging.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrans"></param>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <param name="count">The total number of rows.</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbSlipGaji"/> class.</returns>
		public abstract TelbeVex.Entities.TbSlipGaji GetByIdTrans(TransactionManager transactionManager, System.String _idTrans, int start, int pageLength, out int count);
						
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;TbSlipGaji&gt; From a pre-opened <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>The filled collection.</returns>
		public static TList<TbSlipGaji> Fill(IDataReader reader, TList<TbSlipGaji> rows, int start, int pageLength)
		{
			// Provider settings are read once, before any row is read, so every row on this page
			// is built under the same factory, tracking and load-policy rules even if the provider
			// changes while the reader is open.
			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			Type entityCreationFactoryType = currentProvider.EntityCreationalFactoryType;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				if (!reader.Read())
					return rows; // not enough rows, just return
			}
			// Takes at most pageLength rows after the skipped ones. A short result simply ends the
			// page early. pageLength 0 adds nothing, and int.MaxValue reads to the end of the
			// reader.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
				string key = null;
				TbSlipGaji c = null;
				
				#region Pre-Load
				
				
				if (useEntityFactory)
				{
					// The tracking key is the type name, a bar and the IDTrans value. An IDTrans
					// of "T001" gives "TbSlipGaji|T001", so a second read of that key can find the
					// same tracked instance instead of creating a copy.
					key = new System.Text.StringBuilder("TbSlipGaji")
					.Append("|").Append((System.String)reader[0]).ToString();
					c = EntityManager.LocateOrCreate<TbSlipGaji>(
					key.ToString(), // EntityTrackingKey
					"TbSlipGaji",	//Creational Type
					entityCreationFactoryType, // Factory used to create entity
					enableEntityTracking); // tracking enabled
				}
				else
					c = new TbSlipGaji();
				
				#endregion
				
				// Decides whether the reader values overwrite the instance. They always do when
				// tracking is off or the instance was just created. With tracking on,
				// PreserveChanges overwrites only unchanged instances, so pending edits survive.
				// DiscardChanges overwrites only instances that are not unchanged. Whether or not
				// the values are copied, the instance is still added to the page.
				if (!enableEntityTracking || c.EntityState == EntityState.Added || (enableEntityTracking && ((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) || currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged)))
				{
					// Events stay suppressed while the fields are set, so listeners do not see a
					// half-loaded entity or a property change for each column.
					c.SuppressEntityEvents = true;
					// Columns are read by ordinal. The select behind this reader must return
					// IDTrans, Tanggal, IDManifest, IDSupir, NamaSupir, PN_Berangkat, Gaji,
					// SimpananWajib, PN_Pulang, GajiPulang, Bon, Makanpulsa and Paket in that
					// order, or the casts below fail or land in the wrong property.
					c.IdTrans = (System.String)reader[0];
					// The original key is recorded so a later update or delete can find the row
					// even after IdTrans is edited.
					c.OriginalIdTrans = c.IdTrans;
					// Every column after the key maps DBNull to null. The decimal and date casts
					// require the provider to return exactly System.Decimal and System.DateTime.
					c.Tanggal = (reader.IsDBNull(1)) ? (System.DateTime?)null : (System.DateTime?)reader[1];
					c.IdManifest = (reader.IsDBNull(2)) ? (System.String)null : (System.String)reader[2];
					c.IdSupir = (reader.IsDBNull(3)) ? (System.String)null : (System.String)reader[3];
					c.NamaSupir = (reader.IsDBNull(4)) ? (System.String)null : (System.String)reader[4];
					c.PnBerangkat = (reader.IsDBNull(5)) ? (System.Decimal?)null : (System.Decimal?)reader[5];
					c.Gaji = (reader.IsDBNull(6)) ? (System.Decimal?)null : (System.Decimal?)reader[6];
					c.SimpananWajib = (reader.IsDBNull(7)) ? (System.Decimal?)null : (System.Decimal?)reader[7];
					c.PnPulang = (reader.IsDBNull(8)) ? (System.Decimal?)null : (System.Decimal?)reader[8];
					c.GajiPulang = (reader.IsDBNull(9)) ? (System.Decimal?)null : (System.Decimal?)reader[9];
					c.Bon = (reader.IsDBNull(10)) ? (System.Decimal?)null : (System.Decimal?)reader[10];
					c.Makanpulsa = (reader.IsDBNull(11)) ? (System.Decimal?)null : (System.Decimal?)reader[11];
					c.Paket = (reader.IsDBNull(12)) ? (System.Decimal?)null : (System.Decimal?)reader[12];
					c.EntityTrackingKey = key;
					// Marks the freshly loaded values as the baseline, so the entity is not
					// treated as changed and is not written back on the next save.
					c.AcceptChanges();
					// Events are turned back on only after AcceptChanges, so the state reset does
					// not raise events either.
					c.SuppressEntityEvents = false;
				}
				rows.Add(c);
			}
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="TelbeVex.Entities.TbSlipGaji"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object.</param>
		/// <param name="entity">A <see cref="TelbeVex.Entities.TbSlipGaji"/> object.</param>
		public static void RefreshEntity(IDataReader reader, TelbeVex.Entities.TbSlipGaji entity)
		{
			// Reads only the first row. An empty reader leaves the entity untouched and raises no
			// error.
			if (!reader.Read())
				return;
			
			entity.IdTrans = (System.String)reader[0];
			// The original key is read by column name while IdTrans uses ordinal 0, so the result
			// must contain a column named IDTrans.
			entity.OriginalIdTrans = (System.String)reader["IDTrans"];
			entity.Tanggal = (reader.IsDBNull(1)) ? (System.DateTime?)null : (System.DateTime?)reader[1];
			entity.IdManifest = (reader.IsDBNull(2)) ? (System.String)null : (System.String)reader[2];
			entity.IdSupir = (reader.IsDBNull(3)) ? (System.String)null : (System.String)reader[3];
			entity.NamaSupir = (reader.IsDBNull(4)) ? (System.String)null : (System.String)reader[4];
			entity.PnBerangkat = (reader.IsDBNull(5)) ? (System.Decimal?)null : (System.Decimal?)reader[5];
			entity.Gaji = (reader.IsDBNull(6)) ? (System.Decimal?)null : (System.Decimal?)reader[6];
			entity.SimpananWajib = (reader.IsDBNull(7)) ? (System.Decimal?)null : (System.Decimal?)reader[7];
			entity.PnPulang = (reader.IsDBNull(8)) ? (System.Decimal?)null : (System.Decimal?)reader[8];
			entity.GajiPulang = (reader.IsDBNull(9)) ? (System.Decimal?)null : (System.Decimal?)reader[9];
			entity.Bon = (reader.IsDBNull(10)) ? (System.Decimal?)null : (System.Decimal?)reader[10];
			entity.Makanpulsa = (reader.IsDBNull(11)) ? (System.Decimal?)null : (System.Decimal?)reader[11];
			entity.Paket = (reader.IsDBNull(12)) ? (System.Decimal?)null : (System.Decimal?)reader[12];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TelbeVex.Entities.TbSlipGaji"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> object.</param>
		/// <param name="entity">A <see cref="TelbeVex.Entities.TbSlipGaji"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, TelbeVex.Entities.TbSlipGaji entity)
		{
			// Only the first row of the first table is used. An empty table throws
			// IndexOutOfRangeException before the entity is touched.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTrans = (System.String)dataRow["IDTrans"];
			entity.OriginalIdTrans = (System.String)dataRow["IDTrans"];
			// Columns here are looked up by name, so their order in the DataSet does not matter,
			// but each name must exist.
			entity.Tanggal = Convert.IsDBNull(dataRow["Tanggal"]) ? (System.DateTime?)null : (System.DateTime?)dataRow["Tanggal"];
			entity.IdManifest = Convert.IsDBNull(dataRow["IDManifest"]) ? null : (System.String)dataRow["IDManifest"];
			entity.IdSupir = Convert.IsDBNull(dataRow["IDSupir"]) ? null : (System.String)dataRow["IDSupir"];
			entity.NamaSupir = Convert.IsDBNull(dataRow["NamaSupir"]) ? null : (System.String)dataRow["NamaSupir"];
			entity.PnBerangkat = Convert.IsDBNull(dataRow["PN_Berangkat"]) ? (System.Decimal?)null : (System.Decimal?)dataRow["PN_Berangkat"];
			entity.Gaji = Convert.IsDBNull(dataRow["Gaji"]) ? (System.Decimal?)null : (System.Decimal?)dataRow["Gaji"];
			entity.SimpananWajib = Convert.IsDBNull(dataRow["SimpananWajib"]) ? (System.Decimal?)null : (System.Decimal?)dataRow["SimpananWajib"];
			entity.PnPulang = Convert.IsDBNull(dataRow["PN_Pulang"]) ? (System.Decimal?)null : (System.Decimal?)dataRow["PN_Pulang"];
			entity.GajiPulang = Convert.IsDBNull(dataRow["GajiPulang"]) ? (System.Decimal?)null : (System.Decimal?)dataRow["GajiPulang"];
			entity.Bon = Convert.IsDBNull(dataRow["Bon"]) ? (System.Decimal?)null : (System.Decimal?)dataRow["Bon"];
			entity.Makanpulsa = Convert.IsDBNull(dataRow["Makanpulsa"]) ? (System.Decimal?)null : (System.Decimal?)dataRow["Makanpulsa"];
			entity.Paket = Convert.IsDBNull(dataRow["Paket"]) ? (System.Decimal?)null : (System.Decimal?)dataRow["Paket"];
			// Makes the refreshed values the new baseline, so the entity no longer counts as
			// changed.
			entity.AcceptChanges();
		}
		#endregion	
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance</param>
		/// <param name="entity">The <see cref="TelbeVex.Entities.TbSlipGaji"/> object to load.</param>
		/// <param name="deep">Boolean. If set to true will continue loading all child collections of the encapsulated entity.</param>
		/// <param name="deepLoadType">
		/// <para><see cref="DataSet"/> based load or Collection based assignment?</para>
		/// <para>Comes into effect only when deep is true</para>
		/// </param>
		/// <param name="childTypes">
		/// A <see cref="TList{Type}"/> of child <see cref="Type"/> objects for defining which child 
		/// objects should get loaded. Pass in null to laod all child objects.
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, TelbeVex.Entities.TbSlipGaji entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored without error.
			if (entity == null)
				return;
			
			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
			foreach(KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);			
			}
			deepHandles = null;
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the TelbeVex.Entities.TbSlipGaji object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance</param>
		/// <param name="entity">The <see cref="TelbeVex.Entities.TbSlipGaji"/> object to save.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> which tell us what to save</param>
		/// <param name="childTypes">
		/// A <see cref="TList{Type}"/> of child <see cref="Type"/> objects for defining which child 
		/// objects should get saved. Pass in null to save all child objects.</param>
		/// <remarks>This method is called from the Transaction DeepSave methods</remarks>
		public override bool DeepSave(TransactionManager transactionManager, TelbeVex.Entities.TbSlipGaji entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and returns false. Every other path returns true.
			if (entity == null)
				return false;
			
			// Save Root Entity through Provider, slipping unnecessary Select Query
			if(!entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
			foreach(KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);			
			}
			
			// Save Root Entity through Provider, slipping unnecessary Select Query
			if(entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			deepHandles = null; 
			return true; 
		}
		#endregion
	} // end class
	
	///<summary>
	/// This class is a concrete provider for TbSlipGaji.
	///</summary>
	public abstract class TbSlipGajiProviderBase : TbSlipGajiProviderBaseCore
	{
		#region Constructors
		
		///<summary>
		///  Creates a new <see cref="TbSlipGajiProviderBase"/> instance.
		///</summary>
		protected TbSlipGajiProviderBase()
		{
		}
		
		#endregion
		
	} // end class
} // end namespace
