#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Web;
using System.Collections.Generic;
using TelbeVex.Entities;
using TelbeVex.Data;
using TelbeVex.Data.Bases;
using KeyValuePairs = System.Collections.Generic.KeyValuePair<System.Delegate, object>;
#endregion

namespace TelbeVex.Data.Bases
{	
	///<summary>
	/// The base class for the provider that works with the TbBiaya.
	/// Encapsulates access to the backend database.
	///</summary>
	public abstract class TbBiayaProviderBaseCore : EntityProviderBase<TelbeVex.Entities.TbBiaya, TelbeVex.Entities.TbBiayaKey>
	{


		#region Abstract methods
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="TList&lt;TbBiaya&gt;"/> instance.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="key">A primary key. This is a composite type name TbBiayaKey.
		///  <remarks>
		///   <para>A <see cref="TbBiayaKey"/> is an strongly-typed primary key that is composed of two inner primary keys.
		///   Each inner primary key have their particular accessors as follow:</para>
		///  	<list type="bullet">
		///			<item>
		///				<description>Inner primary key type: IDTrxKey.			
		///				<para>Note that you can accessed the inner primary keys through properties of the composite key. Ex. CompositeKeyName.Key1</para></description>
		///			</item>
		///		</list>
		/// </remarks></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbBiaya"/> class.</returns>
		public override TelbeVex.Entities.TbBiaya Get(TransactionManager transactionManager, TelbeVex.Entities.TbBiayaKey key, int start, int pageLength)
		{
			// The key holds only IdTrx, so loading by key is a lookup by IdTrx with the same
			// paging window.
			return GetByIdTrx(transactionManager, key.IdTrx, start, pageLength);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="key">A primary key. This is a composite type name TbBiayaKey.
		///  <remarks>
		///   <para>A <see cref="TbBiayaKey"/> is an strongly-typed primary key that is composed of two inner primary keys.
		///   Each inner primary key have their particular accessors as follow:</para>
		///  	<list type="bullet">
		///			<item>
		///				<description>Inner primary key type: IDTrxKey.			
		///				<para>Note that you can accessed the inner primary keys through properties of the composite key. Ex. CompositeKeyName.Key1</para></description>
		///			</item>
		///		</list>
		/// </remarks></param>
		/// <returns>Returns true if operation successful otherwise, false.</returns>
		public override bool Delete(TransactionManager transactionManager, TelbeVex.Entities.TbBiayaKey key)
		{
			// Deleting by key reduces to deleting by IdTrx within the caller's transaction, if
			// any.
			return Delete(transactionManager, key.IdTrx);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTrx">. Primary Key.</param>
		/// <remarks> Deletes based on the <see cref="TList&lt;TbBiaya&gt;"/> instance.</remarks>
		/// <returns>Returns true if operation successful otherwise, false.</returns>
		public bool Delete(string _idTrx)
		{
			// With a null transaction manager the delete runs outside any caller-owned
			// transaction.
			return Delete(null, _idTrx);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx">. Primary Key.</param>
		/// <remarks>Deletes based on the <see cref="TList&lt;TbBiaya&gt;"/> instance.</remarks>
		/// <returns>Returns true if operation successful otherwise, false.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _idTrx);
		
		#region GetByIdTrx
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="TList&lt;TbBiaya&gt;"/> instance.
		/// </summary>
		/// <param name="_idTrx"></param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbBiaya"/> class.</returns>
		public TelbeVex.Entities.TbBiaya GetByIdTrx(string _idTrx)
		{
			int count = -1;
			// The count is discarded. Start 0 with int.MaxValue as page length means no paging
			// limit.
			return GetByIdTrx(null,_idTrx, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="TList&lt;TbBiaya&gt;"/> instance.
		/// </summary>
		/// <param name="_idTrx"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbBiaya"/> class.</returns>
		public TelbeVex.Entities.TbBiaya GetByIdTrx(string _idTrx, int start, int pageLength)
		{
			int count = -1;
			// The count is discarded; only the entity in the requested window is returned.
			return GetByIdTrx(null, _idTrx, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="TList&lt;TbBiaya&gt;"/> instance.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx"></param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbBiaya"/> class.</returns>
		public TelbeVex.Entities.TbBiaya GetByIdTrx(TransactionManager transactionManager, string _idTrx)
		{
			int count = -1;
			// Unpaged lookup that is enlisted in the caller's transaction when one is given.
			return GetByIdTrx(transactionManager, _idTrx, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="TList&lt;TbBiaya&gt;"/> instance.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbBiaya"/> class.</returns>
		public TelbeVex.Entities.TbBiaya GetByIdTrx(TransactionManager transactionManager, string _idTrx, int start, int pageLength)
		{
			int count = -1;
			// The count is discarded; use the overload with the out parameter to obtain it.
			return GetByIdTrx(transactionManager, _idTrx, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="TList&lt;TbBiaya&gt;"/> instance.
		/// </summary>
		/// <param name="_idTrx"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. Number of rows on the query.</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbBiaya"/> class.</returns>
		public TelbeVex.Entities.TbBiaya GetByIdTrx(string _idTrx, int start, int pageLength, out int count)
		{
			// A null transaction manager means no caller transaction is used.
			return GetByIdTrx(null, _idTrx, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="TList&lt;TbBiaya&gt;"/> instance.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrx"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. Number of rows on the query.</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbBiaya"/> class.</returns>
		public abstract TelbeVex.Entities.TbBiaya GetByIdTrx(TransactionManager transactionManager, string _idTrx, int start, int pageLength, out int count);
		
		#endregion
		#endregion

		#region Helper Functions
		///<summary>
		/// 	Fill a TList&lt;TbBiaya&gt; From a pre opened <see cref="IDataReader"/>
		/// </summary>
		/// <param name="reader">An opened and valid <see cref="IDataReader"/></param>
		/// <param name="rows">A <see cref="TList&lt;TbBiaya&gt;"/> instance to be filled.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns the filled <see cref="TList&lt;TbBiaya&gt;"/> instance</returns>
		public static TList<TbBiaya> Fill(IDataReader reader, TList<TbBiaya> rows, int start, int pageLength)
		{
			// get the current NetTiers Provider Instance used
			NetTiersProvider dataRepository = DataRepository.Provider;			
			// Settings are read once, so all rows in this call share the same factory, tracking
			// and load-policy behaviour.
			bool useEntityFactory = dataRepository.UseEntityFactory;
			bool enableEntityTracking = dataRepository.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = dataRepository.CurrentLoadPolicy;
			Type entityCreationFactoryType = dataRepository.EntityCreationalFactoryType;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
				if (!reader.Read()) return rows; // not enough rows, just return
			// Rows before start are skipped, then at most pageLength rows are read. For example,
			// start 0 and pageLength 20 returns the first 20 rows. If the reader runs out while
			// skipping, the list is returned unchanged.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read()) break; // we are done				
				string key = null;
				TelbeVex.Entities.TbBiaya c = null;
				if (useEntityFactory)
				{
					// The tracking key is "TbBiaya|" plus IdTrx. A DBNull in column 0 makes the
					// string cast throw, and rows with equal IdTrx share one tracked instance.
					key = new System.Text.StringBuilder("TbBiaya")
					.Append("|").Append((string)reader[0])
					.ToString();
					//ref to existing or create new entity using factory

					c = EntityManager.LocateOrCreate<TelbeVex.Entities.TbBiaya>(
						key.ToString(), // EntityTrackingKey
						"TbBiaya", 	//Creational Type
						entityCreationFactoryType, // Entity Factory to use
						enableEntityTracking); //Track this entity?

				}
				else
				{	// Create new instance
					c = new TelbeVex.Entities.TbBiaya();				
				}

				// The row overwrites the instance only when tracking is off, the instance is newly
				// added, or the load policy allows it: PreserveChanges with an unchanged instance,
				// or DiscardChanges with an edited one.
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking && 
					((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged)
					|| (currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged)))
				) {
					// Suppressing events keeps the bulk assignment from raising change
					// notifications.
					c.SuppressEntityEvents = true;
					c.IdTrx = (System.String)reader[0];
					// The original key matches the loaded key, so a later change of IdTrx can
					// still find the stored row.
					c.OriginalIdTrx = c.IdTrx;
					// Ordinal reads require the column order IdTrx, Tanggal, Nominal, Keterangan,
					// Penerima. A DBNull becomes null.
					c.Tanggal = (reader.IsDBNull(1))?null:(System.DateTime?)reader[1];
					c.Nominal = (reader.IsDBNull(2))?null:(System.Decimal?)reader[2];
					c.Keterangan = (reader.IsDBNull(3))?null:(System.String)reader[3];
					c.Penerima = (reader.IsDBNull(4))?null:(System.String)reader[4];
					c.EntityTrackingKey = key;
					// The loaded values become the unchanged baseline before events are
					// re-enabled.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				
				// The instance is added whether or not its fields were refreshed.
				rows.Add(c);
			}
			return rows;
		}

		/// <summary>
		/// 	Refreshes the <see cref="TelbeVex.Entities.TbBiaya"/> object from an opened <see cref="IDataReader"/>
		/// </summary>
		/// <param name="reader">An opened and valid <see cref="IDataReader"/></param>
		/// <param name="entity">The <see cref="TelbeVex.Entities.TbBiaya"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, TelbeVex.Entities.TbBiaya entity)
		{
			// Only the first row is consumed. With no row, the entity is not modified.
			if (!reader.Read()) return;
			
			entity.IdTrx = (System.String)reader[0];
			// Mixes an ordinal read and a name read, so the result needs both the right order and
			// a column named IDTrx.
			entity.OriginalIdTrx = (System.String)reader["IDTrx"];
			entity.Tanggal = (reader.IsDBNull(1))?null:(System.DateTime?)reader[1];
			entity.Nominal = (reader.IsDBNull(2))?null:(System.Decimal?)reader[2];
			entity.Keterangan = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.Penerima = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// 	Refresh the <see cref="TelbeVex.Entities.TbBiaya"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to Fill from.</param>
		/// <param name="entity">The <see cref="TelbeVex.Entities.TbBiaya"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, TelbeVex.Entities.TbBiaya entity)
		{
			// Reads only the first row of the first table. An empty table throws.
			DataRow row = dataSet.Tables[0].Rows[0];
			entity.IdTrx = (System.String)row["IDTrx"];
			entity.OriginalIdTrx = (System.String)row["IDTrx"];
			entity.Tanggal = Convert.IsDBNull(row["Tanggal"]) ? (DateTime?)null : (System.DateTime?)row["Tanggal"];
			entity.Nominal = Convert.IsDBNull(row["Nominal"]) ? (decimal?)null : (System.Decimal?)row["Nominal"];
			entity.Keterangan = Convert.IsDBNull(row["Keterangan"]) ? null : (System.String)row["Keterangan"];
			entity.Penerima = Convert.IsDBNull(row["Penerima"]) ? null : (System.String)row["Penerima"];
			// The refreshed values become the unchanged baseline.
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on DeepLoadType.<br/>
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="TelbeVex.Entities.TbBiaya"/> object</param>
		/// <param name="deep">Boolean. True to deep load child property collections, false otherwise.</param>
		/// <param name="deepLoadType">DeepLoadType. Example <c>Includes Or Excludes </c></param>
		/// <param name="childTypes">Type Array. Example <c>typeof(Sub1), typeof(Sub2)</c></param>
		public override void DeepLoad(TransactionManager transactionManager, TelbeVex.Entities.TbBiaya entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			Dictionary<string, KeyValuePair<Delegate, object>> propertyDictionary 
				= new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach ( KeyValuePair<Delegate, object> kvp in propertyDictionary.Values)
			{
				// Each delegate receives its stored value as the argument array. A non-array value
				// is passed as null.
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
			}
		}
		
		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on DeepSaveType.<br/>
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="TelbeVex.Entities.TbBiaya"/> object</param>
		/// <param name="deepSaveType">DeepSaveType. Example <c>Includes Or Excludes </c></param>
		/// <param name="childTypes">Type Array. Example <c>typeof(Sub1), typeof(Sub2)</c></param>
		public override bool DeepSave(TransactionManager transactionManager, TelbeVex.Entities.TbBiaya entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is not saved and false is returned.
			if (entity == null)
				return false;
			
			// Ensure the parent is first saved 
			if (!entity.IsDeleted) base.Save(transactionManager, entity);
			
			#region List<T> Properties
			
			Dictionary<string, KeyValuePair<Delegate, object>> propertyDictionary 
				= new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach ( KeyValuePair<Delegate, object> kvp in propertyDictionary.Values)
			{
				// Children are handled after a live parent is saved and before a deleted parent is
				// removed.
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
			}
			#endregion 
			
			// A deleted entity is saved last
			if (entity.IsDeleted) base.Save(transactionManager, entity);
			
			// True for any non-null entity; the outcome of base.Save is not checked.
			return true;
		}
		#endregion
	} // End Class
} // end namespace
