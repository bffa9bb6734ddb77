using System;
using System.Data;
using TelbeVex.Entities;

namespace TelbeVex.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="UserProviderBase"/> implementation.
	/// It exposes methods to retrieve items and also transaction enabled methods to update <see cref="TelbeVex.Entities.User"/> object those are managed by this class and child classes.
	///</summary>
	public abstract class UserProviderBaseCore : EntityProviderBase<TelbeVex.Entities.User, TelbeVex.Entities.UserKey>
	{

		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, TelbeVex.Entities.UserKey key)
		{
			return Delete(transactionManager, key.Username);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_username"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _username);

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
		public override TelbeVex.Entities.User Get(TransactionManager transactionManager, TelbeVex.Entities.UserKey key, int start, int pageLength)
		{
			int count = -1;
			return GetByUsername(transactionManager, key.Username, start, pageLength, out count);
		}

		#endregion

		#region Get By Index Functions

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_username"></param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.User"/> class.</returns>
		public TelbeVex.Entities.User GetByUsername(TransactionManager transactionManager, string _username)
		{
			int count = -1;
			return GetByUsername(transactionManager, _username, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_username"></param>
		/// <param name="start"> row number at which to start reading.</param>
		/// <param name="pageLength">number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.User"/> class.</returns>
		public abstract TelbeVex.Entities.User GetByUsername(TransactionManager transactionManager, string _username, int start, int pageLength, out int count);

		#endregion "Get By Index Functions"

		#region Fill Methods

		/// <summary>
		/// Fill a TList&lt;User&gt; From a pre-opened SqlReader.
		/// </summary>
		/// <param name="reader">An IDataReader that's in a position to be read by this method.  EOF is expected.</param>
		/// <param name="rows">The TList to fill.  Must not be null.</param>
		/// <param name="start">Row number</param>
		/// <param name="pageLength">Number of rows returned</param>
		/// <returns>The filled TList.</returns>
		public static TList<TelbeVex.Entities.User> Fill(IDataReader reader, TList<TelbeVex.Entities.User> rows, int start, int pageLength)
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

				TelbeVex.Entities.User c = null;
				if (useEntityFactory)
				{
					key = new System.Text.StringBuilder("User")
					.Append("|").Append((System.String)reader[((int)UserColumn.Username - 1)])
					.ToString();
					c = EntityManager.LocateOrCreate<TelbeVex.Entities.User>(
					key.ToString(), // EntityTrackingKey
					"User",  //Creational Type
					entityCreationalType, //Factory used to create entity
					enableEntityTracking); // IsEntityTracked
				}
				else
				{
					c = new TelbeVex.Entities.User();
				}

				if (!enableEntityTracking || c.EntityState == EntityState.Added || (enableEntityTracking &&
				(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged || currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged)))
				{
					c.SuppressEntityEvents = true;
					c.Username = (System.String)reader[((int)UserColumn.Username - 1)];
					c.OriginalUsername = c.Username;
					c.AdminType = (reader.IsDBNull(((int)UserColumn.AdminType - 1)))?null:(System.String)reader[((int)UserColumn.AdminType - 1)];
					c.Password = (reader.IsDBNull(((int)UserColumn.Password - 1)))?null:(System.String)reader[((int)UserColumn.Password - 1)];
					c.NamaLengkap = (reader.IsDBNull(((int)UserColumn.NamaLengkap - 1)))?null:(System.String)reader[((int)UserColumn.NamaLengkap - 1)];
					c.AlamatUser = (reader.IsDBNull(((int)UserColumn.AlamatUser - 1)))?null:(System.String)reader[((int)UserColumn.AlamatUser - 1)];
					c.NoTelpon = (reader.IsDBNull(((int)UserColumn.NoTelpon - 1)))?null:(System.String)reader[((int)UserColumn.NoTelpon - 1)];
					c.NoHp = (reader.IsDBNull(((int)UserColumn.NoHp - 1)))?null:(System.String)reader[((int)UserColumn.NoHp - 1)];
					c.Email = (reader.IsDBNull(((int)UserColumn.Email - 1)))?null:(System.String)reader[((int)UserColumn.Email - 1)];
					c.Photo = (reader.IsDBNull(((int)UserColumn.Photo - 1)))?null:(System.Byte[])reader[((int)UserColumn.Photo - 1)];
					c.Agen = (reader.IsDBNull(((int)UserColumn.Agen - 1)))?null:(System.String)reader[((int)UserColumn.Agen - 1)];
					c.NamaAgen = (reader.IsDBNull(((int)UserColumn.NamaAgen - 1)))?null:(System.String)reader[((int)UserColumn.NamaAgen - 1)];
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
		/// <param name="entity">TelbeVex.Entities.User object.</param>
		/// <param name="deep">Boolean. True if deep loading is enabled.</param>
		/// <param name="deepLoadType">DeepLoadType specifies setting for deep loading property collections.</param>
		/// <param name="childTypes">Type array that specifies which child property collections to include or exclude in deep loading.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> for internal use to manage deep loads.</param>
		public override void DeepLoad(TransactionManager transactionManager, TelbeVex.Entities.User entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			// The table has no child collections, so there is nothing more to load.
		}//End DeepLoad

		#endregion DeepLoad Methods

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the TelbeVex.Entities.User object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"> TelbeVex.Entities.User object.</param>
		/// <param name="deepSaveType">DeepSaveType specifies setting for deep saving property collections.</param>
		/// <param name="childTypes">Type array that specifies which child property collections to include or exclude in deep Save.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> for internal use to manage deep loads.</param>
		public override bool DeepSave(TransactionManager transactionManager, TelbeVex.Entities.User entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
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
