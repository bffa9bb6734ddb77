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
	/// This class is the base class for any <see cref="TbAgenProviderBase"/> implementation.
	/// It exposes predefined data access patterns that can be used directly or overriden by a subclass.
	/// </summary>	
	public abstract class TbAgenProviderBaseCore : EntityProviderBase<TelbeVex.Entities.TbAgen, TelbeVex.Entities.TbAgenKey>
	{
		#region Delete Methods

		/// <summary>
		///  Delete a row in the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance</param>
		/// <param name="_idAgen"></param>
		/// <remarks>Deletes based on primary key(s) fields.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, System.String _idAgen);

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique indentifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, TelbeVex.Entities.TbAgenKey key)
		{
			// Only IdAgen from the key is used.
			return Delete(transactionManager, key.IdAgen);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idAgen"></param>
		/// <remarks>Deletes based on primary key(s) fields.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _idAgen)
		{
			// A null transaction manager runs the delete outside any caller transaction.
			return Delete(null, _idAgen);
		}

		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">A <see cref="TelbeVex.Entities.TbAgenKey"/> key.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of <see cref="TelbeVex.Entities.TbAgen"/>.</returns>
		public override TelbeVex.Entities.TbAgen Get(TransactionManager transactionManager, TelbeVex.Entities.TbAgenKey key, int start, int pageLength)
		{
			return GetByIdAgen(transactionManager, key.IdAgen, start, pageLength);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the primary key values.
		/// </summary>
		/// <param name="_idAgen"></param>
		/// <returns>Returns an instance of <see cref="TelbeVex.Entities.TbAgen"/> class.</returns>
		public TelbeVex.Entities.TbAgen GetByIdAgen(System.String _idAgen)
		{
			// The -1 only initialises the variable; the out call overwrites it. Start 0 with
			// int.MaxValue reads every matching row.
			int count = -1;
			return GetByIdAgen(null, _idAgen, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the primary key values.
		/// Use this method to select a set of records for paging.
		/// </summary>
		/// <param name="_idAgen"></param>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <remarks>This overload doesn't return the total row count</remarks>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbAgen"/> class.</returns>
		public TelbeVex.Entities.TbAgen GetByIdAgen(System.String _idAgen, int start, int pageLength)
		{
			int count = -1;
			return GetByIdAgen(null, _idAgen, start, pageLength, out count);
		}
				
		/// <summary>
		/// Gets rows from the datasource based on the primary key values.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idAgen"></param>
		/// <returns>Returns an instance of <see cref="TelbeVex.Entities.TbAgen"/> class.</returns>
		public TelbeVex.Entities.TbAgen GetByIdAgen(TransactionManager transactionManager, System.String _idAgen)
		{
			int count = -1;
			return GetByIdAgen(transactionManager, _idAgen, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the primary key values.
		/// Use this method to select a set of records for paging.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idAgen"></param>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbAgen"/> class.</returns>
		public TelbeVex.Entities.TbAgen GetByIdAgen(TransactionManager transactionManager, System.String _idAgen, int start, int pageLength)
		{
			int count = -1;
			return GetByIdAgen(transactionManager, _idAgen, start, pageLength, out count);
		}
				
		/// <summary>
		/// Gets rows from the datasource based on the primary key values.
		/// Use this method to select a set of records for paging.
		/// </summary>
		/// <param name="_idAgen"></param>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <param name="count"></param>
		/// <remarks>This overload returns the total row count as an out parameter</remarks>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbAgen"/> class.</returns>
		public TelbeVex.Entities.TbAgen GetByIdAgen(System.String _idAgen, int start, int pageLength, out int count)
		{
			return GetByIdAgen(null, _idAgen, start, pageLength, out count);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the primary key values.
		/// Use this method to select a set of records for paging.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idAgen"></param>
		/// <param name="start"></param>
		/// <param name="pageLength"></param>
		/// <param name="count">The total number of rows.</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbAgen"/> class.</returns>
		public abstract TelbeVex.Entities.TbAgen GetByIdAgen(TransactionManager transactionManager, System.String _idAgen, int start, int pageLength, out int count);
						
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;TbAgen&gt; From a pre-opened <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>The filled collection.</returns>
		public static TList<TbAgen> Fill(IDataReader reader, TList<TbAgen> rows, int start, int pageLength)
		{
			// Provider settings are read once, before any row is read, so the whole page follows
			// the same factory, tracking and load-policy rules.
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
			// Takes at most pageLength rows, ending early on a short result. pageLength 0 adds
			// nothing.
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done
				string key = null;
				TbAgen c = null;
				
				#region Pre-Load
				
				
				if (useEntityFactory)
				{
					// The tracking key is "TbAgen|" followed by IDAgen. "A01" gives "TbAgen|A01",
					// letting later reads of that key reuse the tracked instance. A NULL IDAgen
					// throws InvalidCastException on the string cast.
					key = new System.Text.StringBuilder("TbAgen")
					.Append("|").Append((System.String)reader[0]).ToString();
					c = EntityManager.LocateOrCreate<TbAgen>(
					key.ToString(), // EntityTrackingKey
					"TbAgen",	//Creational Type
					entityCreationFactoryType, // Factory used to create entity
					enableEntityTracking); // tracking enabled
				}
				else
					c = new TbAgen();
				
				#endregion
				
				// With tracking on, PreserveChanges overwrites only unchanged instances and
				// DiscardChanges only changed ones. New or untracked instances are always filled.
				// The instance is added to the page either way.
				if (!enableEntityTracking || c.EntityState == EntityState.Added || (enableEntityTracking && ((currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged) || currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged)))
				{
					// Events are suppressed while the fields are set, so listeners see no partial
					// load.
					c.SuppressEntityEvents = true;
					// Ordinals assume the select returns IDAgen, Nama and Kota in that order.
					c.IdAgen = (System.String)reader[0];
					// The original key lets a later update or delete find the row after IdAgen is
					// edited.
					c.OriginalIdAgen = c.IdAgen;
					c.Nama = (reader.IsDBNull(1)) ? (System.String)null : (System.String)reader[1];
					c.Kota = (reader.IsDBNull(2)) ? (System.String)null : (System.String)reader[2];
					c.EntityTrackingKey = key;
					// Sets the loaded values as the baseline so the entity is not seen as changed.
					// Events are re-enabled only afterwards.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				rows.Add(c);
			}
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="TelbeVex.Entities.TbAgen"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object.</param>
		/// <param name="entity">A <see cref="TelbeVex.Entities.TbAgen"/> object.</param>
		public static void RefreshEntity(IDataReader reader, TelbeVex.Entities.TbAgen entity)
		{
			// Uses only the first row. An empty reader leaves the entity untouched.
			if (!reader.Read())
				return;
			
			entity.IdAgen = (System.String)reader[0];
			// Read by name, so the result must contain a column named IDAgen.
			entity.OriginalIdAgen = (System.String)reader["IDAgen"];
			entity.Nama = (reader.IsDBNull(1)) ? (System.String)null : (System.String)reader[1];
			entity.Kota = (reader.IsDBNull(2)) ? (System.String)null : (System.String)reader[2];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TelbeVex.Entities.TbAgen"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> object.</param>
		/// <param name="entity">A <see cref="TelbeVex.Entities.TbAgen"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, TelbeVex.Entities.TbAgen entity)
		{
			// Uses the first row of the first table. An empty table throws
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdAgen = (System.String)dataRow["IDAgen"];
			entity.OriginalIdAgen = (System.String)dataRow["IDAgen"];
			entity.Nama = Convert.IsDBNull(dataRow["Nama"]) ? null : (System.String)dataRow["Nama"];
			entity.Kota = Convert.IsDBNull(dataRow["Kota"]) ? null : (System.String)dataRow["Kota"];
			// The refreshed values become the new unchanged baseline.
			entity.AcceptChanges();
		}
		#endregion	
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance</param>
		/// <param name="entity">The <see cref="TelbeVex.Entities.TbAgen"/> object to load.</param>
		/// <param name="deep">Boolean. If set to true will continue loading all child collections of the encapsulated entity.</param>
		/// <param name="deepLoadType">
		/// <para><see cref="DataSet"/> based load or Collection based assignment?</para>
		/// <para>Comes into effect only when deep is true</para>
		/// </param>
		/// <param name="childTypes">
		/// A <see cref="TList{Type}"/> of child <see cref="Type"/> objects for defining which child 
		/// objects should get loaded. Pass in null to laod all child objects.
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, TelbeVex.Entities.TbAgen entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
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
		/// Deep Save the entire object graph of the TelbeVex.Entities.TbAgen object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance</param>
		/// <param name="entity">The <see cref="TelbeVex.Entities.TbAgen"/> object to save.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> which tell us what to save</param>
		/// <param name="childTypes">
		/// A <see cref="TList{Type}"/> of child <see cref="Type"/> objects for defining which child 
		/// objects should get saved. Pass in null to save all child objects.</param>
		/// <remarks>This method is called from the Transaction DeepSave methods</remarks>
		public override bool DeepSave(TransactionManager transactionManager, TelbeVex.Entities.TbAgen entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false. Every other path returns true.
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
	/// This class is a concrete provider for TbAgen.
	///</summary>
	public abstract partial class TbAgenProviderBase : TbAgenProviderBaseCore
	{
		#region Constructors
		
		///<summary>
		///  Creates a new <see cref="TbAgenProviderBase"/> instance.
		///</summary>
		protected TbAgenProviderBase()
		{
		}
		
		#endregion
		
	} // end class
} // end namespace
