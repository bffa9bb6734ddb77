using System;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

using TelbeVex.Entities;
using TelbeVex.Data;
using TelbeVex.Data.Bases;

#region TbUangSakuProviderBaseCore
namespace TelbeVex.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TbUangSakuProviderBase"/> implementation.
	/// It exposes predefined Save and Find methods, which are based on the unique indexes
	/// defined on the table.
	///</summary>
	public abstract class TbUangSakuProviderBaseCore : EntityProviderBase<TelbeVex.Entities.TbUangSaku, TelbeVex.Entities.TbUangSakuKey>
	{
		#region Get from Many To Many Relationship Functions		
		#endregion
		
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		///	Deletes based on the primary key(s).
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, TelbeVex.Entities.TbUangSakuKey key)
		{
			// A null key throws NullReferenceException here before any database call is made.
			return Delete(transactionManager, key.IdUangsaku);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idUangsaku">. Primary Key.</param>
		/// <remarks>
		///	Deletes based on the primary key(s).
		/// </remarks>
		/// <returns>Returns true if operation succeeded.</returns>
		public bool Delete(string _idUangsaku)
		{
			// A null transaction manager is passed, so the delete runs outside any caller
			// transaction.
			return Delete(null, _idUangsaku);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUangsaku">. Primary Key.</param>
		/// <remarks>
		///	Deletes based on the primary key(s).
		/// </remarks>
		/// <returns>Returns true if operation succeeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _idUangsaku);
		
		#endregion
		
		#region Get By Foreign Key Functions
		
		#endregion	
	
		#region GetByIdUangsaku
	
		/// <summary>
		/// 	Gets rows from the datasource based on the IdUangsaku key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The key of the row to get.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbUangSaku"/> class.</returns>
		public override TelbeVex.Entities.TbUangSaku Get(TransactionManager transactionManager, TelbeVex.Entities.TbUangSakuKey key, int start, int pageLength)
		{
			// Paging arguments are passed through to the key lookup, which returns a single entity
			// rather than a list.
			return GetByIdUangsaku(transactionManager, key.IdUangsaku, start, pageLength);
		} 
	
		/// <summary>
		/// 	Gets rows from the datasource based on the IdUangsaku key.
		/// </summary>
		/// <param name="_idUangsaku"></param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbUangSaku"/> class.</returns>
		public TelbeVex.Entities.TbUangSaku GetByIdUangsaku(string _idUangsaku)
		{
			// The count of -1 is only a placeholder, because the out argument always overwrites
			// it. A start of 0 with a page length of int.MaxValue asks for the whole result, not
			// one page.
			int count = -1;
			return GetByIdUangsaku(null,_idUangsaku, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdUangsaku key.
		/// </summary>
		/// <param name="_idUangsaku"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbUangSaku"/> class.</returns>
		public TelbeVex.Entities.TbUangSaku GetByIdUangsaku(string _idUangsaku, int start, int pageLength)
		{
			int count =  -1;
			return GetByIdUangsaku(null, _idUangsaku, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdUangsaku key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUangsaku"></param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbUangSaku"/> class.</returns>
		public TelbeVex.Entities.TbUangSaku GetByIdUangsaku(TransactionManager transactionManager, string _idUangsaku)
		{
			int count = -1;
			return GetByIdUangsaku(transactionManager, _idUangsaku, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdUangsaku key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUangsaku"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbUangSaku"/> class.</returns>
		public TelbeVex.Entities.TbUangSaku GetByIdUangsaku(TransactionManager transactionManager, string _idUangsaku, int start, int pageLength)
		{
			int count = -1;
			return GetByIdUangsaku(transactionManager, _idUangsaku, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdUangsaku key.
		/// </summary>
		/// <param name="_idUangsaku"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total items.</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbUangSaku"/> class.</returns>
		public TelbeVex.Entities.TbUangSaku GetByIdUangsaku(string _idUangsaku, int start, int pageLength, out int count)
		{
			return GetByIdUangsaku(null, _idUangsaku, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdUangsaku key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUangsaku"></param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total items.</param>
		/// <remarks>The <see cref="TelbeVex.Entities.TbUangSaku"/> class.</remarks>
		public abstract TelbeVex.Entities.TbUangSaku GetByIdUangsaku(TransactionManager transactionManager, string _idUangsaku, int start, int pageLength, out int count);
		
		#endregion
		
		
		#region Fill



		
		/// <summary>
		/// Loads items from the supplied <see cref="IDataReader" /> into the supplied <see cref="TList{Entity}"/>.
		/// </summary>
		/// <param name="reader">An open IDataReader.</param>
		/// <param name="rows">The destination list.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns the filled list.</returns>
		public static TList<TbUangSaku> Fill(IDataReader reader, TList<TbUangSaku> rows, int start, int pageLength)
		{

			NetTiersProvider currentProvider = DataRepository.Provider;
			bool useEntityFactory = currentProvider.UseEntityFactory;
			bool enableEntityTracking = currentProvider.EnableEntityTracking;
			LoadPolicy currentLoadPolicy = currentProvider.CurrentLoadPolicy;
			System.Type creationalType = currentProvider.EntityCreationalFactoryType;
		
			// advance to the starting row
			for (int i = 0; i < start; i++)
			{
				// Rows before start are read and thrown away. If the reader ends first, the list
				// comes back with nothing added, and no error is raised.
				if (!reader.Read()) 
					return rows;     // not enough rows, just return
			}
			for (int i = 0; i < pageLength; i++)
			{
				// This loop stops after pageLength rows or when the reader runs out, whichever is
				// first. A pageLength of 0 or less adds nothing.
				if (!reader.Read()) break;     // we are done
				
				string key = null;
		
				TbUangSaku c = null;
				if (useEntityFactory)
				{
					key = new System.Text.StringBuilder("TbUangSaku")
					.Append("|").Append((System.String)reader[((int)TbUangSakuColumn.IdUangsaku - 1)]).ToString();
					c = EntityManager.LocateOrCreate<TbUangSaku>(
					key.ToString(), // EntityTrackingKey
					"TbUangSaku",  //Creational Type
					creationalType, //Factory used if neccessary
					enableEntityTracking); 
				}
				else
				{
					c = new TbUangSaku();
				}
				
				// The row overwrites the entity only in these cases: tracking is off, the entity
				// is new (Added), PreserveChanges is set and the entity is Unchanged, or
				// DiscardChanges is set and the entity has edits. In every other case the tracked
				// instance keeps its current values, but it is still added to the list below.
				if (!enableEntityTracking ||
						c.EntityState == EntityState.Added ||
						(enableEntityTracking && 
							(
								(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) ||
								(currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged)
							)
						)
				    )
				{
					// Events are suppressed while the columns are copied in, so that loading a row
					// does not fire property-change notifications. They must be turned back on
					// after AcceptChanges, or the entity stays silent.
					c.SuppressEntityEvents = true;
					// Each reader ordinal is the column enum value minus one, so the enum must
					// number the columns from 1 in the same order as the select list. The key is
					// cast without a DBNull check, so a null id throws InvalidCastException.
					c.IdUangsaku = (System.String)reader[((int)TbUangSakuColumn.IdUangsaku - 1)];
					// The original key is set to the loaded value so that a later update or delete
					// still finds this row, even after IdUangsaku is changed.
					c.OriginalIdUangsaku = c.IdUangsaku;
					c.IdSopir = (reader.IsDBNull(((int)TbUangSakuColumn.IdSopir - 1)))?null:(System.String)reader[((int)TbUangSakuColumn.IdSopir - 1)];
					c.NamaSupir = (reader.IsDBNull(((int)TbUangSakuColumn.NamaSupir - 1)))?null:(System.String)reader[((int)TbUangSakuColumn.NamaSupir - 1)];
					c.PlatNomer = (reader.IsDBNull(((int)TbUangSakuColumn.PlatNomer - 1)))?null:(System.String)reader[((int)TbUangSakuColumn.PlatNomer - 1)];
					// Unboxing into a nullable type needs the stored type to match exactly. A
					// column holding a different numeric or date type throws instead of
					// converting.
					c.TglTrx = (reader.IsDBNull(((int)TbUangSakuColumn.TglTrx - 1)))?null:(System.Nullable<System.DateTime>)reader[((int)TbUangSakuColumn.TglTrx - 1)];
					c.Nominal = (reader.IsDBNull(((int)TbUangSakuColumn.Nominal - 1)))?null:(System.Nullable<decimal>)reader[((int)TbUangSakuColumn.Nominal - 1)];
					c.JmlPenumpangB = (reader.IsDBNull(((int)TbUangSakuColumn.JmlPenumpangB - 1)))?null:(System.Nullable<int>)reader[((int)TbUangSakuColumn.JmlPenumpangB - 1)];
					c.JmlPenumpangP = (reader.IsDBNull(((int)TbUangSakuColumn.JmlPenumpangP - 1)))?null:(System.Nullable<int>)reader[((int)TbUangSakuColumn.JmlPenumpangP - 1)];
					c.Rincian = (reader.IsDBNull(((int)TbUangSakuColumn.Rincian - 1)))?null:(System.String)reader[((int)TbUangSakuColumn.Rincian - 1)];
					c.EntityTrackingKey = key;
					// AcceptChanges marks the freshly loaded values as the unchanged baseline, so
					// they are not saved back as edits.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				
				rows.Add(c);
			}
			return rows;
		}
		
		
		
		/// <summary>
		/// Refreshes the <see cref="TbUangSaku"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An open IDataReader.</param>
		/// <param name="entity">The <see cref="TbUangSaku"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, TbUangSaku entity)
		{
			// Only the first row is used. With no row, the entity is left exactly as it was and
			// AcceptChanges is not called.
			if (!reader.Read()) return;
			
			entity.IdUangsaku = (System.String)reader[((int)TbUangSakuColumn.IdUangsaku - 1)];
			// The original key is read by the column name "IDUangsaku", while the other fields are
			// read by ordinal. Both the name and the ordinal have to keep matching the query.
			entity.OriginalIdUangsaku = (System.String)reader["IDUangsaku"];
			entity.IdSopir = (reader.IsDBNull(((int)TbUangSakuColumn.IdSopir - 1)))?null:(System.String)reader[((int)TbUangSakuColumn.IdSopir - 1)];
			entity.NamaSupir = (reader.IsDBNull(((int)TbUangSakuColumn.NamaSupir - 1)))?null:(System.String)reader[((int)TbUangSakuColumn.NamaSupir - 1)];
			entity.PlatNomer = (reader.IsDBNull(((int)TbUangSakuColumn.PlatNomer - 1)))?null:(System.String)reader[((int)TbUangSakuColumn.PlatNomer - 1)];
			entity.TglTrx = (reader.IsDBNull(((int)TbUangSakuColumn.TglTrx - 1)))?null:(System.Nullable<System.DateTime>)reader[((int)TbUangSakuColumn.TglTrx - 1)];
			entity.Nominal = (reader.IsDBNull(((int)TbUangSakuColumn.Nominal - 1)))?null:(System.Nullable<decimal>)reader[((int)TbUangSakuColumn.Nominal - 1)];
			entity.JmlPenumpangB = (reader.IsDBNull(((int)TbUangSakuColumn.JmlPenumpangB - 1)))?null:(System.Nullable<int>)reader[((int)TbUangSakuColumn.JmlPenumpangB - 1)];
			entity.JmlPenumpangP = (reader.IsDBNull(((int)TbUangSakuColumn.JmlPenumpangP - 1)))?null:(System.Nullable<int>)reader[((int)TbUangSakuColumn.JmlPenumpangP - 1)];
			entity.Rincian = (reader.IsDBNull(((int)TbUangSakuColumn.Rincian - 1)))?null:(System.String)reader[((int)TbUangSakuColumn.Rincian - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TbUangSaku"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance to use to refresh the <see cref="TbUangSaku"/> object.</param>
		/// <param name="entity">The <see cref="TbUangSaku"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, TbUangSaku entity)
		{
			// This reads only the first row of the first table. An empty DataSet throws instead of
			// returning. The column names below must match the database names exactly.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.IdUangsaku = (System.String)dataRow["IDUangsaku"];
			entity.OriginalIdUangsaku = (System.String)dataRow["IDUangsaku"];
			entity.IdSopir = Convert.IsDBNull(dataRow["IDSopir"]) ? null : (System.String)dataRow["IDSopir"];
			entity.NamaSupir = Convert.IsDBNull(dataRow["NamaSupir"]) ? null : (System.String)dataRow["NamaSupir"];
			entity.PlatNomer = Convert.IsDBNull(dataRow["PlatNomer"]) ? null : (System.String)dataRow["PlatNomer"];
			entity.TglTrx = Convert.IsDBNull(dataRow["tgl_trx"]) ? null : (System.Nullable<System.DateTime>)dataRow["tgl_trx"];
			entity.Nominal = Convert.IsDBNull(dataRow["Nominal"]) ? null : (System.Nullable<decimal>)dataRow["Nominal"];
			entity.JmlPenumpangB = Convert.IsDBNull(dataRow["Jml_penumpang_B"]) ? null : (System.Nullable<int>)dataRow["Jml_penumpang_B"];
			entity.JmlPenumpangP = Convert.IsDBNull(dataRow["Jml_penumpang_p"]) ? null : (System.Nullable<int>)dataRow["Jml_penumpang_p"];
			entity.Rincian = Convert.IsDBNull(dataRow["rincian"]) ? null : (System.String)dataRow["rincian"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in this object that are not already
		/// loaded by the regular Load method, in an optimized manner.
		/// </remarks>
		/// <remarks>
		/// Deep loaded property collections is an <see cref="System.Collections.Generic.IEnumerable">IEnumerable</see> list that is access via the 
		/// public Property Name.
		/// <code>
		/// // landuse collection.
		/// protected TList&lt;Landuse&gt; _landuseCollection;
		/// 
		/// // Public property.
		/// public TList{Landuse} LanduseCollection
		/// {
		///		get { return _landuseCollection; }
		/// }
		/// </code>	
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TbUangSaku"/> object to load.</param>
		/// <param name="deep">Boolean. True to deep load the object.</param>
		/// <param name="deepLoadType">DeepLoadType enumeration. Id indicating use either Include or Exclude types.</param>
		/// <param name="childTypes">Type array. Type objects to Include or Exclude from DeepLoad</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <seealso cref="DeepLoadType"/>
		public override void DeepLoad(TransactionManager transactionManager, TelbeVex.Entities.TbUangSaku entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, with no error.
			if (entity == null)
			{
				return;				
			}

			#region Setup & Declarations
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#endregion Setup & Declarations

			#region DeepLoad Properties
			
			#endregion
		
			#region Composite Properties

			
			#endregion
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			deepHandles = null;
		}
		
		#endregion 
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the TbUangSaku object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// 	Use this method to Save the child property collections in this object that are not already
		/// 	loaded by the regular Load method, in an optimized manner.
		/// 	
		/// 	Deep Saved property collections is an IEnumerable list that is access via the 
		///		public Property Name.
		///		<code>
		///		// landuse collection.
		///		protected TList&lt;Landuse&gt; _landuseCollection;
		///		
		///		// Public property.
		///		public TList{Landuse} LanduseCollection
		///		{
		///			get { return _landuseCollection; }
		///		}
		///		</code>	
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity"><see cref="TbUangSaku"/> instance.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method used to indicate how to save the entity.</param>
		/// <param name="childTypes">Child types that are included to DeepSave</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Returns true if successful.</returns>		
		public override bool DeepSave(TransactionManager transactionManager, TelbeVex.Entities.TbUangSaku entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is reported as a failed save rather than an exception.
			if (entity == null)
			{
				return false;
			}
			
			#region Composite Parent Properties

			#endregion Composite Parent Properties
			
					
			// A live entity is saved before its children, so the parent row exists when child rows
			// refer to it. A deleted entity is saved after the children, so it is removed only
			// once nothing depends on it.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			#region Composite Child Properties
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			#endregion Composite Child Properties
			
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			deepHandles = null;
			
			return true;
		}
		#endregion
	}
}
#endregion

#region TbUangSakuSortBuilder
namespace TelbeVex.Data.Bases
{	
	#region TbUangSakuSortBuilder
	
	/// <summary>
	/// Class that is used to sort results that return from the TbUangSakuProviderBase Find methods.
	/// </summary>
	[CLSCompliant(true)]
	public class TbUangSakuSortBuilder : SqlSortBuilder<TbUangSakuColumn>
	{
	}
	
	#endregion
  
} // end namespace
#endregion
