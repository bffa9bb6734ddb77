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

#region ProfilPerusahaanProviderBaseCore
namespace TelbeVex.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ProfilPerusahaanProviderBase"/> implementation.
	/// It exposes predefined Save and Find methods, which are based on the unique indexes
	/// defined on the table.
	///</summary>
	public abstract class ProfilPerusahaanProviderBaseCore : EntityProviderBase<TelbeVex.Entities.ProfilPerusahaan, TelbeVex.Entities.ProfilPerusahaanKey>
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
		public override bool Delete(TransactionManager transactionManager, TelbeVex.Entities.ProfilPerusahaanKey key)
		{
			// A null key throws NullReferenceException before reaching the database.
			return Delete(transactionManager, key.NamaPerusahaan);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_namaPerusahaan">varchar. Primary Key.</param>
		/// <remarks>
		///	Deletes based on the primary key(s).
		/// </remarks>
		/// <returns>Returns true if operation succeeded.</returns>
		public bool Delete(string _namaPerusahaan)
		{
			// A null transaction manager is passed, so the delete runs outside any caller
			// transaction.
			return Delete(null, _namaPerusahaan);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_namaPerusahaan">varchar. Primary Key.</param>
		/// <remarks>
		///	Deletes based on the primary key(s).
		/// </remarks>
		/// <returns>Returns true if operation succeeded.</returns>
		public abstract bool Delete(TransactionManager transactionManager, string _namaPerusahaan);
		
		#endregion
		
		#region Get By Foreign Key Functions
		
		#endregion	
	
		#region GetByNamaPerusahaan
	
		/// <summary>
		/// 	Gets rows from the datasource based on the NamaPerusahaan key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The key of the row to get.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.ProfilPerusahaan"/> class.</returns>
		public override TelbeVex.Entities.ProfilPerusahaan Get(TransactionManager transactionManager, TelbeVex.Entities.ProfilPerusahaanKey key, int start, int pageLength)
		{
			// Paging arguments are passed through to the name lookup, which yields one entity.
			return GetByNamaPerusahaan(transactionManager, key.NamaPerusahaan, start, pageLength);
		} 
	
		/// <summary>
		/// 	Gets rows from the datasource based on the NamaPerusahaan key.
		/// </summary>
		/// <param name="_namaPerusahaan">varchar</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.ProfilPerusahaan"/> class.</returns>
		public TelbeVex.Entities.ProfilPerusahaan GetByNamaPerusahaan(string _namaPerusahaan)
		{
			// The count of -1 is only a placeholder, because the out argument always overwrites
			// it. A start of 0 with a page length of int.MaxValue asks for the whole result.
			int count = -1;
			return GetByNamaPerusahaan(null,_namaPerusahaan, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the NamaPerusahaan key.
		/// </summary>
		/// <param name="_namaPerusahaan">varchar</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.ProfilPerusahaan"/> class.</returns>
		public TelbeVex.Entities.ProfilPerusahaan GetByNamaPerusahaan(string _namaPerusahaan, int start, int pageLength)
		{
			int count =  -1;
			return GetByNamaPerusahaan(null, _namaPerusahaan, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the NamaPerusahaan key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_namaPerusahaan">varchar</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.ProfilPerusahaan"/> class.</returns>
		public TelbeVex.Entities.ProfilPerusahaan GetByNamaPerusahaan(TransactionManager transactionManager, string _namaPerusahaan)
		{
			int count = -1;
			return GetByNamaPerusahaan(transactionManager, _namaPerusahaan, 0, int.MaxValue, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the NamaPerusahaan key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_namaPerusahaan">varchar</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.ProfilPerusahaan"/> class.</returns>
		public TelbeVex.Entities.ProfilPerusahaan GetByNamaPerusahaan(TransactionManager transactionManager, string _namaPerusahaan, int start, int pageLength)
		{
			int count = -1;
			return GetByNamaPerusahaan(transactionManager, _namaPerusahaan, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the NamaPerusahaan key.
		/// </summary>
		/// <param name="_namaPerusahaan">varchar</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total items.</param>
		/// <returns>Returns an instance of the <see cref="TelbeVex.Entities.ProfilPerusahaan"/> class.</returns>
		public TelbeVex.Entities.ProfilPerusahaan GetByNamaPerusahaan(string _namaPerusahaan, int start, int pageLength, out int count)
		{
			return GetByNamaPerusahaan(null, _namaPerusahaan, start, pageLength, out count);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the NamaPerusahaan key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_namaPerusahaan">varchar</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		/// <param name="count">Number of total items.</param>
		/// <remarks>The <see cref="TelbeVex.Entities.ProfilPerusahaan"/> class.</remarks>
		public abstract TelbeVex.Entities.ProfilPerusahaan GetByNamaPerusahaan(TransactionManager transactionManager, string _namaPerusahaan, int start, int pageLength, out int count);
		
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
		public static TList<ProfilPerusahaan> Fill(IDataReader reader, TList<ProfilPerusahaan> rows, int start, int pageLength)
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
				// comes back unchanged, without an error.
				if (!reader.Read()) 
					return rows;     // not enough rows, just return
			}
			for (int i = 0; i < pageLength; i++)
			{
				// This loop stops after pageLength rows or when the reader is exhausted. A
				// pageLength of 0 or less adds nothing.
				if (!reader.Read()) break;     // we are done
				
				string key = null;
		
				ProfilPerusahaan c = null;
				if (useEntityFactory)
				{
					key = new System.Text.StringBuilder("ProfilPerusahaan")
					.Append("|").Append((System.String)reader[((int)ProfilPerusahaanColumn.NamaPerusahaan - 1)]).ToString();
					c = EntityManager.LocateOrCreate<ProfilPerusahaan>(
					key.ToString(), // EntityTrackingKey
					"ProfilPerusahaan",  //Creational Type
					creationalType, //Factory used if neccessary
					enableEntityTracking); 
				}
				else
				{
					c = new ProfilPerusahaan();
				}
				
				// The row overwrites the entity only in these cases: tracking is off, the entity
				// is Added, PreserveChanges is set and the entity is Unchanged, or DiscardChanges
				// is set and the entity has edits. Otherwise the tracked instance keeps its values
				// but is still returned in the list.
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
					// Events stay suppressed while the columns are copied, so that loading does
					// not raise change notifications. They are restored only after AcceptChanges.
					c.SuppressEntityEvents = true;
					// Each ordinal is the column enum value minus one, so the enum must number the
					// columns from 1 in select order. The company name key is cast without a
					// DBNull check, so a null name throws.
					c.NamaPerusahaan = (System.String)reader[((int)ProfilPerusahaanColumn.NamaPerusahaan - 1)];
					// The original name is kept so that a later update or delete targets the
					// stored row, even if NamaPerusahaan is edited.
					c.OriginalNamaPerusahaan = c.NamaPerusahaan;
					c.AlamatPerusahaan = (reader.IsDBNull(((int)ProfilPerusahaanColumn.AlamatPerusahaan - 1)))?null:(System.String)reader[((int)ProfilPerusahaanColumn.AlamatPerusahaan - 1)];
					c.NoTelpon = (reader.IsDBNull(((int)ProfilPerusahaanColumn.NoTelpon - 1)))?null:(System.String)reader[((int)ProfilPerusahaanColumn.NoTelpon - 1)];
					c.NoFax = (reader.IsDBNull(((int)ProfilPerusahaanColumn.NoFax - 1)))?null:(System.String)reader[((int)ProfilPerusahaanColumn.NoFax - 1)];
					c.Email = (reader.IsDBNull(((int)ProfilPerusahaanColumn.Email - 1)))?null:(System.String)reader[((int)ProfilPerusahaanColumn.Email - 1)];
					c.Website = (reader.IsDBNull(((int)ProfilPerusahaanColumn.Website - 1)))?null:(System.String)reader[((int)ProfilPerusahaanColumn.Website - 1)];
					// The logo is cast straight to a byte array, so the column must come back as
					// binary data.
					c.Logo = (reader.IsDBNull(((int)ProfilPerusahaanColumn.Logo - 1)))?null:(System.Byte[])reader[((int)ProfilPerusahaanColumn.Logo - 1)];
					c.EntityTrackingKey = key;
					// AcceptChanges makes the loaded values the unchanged baseline.
					c.AcceptChanges();
					c.SuppressEntityEvents = false;
				}
				
				rows.Add(c);
			}
			return rows;
		}
		
		
		
		/// <summary>
		/// Refreshes the <see cref="ProfilPerusahaan"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An open IDataReader.</param>
		/// <param name="entity">The <see cref="ProfilPerusahaan"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, ProfilPerusahaan entity)
		{
			// Only the first row is read. If there is none, the entity is left untouched and not
			// marked as accepted.
			if (!reader.Read()) return;
			
			entity.NamaPerusahaan = (System.String)reader[((int)ProfilPerusahaanColumn.NamaPerusahaan - 1)];
			// The original name is read by the column name "Nama Perusahaan", which contains a
			// space, while the other fields use ordinals. Both have to stay in step with the
			// query.
			entity.OriginalNamaPerusahaan = (System.String)reader["Nama Perusahaan"];
			entity.AlamatPerusahaan = (reader.IsDBNull(((int)ProfilPerusahaanColumn.AlamatPerusahaan - 1)))?null:(System.String)reader[((int)ProfilPerusahaanColumn.AlamatPerusahaan - 1)];
			entity.NoTelpon = (reader.IsDBNull(((int)ProfilPerusahaanColumn.NoTelpon - 1)))?null:(System.String)reader[((int)ProfilPerusahaanColumn.NoTelpon - 1)];
			entity.NoFax = (reader.IsDBNull(((int)ProfilPerusahaanColumn.NoFax - 1)))?null:(System.String)reader[((int)ProfilPerusahaanColumn.NoFax - 1)];
			entity.Email = (reader.IsDBNull(((int)ProfilPerusahaanColumn.Email - 1)))?null:(System.String)reader[((int)ProfilPerusahaanColumn.Email - 1)];
			entity.Website = (reader.IsDBNull(((int)ProfilPerusahaanColumn.Website - 1)))?null:(System.String)reader[((int)ProfilPerusahaanColumn.Website - 1)];
			entity.Logo = (reader.IsDBNull(((int)ProfilPerusahaanColumn.Logo - 1)))?null:(System.Byte[])reader[((int)ProfilPerusahaanColumn.Logo - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="ProfilPerusahaan"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance to use to refresh the <see cref="ProfilPerusahaan"/> object.</param>
		/// <param name="entity">The <see cref="ProfilPerusahaan"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, ProfilPerusahaan entity)
		{
			// This takes the first row of the first table. An empty DataSet throws. The column
			// names with spaces must match the database exactly.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.NamaPerusahaan = (System.String)dataRow["Nama Perusahaan"];
			entity.OriginalNamaPerusahaan = (System.String)dataRow["Nama Perusahaan"];
			entity.AlamatPerusahaan = Convert.IsDBNull(dataRow["Alamat Perusahaan"]) ? null : (System.String)dataRow["Alamat Perusahaan"];
			entity.NoTelpon = Convert.IsDBNull(dataRow["No Telpon"]) ? null : (System.String)dataRow["No Telpon"];
			entity.NoFax = Convert.IsDBNull(dataRow["No Fax"]) ? null : (System.String)dataRow["No Fax"];
			entity.Email = Convert.IsDBNull(dataRow["Email"]) ? null : (System.String)dataRow["Email"];
			entity.Website = Convert.IsDBNull(dataRow["Website"]) ? null : (System.String)dataRow["Website"];
			entity.Logo = Convert.IsDBNull(dataRow["Logo"]) ? null : (System.Byte[])dataRow["Logo"];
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
		/// <param name="entity">The <see cref="ProfilPerusahaan"/> object to load.</param>
		/// <param name="deep">Boolean. True to deep load the object.</param>
		/// <param name="deepLoadType">DeepLoadType enumeration. Id indicating use either Include or Exclude types.</param>
		/// <param name="childTypes">Type array. Type objects to Include or Exclude from DeepLoad</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <seealso cref="DeepLoadType"/>
		public override void DeepLoad(TransactionManager transactionManager, TelbeVex.Entities.ProfilPerusahaan entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored silently.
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
		/// Deep Save the entire object graph of the ProfilPerusahaan object with criteria based of the child 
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
		/// <param name="entity"><see cref="ProfilPerusahaan"/> instance.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method used to indicate how to save the entity.</param>
		/// <param name="childTypes">Child types that are included to DeepSave</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Returns true if successful.</returns>		
		public override bool DeepSave(TransactionManager transactionManager, TelbeVex.Entities.ProfilPerusahaan entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false instead of throwing.
			if (entity == null)
			{
				return false;
			}
			
			#region Composite Parent Properties

			#endregion Composite Parent Properties
			
					
			// A live entity is saved before its children, and a deleted one after them. This keeps
			// parent rows present while children need them.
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
