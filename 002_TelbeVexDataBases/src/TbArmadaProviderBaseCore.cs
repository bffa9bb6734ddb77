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
	/// The base class for the provider that works with the TbArmada.
	/// Encapsulates access to the backend database.
	///</summary>
	public abstract class TbArmadaProviderBaseCore : EntityProviderBase<TelbeVex.Entities.TbArmada, TelbeVex.Entities.TbArmadaKey>
	{


		#region Abstract methods
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="TList&lt;TbArmada&gt;"/> instance.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="key">A primary key. This is a composite type name TbArmadaKey.
		///  <remarks>
		///   <para>A <see cref="TbArmadaKey"/> is an strongly-typed primary key that is composed of two inner primary keys.
		///   Each inner primary key have their particular accessors as follow:</para>
		///  	<list type="bullet">
		///			<item>
		///				<description>Inner primary key type: PlatNomerKey.			
		///				<para>Note that you can accessed the inner primary keys through properties of the composite key. Ex. CompositeKeyName.Key1</para></description>
		///			</item>
		///		</list>
		/// </remarks></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbArmada"/> class.</returns>
		public override TelbeVex.Entities.TbArmada Get(TransactionManager transactionManager, TelbeVex.Entities.TbArmadaKey key, int start, int pageLength)
		{
			// The key wraps a single column, so loading by key is the same as loading by PlatNomer
			// with the same paging window.
			return GetByPlatNomer(transactionManager, key.PlatNomer, start, pageLength);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="key">A primary key. This is a composite type name TbArmadaKey.
		///  <remarks>
		///   <para>A <see cref="TbArmadaKey"/> is an strongly-typed primary key that is composed of two inner primary keys.
		///   Each inner primary key have their particular accessors as follow:</para>
		///  	<list type="bullet">
		///			<item>
		///				<description>Inner primary key type: PlatNomerKey.			
		///				<para>Note that you can accessed the inner primary keys through properties of the composite key. Ex. CompositeKeyName.Key1</para></description>
		///			</item>
		///		</list>
		/// </remarks></param>
		/// <returns>Returns true if operation successful otherwise, false.</returns>
		public override bool Delete(TransactionManager transactionManager, TelbeVex.Entities.TbArmadaKey key)
		{
			// Deleting by key reduces to deleting by the single PlatNomer column, using the
			// caller's transaction if one is given.
			return Delete(transactionManager, key.PlatNomer);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_platNomer">. Primary Key.</param>
		/// <remarks> Deletes based on the <see cref="TList&lt;TbArmada&gt;"/> instance.</remarks>
		/// <returns>Returns true if operation successful otherwise, false.</returns>
		public bool Delete(string _platNomer)
		{
			// A null transaction manager makes the concrete provider run the delete outside any
			// caller-owned transaction.
			return Delete(null, _platNomer);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_platNomer">. Primary Key.</param>
		/// <remarks>Deletes based on the <see cref="TList&lt;TbArmada&gt;"/> instance.</remarks>
		/// <returns>Returns true if operation successful otherwise, false.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _platNomer);
		
		#region GetByPlatNomer
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="TList&lt;TbArmada&gt;"/> instance.
		/// </summary>
		/// <param name="_platNomer"></param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbArmada"/> class.</returns>
		public TelbeVex.Entities.TbArmada GetByPlatNomer(string _platNomer)
		{
			// The out count is required by the full overload but discarded here. Start 0 with
			// int.MaxValue as page length means no paging limit.
			int count = -1;
			return GetByPlatNomer(null,_platNomer, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="TList&lt;TbArmada&gt;"/> instance.
		/// </summary>
		/// <param name="_platNomer"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbArmada"/> class.</returns>
		public TelbeVex.Entities.TbArmada GetByPlatNomer(string _platNomer, int start, int pageLength)
		{
			// The row count is discarded; only the entity within the given window is returned.
			int count = -1;
			return GetByPlatNomer(null, _platNomer, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="TList&lt;TbArmada&gt;"/> instance.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_platNomer"></param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbArmada"/> class.</returns>
		public TelbeVex.Entities.TbArmada GetByPlatNomer(TransactionManager transactionManager, string _platNomer)
		{
			// Same as the unpaged lookup, but it runs inside the caller's transaction when one is
			// supplied.
			int count = -1;
			return GetByPlatNomer(transactionManager, _platNomer, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="TList&lt;TbArmada&gt;"/> instance.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_platNomer"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbArmada"/> class.</returns>
		public TelbeVex.Entities.TbArmada GetByPlatNomer(TransactionManager transactionManager, string _platNomer, int start, int pageLength)
		{
			// The count is discarded; callers that need the total row count must use the overload
			// with the out parameter.
			int count = -1;
			return GetByPlatNomer(transactionManager, _platNomer, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="TList&lt;TbArmada&gt;"/> instance.
		/// </summary>
		/// <param name="_platNomer"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. Number of rows on the query.</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbArmada"/> class.</returns>
		public TelbeVex.Entities.TbArmada GetByPlatNomer(string _platNomer, int start, int pageLength, out int count)
		{
			// A null transaction manager means the lookup is not enlisted in a caller transaction.
			return GetByPlatNomer(null, _platNomer, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <see cref="TList&lt;TbArmada&gt;"/> instance.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_platNomer"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Out. Number of rows on the query.</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbArmada"/> class.</returns>
		public abstract TelbeVex.Entities.TbArmada GetByPlatNomer(TransactionManager transactionManager, string _platNomer, int start, int pageLength, out int count);
		
		#endregion
		#endregion

		#region Helper Functions
		///<summary>
		/// 	Fill a TList&lt;TbArmada&gt; From a pre opened <see cref="IDataReader"/>
		/// </summary>
		/// <param name="reader">An opened and valid <see cref="IDataReader"/></param>
		/// <param name="rows">A <see cref="TList&lt;TbArmada&gt;"/> instance to be filled.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns the filled <see cref="TList&lt;TbArmada&gt;"/> instance</returns>
		public static TList<TbArmada> Fill(IDataReader reader, TList<TbArmada> rows, int start, int pageLength)
		{
			// get the current NetTiers Provider Instance used
			NetTiersProvider dataRepository = DataRepository.Provider;			
			// Provider settings are read once per call, so every row in this batch follows the
			// same factory, tracking and load-policy rules.
			bool useEntityFactory = dataRepository.UseEntityFactory;
			bool enableEntityTracking = dataRepository.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = dataRepository.CurrentLoadPolicy;
			Type entityCreationFactoryType = dataRepository.EntityCreationalFactoryType;
			
			// advance to the starting row
			for (int i = 0; i < start; i++)
				if (!reader.Read()) return rows; // not enough rows, just return
			// Rows are skipped first, then up to pageLength rows are read. For example, start 10
			// and pageLength 5 returns rows 11 through 15, or fewer if the reader ends early. If
			// the reader has no more than start rows, the list is returned unchanged.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read()) break; // we are done				
				// The key stays null unless the entity factory is used, so untracked entities get
				// a null EntityTrackingKey.
				string key = null;
				TelbeVex.Entities.TbArmada c = null;
				if (useEntityFactory)
				{
					// The tracking key is the type name plus the first column, for example
					// "TbArmada|B1234". The cast requires column 0 to be non-null, otherwise it
					// throws. Two rows with the same value resolve to the same tracked instance.
					key = new System.Text.StringBuilder("TbArmada")
					.Append("|").Append((string)reader[0])
					.ToString();
					//ref to existing or create new entity using factory

					c = EntityManager.LocateOrCreate<TelbeVex.Entities.TbArmada>(
						key.ToString(), // EntityTrackingKey
						"TbArmada", 	//Creational Type
						entityCreationFactoryType, // Entity Factory to use
						enableEntityTracking); //Track this entity?

				}
				else
				{	// Create new instance
					// Without the factory every row gets a fresh instance, so duplicates in the
					// result are separate objects.
					c = new TelbeVex.Entities.TbArmada();				
				}

				// Columns are copied only when tracking is off, the instance is newly added, the
				// policy is PreserveChanges and the instance is unchanged, or the policy is
				// DiscardChanges and the instance has local edits. In every other case the tracked
				// instance keeps its current values but is still added to the list.
				if (!enableEntityTracking ||
					c.EntityState == EntityState.Added ||
					(enableEntityTracking && 
					((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged)
					|| (currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged)))
				) {
					// Events stay suppressed while fields are assigned, so loading from the
					// database raises no property-change notifications.
					c.SuppressEntityEvents = true;
					c.PlatNomer = (System.String)reader[0];
					// The original key is set equal to the loaded key, so a later change of
					// PlatNomer can still locate the stored row.
					c.OriginalPlatNomer = c.PlatNomer;
					// Values are read by ordinal, so the query must return columns in exactly this
					// order: key, then columns 1 to 6. A DBNull becomes null instead of failing
					// the cast.
					c.JumlahPenumpang = (reader.IsDBNull(1))?null:(System.Int32?)reader[1];
					c.Keterangan = (reader.IsDBNull(2))?null:(System.String)reader[2];
					c.Kernet = (reader.IsDBNull(3))?null:(System.String)reader[3];
					c.Berangkat = (reader.IsDBNull(4))?null:(System.Decimal?)reader[4];
					c.Pulang = (reader.IsDBNull(5))?null:(System.Decimal?)reader[5];
					c.Cartert = (reader.IsDBNull(6))?null:(System.Decimal?)reader[6];
					c.EntityTrackingKey = key;
					// AcceptChanges marks the freshly loaded values as the unchanged baseline, so
					// the entity is not treated as dirty when saved.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				
				// The instance is added even when its fields were not overwritten, so the list may
				// hold entities with pending local edits.
				rows.Add(c);
			}
			return rows;
		}

		/// <summary>
		/// 	Refreshes the <see cref="TelbeVex.Entities.TbArmada"/> object from an opened <see cref="IDataReader"/>
		/// </summary>
		/// <param name="reader">An opened and valid <see cref="IDataReader"/></param>
		/// <param name="entity">The <see cref="TelbeVex.Entities.TbArmada"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, TelbeVex.Entities.TbArmada entity)
		{
			// Only the first row is used. If there is no row, the entity is left exactly as it
			// was.
			if (!reader.Read()) return;
			
			entity.PlatNomer = (System.String)reader[0];
			// The original key is read by column name while the other values are read by ordinal,
			// so the result set needs both the correct order and a column named PlatNomer.
			entity.OriginalPlatNomer = (System.String)reader["PlatNomer"];
			entity.JumlahPenumpang = (reader.IsDBNull(1))?null:(System.Int32?)reader[1];
			entity.Keterangan = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.Kernet = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.Berangkat = (reader.IsDBNull(4))?null:(System.Decimal?)reader[4];
			entity.Pulang = (reader.IsDBNull(5))?null:(System.Decimal?)reader[5];
			entity.Cartert = (reader.IsDBNull(6))?null:(System.Decimal?)reader[6];
			// Unlike Fill, no events are suppressed here, and the refreshed values become the
			// unchanged baseline.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// 	Refresh the <see cref="TelbeVex.Entities.TbArmada"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to Fill from.</param>
		/// <param name="entity">The <see cref="TelbeVex.Entities.TbArmada"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, TelbeVex.Entities.TbArmada entity)
		{
			// Only the first row of the first table is read. An empty dataset throws instead of
			// leaving the entity untouched.
			DataRow row = dataSet.Tables[0].Rows[0];
			entity.PlatNomer = (System.String)row["PlatNomer"];
			entity.OriginalPlatNomer = (System.String)row["PlatNomer"];
			// These lookups go by column name, for example Jumlah_Penumpang, so they do not depend
			// on column order, unlike the reader overload.
			entity.JumlahPenumpang = Convert.IsDBNull(row["Jumlah_Penumpang"]) ? (int?)null : (System.Int32?)row["Jumlah_Penumpang"];
			entity.Keterangan = Convert.IsDBNull(row["Keterangan"]) ? null : (System.String)row["Keterangan"];
			entity.Kernet = Convert.IsDBNull(row["Kernet"]) ? null : (System.String)row["Kernet"];
			entity.Berangkat = Convert.IsDBNull(row["Berangkat"]) ? (decimal?)null : (System.Decimal?)row["Berangkat"];
			entity.Pulang = Convert.IsDBNull(row["Pulang"]) ? (decimal?)null : (System.Decimal?)row["Pulang"];
			entity.Cartert = Convert.IsDBNull(row["Cartert"]) ? (decimal?)null : (System.Decimal?)row["Cartert"];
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
		/// <param name="entity"><see cref="TelbeVex.Entities.TbArmada"/> object</param>
		/// <param name="deep">Boolean. True to deep load child property collections, false otherwise.</param>
		/// <param name="deepLoadType">DeepLoadType. Example <c>Includes Or Excludes </c></param>
		/// <param name="childTypes">Type Array. Example <c>typeof(Sub1), typeof(Sub2)</c></param>
		public override void DeepLoad(TransactionManager transactionManager, TelbeVex.Entities.TbArmada entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored without error.
			if (entity == null)
				return;
			
			Dictionary<string, KeyValuePair<Delegate, object>> propertyDictionary 
				= new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach ( KeyValuePair<Delegate, object> kvp in propertyDictionary.Values)
			{
				// Each queued delegate is invoked with its stored value cast to an argument array.
				// A value that is not an object[] is passed as null arguments.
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
		/// <param name="entity"><see cref="TelbeVex.Entities.TbArmada"/> object</param>
		/// <param name="deepSaveType">DeepSaveType. Example <c>Includes Or Excludes </c></param>
		/// <param name="childTypes">Type Array. Example <c>typeof(Sub1), typeof(Sub2)</c></param>
		public override bool DeepSave(TransactionManager transactionManager, TelbeVex.Entities.TbArmada entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and reports false.
			if (entity == null)
				return false;
			
			// Ensure the parent is first saved 
			if (!entity.IsDeleted) base.Save(transactionManager, entity);
			
			#region List<T> Properties
			
			Dictionary<string, KeyValuePair<Delegate, object>> propertyDictionary 
				= new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach ( KeyValuePair<Delegate, object> kvp in propertyDictionary.Values)
			{
				// Children are handled between the two parent saves, so they can refer to a saved
				// parent and are processed before a deleted parent is removed.
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
			}
			#endregion 
			
			// A deleted entity is saved last
			if (entity.IsDeleted) base.Save(transactionManager, entity);
			
			// True is returned for any non-null entity, and the outcome of base.Save is not
			// inspected here.
			return true;
		}
		#endregion
	} // End Class
	
	#region TbArmadaFilterBuilder

	/// <summary>
	/// Class that provides a simple way to build and SQL query like where clause
	/// </summary>
	[CLSCompliant(true)]
	public class TbArmadaFilterBuilder: SqlFilterBuilder<TbArmadaColumn>
	{
		/// <summary>
		/// Initializes a new instance of the TbArmadaFilterBuilder class that 
		/// builds SQL type like where clauses.
		/// </summary>
		/// <remarks>using AND as concatenating operator</remarks>
		public TbArmadaFilterBuilder() : base() { }
		/// <summary>
		/// Initializes a new instance of the TbArmadaFilterBuilder class that 
		/// builds SQL type like where clauses.
		/// </summary>
		/// <param name="ignoreCase">True if the where clause building is to be case insensitive, false otherwise.</param>
		/// <remarks>using AND as concatenating operator</remarks>
		public TbArmadaFilterBuilder(bool ignoreCase): base(ignoreCase) { }
		/// <summary>
		/// Initializes a new instance of the TbArmadaFilterBuilder class that 
		/// builds SQL type like where clauses.
		///</summary>
		/// <param name="ignoreCase">True if the where clause building is to be case insensitive, false otherwise.</param>
		/// <param name="useAnd">True if concatenating operator are to be AND's, false if OR's.</param>
		public TbArmadaFilterBuilder(bool ignoreCase, bool useAnd) : base (ignoreCase, useAnd) { }
	}
	
	#endregion TbArmadaFilterBuilder

	#region TbArmadaParameterBuilder

	/// <summary>
	/// Class that provides a simple way to build and SQL query like where clause
	/// </summary>
	[CLSCompliant(true)]
	public class TbArmadaParameterBuilder : ParameterizedSqlFilterBuilder<TbArmadaColumn>
	{
		/// <summary>
		/// Initializes a new instance of the TbArmadaParameterBuilder class that 
		/// builds parameterized SQL query like where clauses
		///</summary>
		/// <remarks>using AND as concatenating operator</remarks>
		public TbArmadaParameterBuilder(): base() { }
		/// <summary>
		/// Initializes a new instance of the TbArmadaParameterBuilder class that 
		/// builds parameterized SQL query like where clauses 
		///</summary>
		/// <param name="ignoreCase">True if the where clause building is to be case insensitive, false otherwise.</param>
		/// <remarks>using AND as concatenating operator</remarks>
		public TbArmadaParameterBuilder(bool ignoreCase): base(ignoreCase) { }
		/// <summary>
		/// Initializes a new instance of the TbArmadaParameterBuilder class that 
		/// builds parameterized SQL query like where clauses 
		///</summary>
		/// <param name="ignoreCase">True if the where clause building is to be case insensitive, false otherwise.</param>
		/// <param name="useAnd">True if concatenating operator are to be AND's, false if OR's.</param>
		public TbArmadaParameterBuilder(bool ignoreCase, bool useAnd) : base (ignoreCase, useAnd) { }

	}
	
	#endregion TbArmadaParameterBuilder

	#region TbArmadaSortBuilder

	/// <summary>
	/// Class that provides a way to build and SQL sort expression
	/// </summary>
	[CLSCompliant(true)]
	public class TbArmadaSortBuilder : SqlSortBuilder<TbArmadaColumn>
	{
		/// <summary>
		/// Initializes a new instance of the TbArmadaSortBuilder class that 
		/// builds SQL sort expression 
		///</summary>
		public TbArmadaSortBuilder() : base() {}
	}

	#endregion TbArmadaSortBuilder
} // end namespace
