using System;
using System.Data;
using TelbeVex.Entities;

namespace TelbeVex.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TbPengambilanGajiProviderBase"/> implementation.
	/// It exposes methods to retrieve items and also transaction enabled methods to update <see cref="TelbeVex.Entities.TbPengambilanGaji"/> object those are managed by this class and child classes.
	///</summary>
	public abstract class TbPengambilanGajiProviderBaseCore : EntityProviderBase<TelbeVex.Entities.TbPengambilanGaji, TelbeVex.Entities.TbPengambilanGajiKey>
	{

		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, TelbeVex.Entities.TbPengambilanGajiKey key)
		{
			return Delete(transactionManager, key.IdPembayaranGaji);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPembayaranGaji"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _idPembayaranGaji);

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
		public override TelbeVex.Entities.TbPengambilanGaji Get(TransactionManager transactionManager, TelbeVex.Entities.TbPengambilanGajiKey key, int start, int pageLength)
		{
			int count = -1;
			return GetByIdPembayaranGaji(transactionManager, key.IdPembayaranGaji, start, pageLength, out count);
		}

		#endregion

		#region Get By Index Functions

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPembayaranGaji"></param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbPengambilanGaji"/> class.</returns>
		public TelbeVex.Entities.TbPengambilanGaji GetByIdPembayaranGaji(TransactionManager transactionManager, string _idPembayaranGaji)
		{
			int count = -1;
			return GetByIdPembayaranGaji(transactionManager, _idPembayaranGaji, 0, int.MaxValue, out count);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the primary key index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPembayaranGaji"></param>
		/// <param name="start"> row number at which to start reading.</param>
		/// <param name="pageLength">number of rows to return.</param>
		/// <param name="count">out parameter to get total records for query</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.TbPengambilanGaji"/> class.</returns>
		public abstract TelbeVex.Entities.TbPengambilanGaji GetByIdPembayaranGaji(TransactionManager transactionManager, string _idPembayaranGaji, int start, int pageLength, out int count);

		#endregion "Get By Index Functions"

		#region Fill Methods

		/// <summary>
		/// Fill a TList&lt;TbPengambilanGaji&gt; From a pre-opened SqlReader.
		/// </summary>
		/// <param name="reader">An IDataReader that's in a position to be read by this method.  EOF is expected.</param>
		/// <param name="rows">The TList to fill.  Must not be null.</param>
		/// <param name="start">Row number</param>
		/// <param name="pageLength">Number of rows returned</param>
		/// <returns>The filled TList.</returns>
		public static TList<TelbeVex.Entities.TbPengambilanGaji> Fill(IDataReader reader, TList<TelbeVex.Entities.TbPengambilanGaji> rows, int start, int pageLength)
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

				TelbeVex.Entities.TbPengambilanGaji c = null;
				if (useEntityFactory)
				{
					key = new System.Text.StringBuilder("TbPengambilanGaji")
					.Append("|").Append((System.String)reader[((int)TbPengambilanGajiColumn.IdPembayaranGaji - 1)])
					.ToString();
					c = EntityManager.LocateOrCreate<TelbeVex.Entities.TbPengambilanGaji>(
					key.ToString(), // EntityTrackingKey
					"TbPengambilanGaji",  //Creational Type
					entityCreationalType, //Factory used to create entity
					enableEntityTracking); // IsEntityTracked
				}
				else
				{
					c = new TelbeVex.Entities.TbPengambilanGaji();
				}

				if (!enableEntityTracking || c.EntityState == EntityState.Added || (enableEntityTracking &&
				(currentLoadPolicy == LoadPolicy.PreserveChanges && c.EntityState == EntityState.Unchanged || currentLoadPolicy == LoadPolicy.DiscardChanges && c.EntityState != EntityState.Unchanged)))
				{
					c.SuppressEntityEvents = true;
					c.IdPembayaranGaji = (System.String)reader[((int)TbPengambilanGajiColumn.IdPembayaranGaji - 1)];
					c.OriginalIdPembayaranGaji = c.IdPembayaranGaji;
					c.Tanggal = (reader.IsDBNull(((int)TbPengambilanGajiColumn.Tanggal - 1)))?null:(System.Nullable<System.DateTime>)reader[((int)TbPengambilanGajiColumn.Tanggal - 1)];
					c.IdSopir = (reader.IsDBNull(((int)TbPengambilanGajiColumn.IdSopir - 1)))?null:(System.String)reader[((int)TbPengambilanGajiColumn.IdSopir - 1)];
					c.NamaUser = (reader.IsDBNull(((int)TbPengambilanGajiColumn.NamaUser - 1)))?null:(System.String)reader[((int)TbPengambilanGajiColumn.NamaUser - 1)];
					c.TotalGaji = (reader.IsDBNull(((int)TbPengambilanGajiColumn.TotalGaji - 1)))?null:(System.Nullable<System.Decimal>)reader[((int)TbPengambilanGajiColumn.TotalGaji - 1)];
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
		/// <param name="entity">TelbeVex.Entities.TbPengambilanGaji object.</param>
		/// <param name="deep">Boolean. True if deep loading is enabled.</param>
		/// <param name="deepLoadType">DeepLoadType specifies setting for deep loading property collections.</param>
		/// <param name="childTypes">Type array that specifies which child property collections to include or exclude in deep loading.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> for internal use to manage deep loads.</param>
		public override void DeepLoad(TransactionManager transactionManager, TelbeVex.Entities.TbPengambilanGaji entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			// The table has no child collections, so there is nothing more to load.
		}//End DeepLoad

		#endregion DeepLoad Methods

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the TelbeVex.Entities.TbPengambilanGaji object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"> TelbeVex.Entities.TbPengambilanGaji object.</param>
		/// <param name="deepSaveType">DeepSaveType specifies setting for deep saving property collections.</param>
		/// <param name="childTypes">Type array that specifies which child property collections to include or exclude in deep Save.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> for internal use to manage deep loads.</param>
		public override bool DeepSave(TransactionManager transactionManager, TelbeVex.Entities.TbPengambilanGaji entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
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
