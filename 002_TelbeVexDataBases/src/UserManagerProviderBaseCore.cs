using System;
using System.Data;
using TelbeVex.Entities;

namespace TelbeVex.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="UserManagerProviderBase"/> implementation.
	/// It exposes methods to retrieve items and also transaction enabled methods to update <see cref="TelbeVex.Entities.UserManager"/> object those are managed by this class and child classes.
	///</summary>
	public abstract class UserManagerProviderBaseCore : EntityProviderBase<TelbeVex.Entities.UserManager, TelbeVex.Entities.UserManagerKey>
	{

		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, TelbeVex.Entities.UserManagerKey key)
		{
			return Delete(transactionManager, key.AdminType);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_adminType"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _adminType);

		#endregion

		#region Get By Primary Key Functions

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="start">Row number at which to start reading, the first row is 0.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override TelbeVex.Entities.UserManager Get(TransactionManager transactionManager, TelbeVex.Entities.UserManagerKey key, int start, int pageLength)
		{
			int count = -1;
			return GetByAdminType(transactionManager, key.AdminType, start, pageLength, out count);
		}

		#endregion

		#region Get By Index Functions

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_adminType"></param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.UserManager"/> class.</returns>
		public TelbeVex.Entities.UserManager GetByAdminType(TransactionManager transactionManager, string _adminType)
		{
			int count = -1;
			return GetByAdminType(transactionManager, _adminType, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_adminType"></param>
		/// <param name="start"> row number at which to start reading.</param>
		/// <param name="pageLength">number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.UserManager"/> class.</returns>
		public abstract TelbeVex.Entities.UserManager GetByAdminType(TransactionManager transactionManager, string _adminType, int start, int pageLength, out int count);

		#endregion "Get By Index Functions"

		#region Fill Methods

		/// <summary>
		/// Fill a TList&lt;UserManager&gt; From a pre-opened SqlReader.
		/// </summary>
		/// <param name="reader">An IDataReader that's in a position to be read by this method.  EOF is expected.</param>
		/// <param name="rows">The TList to fill.  Must not be null.</param>
		/// <param name="start">Row number</param>
		/// <param name="pageLength">Number of rows returned</param>
		/// <returns>The filled TList.</returns>
		public static TList<TelbeVex.Entities.UserManager> Fill(IDataReader reader, TList<TelbeVex.Entities.UserManager> rows, int start, int pageLength)
		{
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
			for (int i = 0; i < pageLength; i++)
			{
				if (!reader.Read())
					break; // we are done

				string key = null;

				TelbeVex.Entities.UserManager c = null;
				if (useEntityFactory)
				{
					key = new System.Text.StringBuilder("UserManager")
					.Append("|").Append((System.String)reader[((int)UserManagerColumn.AdminType - 1)])
					.ToString();
					c = EntityManager.LocateOrCreate<TelbeVex.Entities.UserManager>(
					key.ToString(), // EntityTrackingKey
					"UserManager",  //Creational Type
					entityCreationalType, //Factory used to create entity
					enableEntityTracking); // IsEntityTracked
				}
				else
				{
					c = new TelbeVex.Entities.UserManager();
				}

				if (!enableEntityTracking || c.EntityState == EntityState.Added || (enableEntityTracking &&
				(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged || currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged)))
				{
					c.SuppressEntityEvents = true;
					c.AdminType = (System.String)reader[((int)UserManagerColumn.AdminType - 1)];
					c.OriginalAdminType = c.AdminType;
					c.SafeName1 = (reader.IsDBNull(((int)UserManagerColumn.SafeName1 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName1 - 1)];
					c.SafeName2 = (reader.IsDBNull(((int)UserManagerColumn.SafeName2 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName2 - 1)];
					c.SafeName3 = (reader.IsDBNull(((int)UserManagerColumn.SafeName3 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName3 - 1)];
					c.SafeName4 = (reader.IsDBNull(((int)UserManagerColumn.SafeName4 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName4 - 1)];
					c.SafeName5 = (reader.IsDBNull(((int)UserManagerColumn.SafeName5 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName5 - 1)];
					c.SafeName6 = (reader.IsDBNull(((int)UserManagerColumn.SafeName6 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName6 - 1)];
					c.SafeName7 = (reader.IsDBNull(((int)UserManagerColumn.SafeName7 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName7 - 1)];
					c.SafeName8 = (reader.IsDBNull(((int)UserManagerColumn.SafeName8 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName8 - 1)];
					c.SafeName9 = (reader.IsDBNull(((int)UserManagerColumn.SafeName9 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName9 - 1)];
					c.SafeName10 = (reader.IsDBNull(((int)UserManagerColumn.SafeName10 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName10 - 1)];
					c.SafeName11 = (reader.IsDBNull(((int)UserManagerColumn.SafeName11 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName11 - 1)];
					c.SafeName12 = (reader.IsDBNull(((int)UserManagerColumn.SafeName12 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName12 - 1)];
					c.SafeName13 = (reader.IsDBNull(((int)UserManagerColumn.SafeName13 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName13 - 1)];
					c.SafeName14 = (reader.IsDBNull(((int)UserManagerColumn.SafeName14 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName14 - 1)];
					c.SafeName15 = (reader.IsDBNull(((int)UserManagerColumn.SafeName15 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName15 - 1)];
					c.SafeName16 = (reader.IsDBNull(((int)UserManagerColumn.SafeName16 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName16 - 1)];
					c.SafeName17 = (reader.IsDBNull(((int)UserManagerColumn.SafeName17 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName17 - 1)];
					c.SafeName18 = (reader.IsDBNull(((int)UserManagerColumn.SafeName18 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName18 - 1)];
					c.SafeName19 = (reader.IsDBNull(((int)UserManagerColumn.SafeName19 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName19 - 1)];
					c.SafeName20 = (reader.IsDBNull(((int)UserManagerColumn.SafeName20 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName20 - 1)];
					c.SafeName21 = (reader.IsDBNull(((int)UserManagerColumn.SafeName21 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName21 - 1)];
					c.SafeName22 = (reader.IsDBNull(((int)UserManagerColumn.SafeName22 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName22 - 1)];
					c.SafeName23 = (reader.IsDBNull(((int)UserManagerColumn.SafeName23 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName23 - 1)];
					c.SafeName24 = (reader.IsDBNull(((int)UserManagerColumn.SafeName24 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName24 - 1)];
					c.SafeName25 = (reader.IsDBNull(((int)UserManagerColumn.SafeName25 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName25 - 1)];
					c.SafeName26 = (reader.IsDBNull(((int)UserManagerColumn.SafeName26 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName26 - 1)];
					c.SafeName27 = (reader.IsDBNull(((int)UserManagerColumn.SafeName27 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName27 - 1)];
					c.SafeName28 = (reader.IsDBNull(((int)UserManagerColumn.SafeName28 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName28 - 1)];
					c.SafeName29 = (reader.IsDBNull(((int)UserManagerColumn.SafeName29 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName29 - 1)];
					c.SafeName30 = (reader.IsDBNull(((int)UserManagerColumn.SafeName30 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName30 - 1)];
					c.SafeName31 = (reader.IsDBNull(((int)UserManagerColumn.SafeName31 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName31 - 1)];
					c.SafeName32 = (reader.IsDBNull(((int)UserManagerColumn.SafeName32 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName32 - 1)];
					c.SafeName33 = (reader.IsDBNull(((int)UserManagerColumn.SafeName33 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName33 - 1)];
					c.SafeName34 = (reader.IsDBNull(((int)UserManagerColumn.SafeName34 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName34 - 1)];
					c.SafeName35 = (reader.IsDBNull(((int)UserManagerColumn.SafeName35 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName35 - 1)];
					c.SafeName36 = (reader.IsDBNull(((int)UserManagerColumn.SafeName36 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName36 - 1)];
					c.SafeName37 = (reader.IsDBNull(((int)UserManagerColumn.SafeName37 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName37 - 1)];
					c.SafeName38 = (reader.IsDBNull(((int)UserManagerColumn.SafeName38 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName38 - 1)];
					c.SafeName39 = (reader.IsDBNull(((int)UserManagerColumn.SafeName39 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName39 - 1)];
					c.SafeName40 = (reader.IsDBNull(((int)UserManagerColumn.SafeName40 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName40 - 1)];
					c.SafeName41 = (reader.IsDBNull(((int)UserManagerColumn.SafeName41 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName41 - 1)];
					c.SafeName42 = (reader.IsDBNull(((int)UserManagerColumn.SafeName42 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName42 - 1)];
					c.SafeName43 = (reader.IsDBNull(((int)UserManagerColumn.SafeName43 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName43 - 1)];
					c.SafeName44 = (reader.IsDBNull(((int)UserManagerColumn.SafeName44 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName44 - 1)];
					c.SafeName45 = (reader.IsDBNull(((int)UserManagerColumn.SafeName45 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName45 - 1)];
					c.SafeName46 = (reader.IsDBNull(((int)UserManagerColumn.SafeName46 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName46 - 1)];
					c.SafeName47 = (reader.IsDBNull(((int)UserManagerColumn.SafeName47 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName47 - 1)];
					c.SafeName48 = (reader.IsDBNull(((int)UserManagerColumn.SafeName48 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName48 - 1)];
					c.SafeName49 = (reader.IsDBNull(((int)UserManagerColumn.SafeName49 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName49 - 1)];
					c.SafeName50 = (reader.IsDBNull(((int)UserManagerColumn.SafeName50 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName50 - 1)];
					c.SafeName51 = (reader.IsDBNull(((int)UserManagerColumn.SafeName51 - 1)))?null:(System.String)reader[((int)UserManagerColumn.SafeName51 - 1)];
					c.EntityTrackingKey = key;
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}

				rows.Add(c);
			}

			return rows;
		}//End Method

		#endregion Fill Methods

		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child Complex Type properties for the Entity specified.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">TelbeVex.Entities.UserManager object.</param>
		/// <param name="deep">Boolean. True if deep loading is enabled.</param>
		/// <param name="deepLoadType">DeepLoadType specifies setting for deep loading property collections.</param>
		/// <param name="childTypes">Type array that specifies which child property collections to include or exclude in deep loading.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> for internal use to manage deep loads.</param>
		public override void DeepLoad(TransactionManager transactionManager, TelbeVex.Entities.UserManager entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			// The table has no child collections, so there is nothing more to load.
		}//End DeepLoad

		#endregion DeepLoad Methods

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the TelbeVex.Entities.UserManager object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"> TelbeVex.Entities.UserManager object.</param>
		/// <param name="deepSaveType">DeepSaveType specifies setting for deep saving property collections.</param>
		/// <param name="childTypes">Type array that specifies which child property collections to include or exclude in deep Save.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> for internal use to manage deep loads.</param>
		public override bool DeepSave(TransactionManager transactionManager, TelbeVex.Entities.UserManager entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			// The table has no child collections, so saving the entity itself is the whole graph.
			Save(transactionManager, entity);
			return true;
		}//DeepSave
		#endregion
	} // end class
} // end namespace
