using System;
using System.IO;
using System.Data;
using System.Xml.Serialization;
using System.Configuration.Provider;
using System.Collections.Generic;
//
using NUnit.Framework;
using NUnit.Framework.Constraints;

using TelbeVex.Entities;
using TelbeVex.Data;
using TelbeVex.Data.Bases;

namespace TelbeVex.UnitTests
{
	/// <summary>
	/// This class is used to unit tests all operations against the 
	/// TbPenjualanTemp entity and TbPenjualanTempProvider.
	/// </summary>
	[TestFixture]
	public class TbPenjualanTempTest
	{
		#region Declarations
	
		/// <summary>
		/// This is a mock instance of the TbPenjualanTempKey
		/// used for CRUD operations.
		/// </summary>
		protected TelbeVex.Entities.TbPenjualanTemp mock;
		
		/// <summary>
		/// Represents a TbPenjualanTempCollection.
		/// </summary>
		protected TelbeVex.Entities.TList<TelbeVex.Entities.TbPenjualanTemp> mockCollection;
		
		#endregion

		
		
		#region CreateTransaction

		/// <summary>
		/// Create a transcation object based on the given <see cref="DataRepository"/> Provider.
		/// </summary>
		/// <returns>A <see cref="TransactionManager"/> instance if transaction are supported; otherwise null.</returns>
		protected static TransactionManager CreateTransaction()
		{
			// Stays null when the provider reports no transaction support; a using block over a
			// null reference skips Dispose, so every test also runs without a transaction.
			TransactionManager transaction = null;
			
			if ( DataRepository.Provider.IsTransactionSupported )
			{
				// Create a new transaction object
				transaction = DataRepository.Provider.CreateTransaction();
				// Nothing in this class ever commits the returned transaction, so whether inserted
				// rows remain after a test depends only on what the provider does when the
				// transaction is disposed uncommitted.
				transaction.BeginTransaction(IsolationLevel.ReadCommitted);
			}
			
			return transaction;
		}

		#endregion
		
		
		
		#region Init, CleanUp

		/// <summary>
		/// Test initialization.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}
		
		/// <summary>
		/// Code called after all tests are executed.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}
		
		/// <summary>
		/// Test initialization.
		/// </summary>
		public static void Init_Generated()
		{
			System.Console.WriteLine(new string('-', 75));
			// Names the provider in use so the console output shows which backend the results came
			// from.
			System.Console.WriteLine("-- Testing the TbPenjualanTemp Entity with the {0} --", DataRepository.Provider.Name);
			System.Console.WriteLine(new string('-', 75));
		} 
		
		/// <summary>
		/// Code called after all tests are executed.
		/// </summary>
		public static void CleanUp_Generated()
		{
			System.Console.WriteLine("All Tests Completed");
			System.Console.WriteLine();
			
		} 
		
		#endregion
		
		
	
		#region Step_01_Insert

		/// <summary>
		/// Step 1: Insert
		/// This method tests an insert operation of the Provider.
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
		
		/// <summary>
		/// Step 1: Insert
		/// This method tests an insert operation of the Provider.
		/// </summary>
		private void Step_01_Insert_Generated()
		{ 
			using ( TransactionManager tm = CreateTransaction() )
			{
				mock = CreateMockInstance(tm);
			
				// Keeps the inserted instance in the mock field; later steps overwrite that field
				// with their own new instances.
				Assert.IsTrue( DataRepository.TbPenjualanTempProvider.Insert(tm, mock), "Insert failed");
			
				System.Console.WriteLine("DataRepository.TbPenjualanTempProvider.Insert(mock):");
				System.Console.WriteLine(mock);
			}
		}
		
		#endregion
		
		#region Step_02_SelectAll

		/// <summary>
		/// Step 2: SelectAll
		/// This method tests a SelectAll (Find All) operation of the Provider.
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		
		/// <summary>
		/// Step 2: SelectAll
		/// This method tests a SelectAll (Find All) operation of the Provider.
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{ 
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Starts at -1 so the assert below shows that the provider actually wrote a
				// non-negative total into the out parameter.
				int count = -1;
	
				// Passes no where clause and an empty order-by, reading from row 0 with a page
				// size of 10. count receives the total number of matching rows, not just this
				// page.
				mockCollection = DataRepository.TbPenjualanTempProvider.Find(tm, null, "", 0, 10, out count);
				
				// test collection was returned from the NetTiers Provider Select method	
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");		
				
				// Output to console
				System.Console.WriteLine("DataRepository.TbPenjualanTempProvider.Find():");	
				System.Console.WriteLine(mockCollection);
				
				// Reset so the second check does not pass on the value left by Find.
				count = -1;
	                   
				// TbPenjualanTempCollection PagedCollection method		
				mockCollection = DataRepository.TbPenjualanTempProvider.GetPaged(tm, 0, 10, out count);
				
				// test collection was returned from the NetTiers Provider Select method	
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");		
				
				// Output to console
				System.Console.WriteLine("#get paged count: " + count.ToString());
			}
		}
		
		#endregion
		
        #region Step_03_DeepLoad

        /// <summary>
		/// Step 3: DeepLoad
        /// This method tests deep load capability of the Provider.
		/// </summary>
		[Test]
        public void Step_03_DeepLoad()
        {
			Step_03_DeepLoad_Generated();
		}

		/// <summary>
		/// Step 3: DeepLoad
		/// This method tests deep load capability of the Provider.
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{ 
			using ( TransactionManager tm = CreateTransaction() )
			{
				int count = -1;
				
				// This instance is never inserted; it is only appended to the in-memory list
				// below.
				mock = CreateMockInstance(tm);

				// Reads a page of at most 10 existing rows. The deep load below runs only if the
				// table already holds at least one.
				mockCollection = DataRepository.TbPenjualanTempProvider.GetPaged(tm, 0, 10, out count);
				
				// Deep Load Complete Object Graph.
				///
				/// Use this overload DeepLoad(transaction, entity, deep, deepLoadType, childTypes, innerList) 
				/// if you need to enable 'deep' loading but the entity contains ManyToMany relationships.  This 
				/// allows you to define the collection Properties that you do not want to load to avoid 
				/// stack overflow.  Additionally, you may configure the Dao for Lazy Loading via the 
				/// DataAccess section of the .config file.
                DataRepository.TbPenjualanTempProvider.DeepLoading += new EntityProviderBaseCore<TelbeVex.Entities.TbPenjualanTemp, TelbeVex.Entities.TbPenjualanTempKey>.DeepLoadingEventHandler(
					delegate(object sender, DeepSessionEventArgs e)
					{
						// This is optional if you want to cancel the Deep Loading of any property.	
						if (e.DeepSession.Count > 3)
						{
							// prevent circular references beyond 4 levels deep
							e.Cancel = true;
						}
					}
				);				
				
				// Deep test the TbPenjualanTemp instance in the collection property loaded 
				if ( mockCollection.Count > 0 )
				{
					// The handler attached above cancels loading once the deep session holds more
					// than 3 entries. It is attached again on every run of this step, to the
					// shared provider.
					DataRepository.TbPenjualanTempProvider.DeepLoad(tm, mockCollection[0]);
		           
					System.Console.WriteLine("TbPenjualanTemp instance correctly deep loaded at 1 level.");
				
					// test the TbPenjualanTemp collection property loaded as well
					mockCollection.Add( mock );
				}
			}
		}
        
	    #endregion Step_03_DeepLoad
		    
		#region Step_04_Update

		/// <summary>
		/// Step 4: Update
		/// This method tests an update operation of the Provider.
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		
		/// <summary>
		/// Step 4: Update
		/// This method tests an update operation of the Provider.
		/// </summary>
		private void Step_04_Update_Generated()
		{ 
			using ( TransactionManager tm = CreateTransaction() )
			{
				TelbeVex.Entities.TbPenjualanTemp newMock = CreateMockInstance(tm);
				
				// The row must exist before Update, or there is nothing to change.
				Assert.IsTrue( DataRepository.TbPenjualanTempProvider.Insert(tm, newMock), "Insert failed");
		
				// update mock object			
				UpdateMockInstance(tm, newMock);
						
				Assert.IsTrue( DataRepository.TbPenjualanTempProvider.Update(tm, newMock), "Update failed.");
			
				// Output to console
				System.Console.WriteLine("DataRepository.TbPenjualanTempProvider.Update(mock):");
				System.Console.WriteLine(newMock);		
			}	
		}
		
		#endregion
	
		#region Step_05_Delete

		/// <summary>
		/// Step 5: Delete
		/// This method tests a delete operation of the Provider.
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		
		/// <summary>
		/// Step 5: Delete
		/// This method tests a delete operation of the Provider.
		/// </summary>
		private void Step_05_Delete_Generated()
		{ 
			using ( TransactionManager tm = CreateTransaction() )
			{
				// insert mock object first
				mock = CreateMockInstance(tm);
				
				// The insert result is not checked here, so a failed insert shows up as a failed
				// delete.
				DataRepository.TbPenjualanTempProvider.Insert(tm, mock);
				
				// now remove from database
				Assert.IsTrue( DataRepository.TbPenjualanTempProvider.Delete(tm, mock), "Delete failed.");
				
				// Output to console
				System.Console.WriteLine("DataRepository.TbPenjualanTempProvider.Delete(mock):");
				System.Console.WriteLine(mock);
			}
		}
		
		#endregion
    
		#region Step_06_SerializeEntity

		/// <summary>
		/// Step 6: SerializeEntity
		/// This method tests serialization of an Entity object to a file.
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}
		
		/// <summary>
		/// Step 6: SerializeEntity
		/// This method tests serialization of an Entity object to a file.
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{ 
			using ( TransactionManager tm = CreateTransaction() )
			{
				mock = CreateMockInstance(tm);
				
				// serialize mock object
				string returnStr = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbPenjualanTemp.xml");
				
				// Writes to a fixed name in the user's temp folder, which overwrites any earlier
				// file of that name.
				EntityHelper.SerializeXml(mock, returnStr);
				
				Assert.IsTrue(System.IO.File.Exists(returnStr), "Serialized mock not found");
				
				System.Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		#endregion
		
		#region Step_07_DeserializeEntity

		/// <summary>
		/// Step 7: DeserializeEntity
		/// This method tests deserialization of an Entity object from a file.
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}
		
		/// <summary>
		/// Step 7: DeserializeEntity
		/// This method tests deserialization of an Entity object from a file.
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{ 
			// This reads the file written by Step_06 under the same temp-folder name. NUnit runs
			// tests of a fixture in name order, and the zero-padded step numbers keep 06 before
			// 07. Running this test alone fails the first assert.
			string inputStr = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbPenjualanTemp.xml");

			Assert.IsTrue(System.IO.File.Exists(inputStr), "Serialized mock file not found to deserialize");
			
			using (System.IO.StreamReader reader = System.IO.File.OpenText(inputStr))
			{
				object obj = EntityHelper.DeserializeEntityXml<TelbeVex.Entities.TbPenjualanTemp>(reader.ReadToEnd());
				reader.Close();
			}
			
			// The file is deleted after reading, so a second run of this step needs Step_06 to
			// write it again.
			System.IO.File.Delete(inputStr);
			
			System.Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		#endregion
		
		#region Step_08_SerializeCollection

		/// <summary>
		/// Step 8: SerializeCollection
		/// This method tests serialization of a Collection object to a file.
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}
		
		/// <summary>
		/// Step 8: SerializeCollection
		/// This method tests serialization of a Collection object to a file.
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{ 
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Uses a separate file name from the single-entity test so the two pairs of steps
				// do not read each other's output.
				string returnStr = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbPenjualanTempCollection.xml");

				mock = CreateMockInstance(tm);
				
				// serialize mock object
				TList<TelbeVex.Entities.TbPenjualanTemp> col = new TList<TelbeVex.Entities.TbPenjualanTemp>();
				// The list holds one entity, so the XML written contains exactly one record.
				col.Add(mock);
				
				EntityHelper.SerializeXml(col, returnStr);
				
				Assert.IsTrue(System.IO.File.Exists(returnStr), "Serialized mock collection not found");
				
				System.Console.WriteLine("TList<TbPenjualanTemp> correctly serialized to a temporary file.");
			}
		}
		
		#endregion
		
		#region Step_09_DeserializeCollection

		/// <summary>
		/// Step 9: DeserializeCollection
		/// This method tests deserialization of a Collection object from a file.
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}

		/// <summary>
		/// Step 9: DeserializeCollection
		/// This method tests deserialization of a Collection object from a file.
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{ 
			// Pairs with Step_08 the same way Step_07 pairs with Step_06: the file must already
			// exist, and it is deleted once read.
			string inputStr = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbPenjualanTempCollection.xml");

			Assert.IsTrue(System.IO.File.Exists(inputStr), "Serialized mock file not found to deserialize");
				
			// The serializer is built for exactly the list type written in Step_08; a different
			// generic argument would not read that XML.
			XmlSerializer xs = new XmlSerializer(typeof(TelbeVex.Entities.TList<TelbeVex.Entities.TbPenjualanTemp>));
			
			
			using (FileStream fs = new FileStream(inputStr, FileMode.Open))
			{
				TelbeVex.Entities.TList<TelbeVex.Entities.TbPenjualanTemp> x = (TelbeVex.Entities.TList<TelbeVex.Entities.TbPenjualanTemp>) xs.Deserialize(fs);
				fs.Close();
			}
		
			System.IO.File.Delete(inputStr);
			
			System.Console.WriteLine("TList<TbPenjualanTemp> correctly deserialized from a temporary file.");
		}
		#endregion
		
		#region Step_10_FK

		/// <summary>
		/// 10 Step: FK
		/// This method tests the insert of a object with a FK relationship.
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

        /// <summary>
		/// 10 Step: FK
		/// This method tests the insert of a object with a FK relationship.
		/// </summary>
		private void Step_10_FK_Generated()
		{ 
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Create New TbPenjualanTemp Child Object
				TelbeVex.Entities.TbPenjualanTemp test = CreateMockInstance(tm);
				// No related parent rows are created first, so this checks that a plain insert
				// succeeds.
				bool successInsert = DataRepository.TbPenjualanTempProvider.Insert(tm, test);
				Assert.IsTrue(successInsert, "Could Not Test FK, Insert Failed");
			}
		}
	    
		#endregion FK

		#region Step_11_IX

		/// <summary>
		/// Step 11: IX
		/// This method tests the Find method using an IX object.
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}

        /// <summary>
		/// Step 11: IX
		/// This method tests the Find method using an IX object.
		/// </summary>
		private void Step_11_IX_Generated()
		{ 
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Create New TbPenjualanTemp
				TelbeVex.Entities.TbPenjualanTemp test = CreateMockInstance(tm);
				
				bool successInsert = DataRepository.TbPenjualanTempProvider.Insert(tm, test);
				
				Assert.IsTrue(successInsert, "Could Not Test IX, Insert Failed");
				
			    // Looks up the row just inserted by its key within the same transaction. The
			    // result is not asserted, so this only checks that the call runs.
			    TelbeVex.Entities.TbPenjualanTemp nTest = DataRepository.TbPenjualanTempProvider.GetByIdTransaksi(tm, test.IdTransaksi);
			}
		}
	
		#endregion IX

		#region Step_20_TestEntityHelper
        
		/// <summary>
		/// This method test the helper methods used by the Entity.
		/// For example, in addition to the primary key, an entity may implement
		/// auxiliary unique keys, such as a name, email address, or part number.
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		
		/// <summary>
		/// This method test the helper methods used by the Entity.
		/// For example, in addition to the primary key, an entity may implement
		/// auxiliary unique keys, such as a name, email address, or part number.
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{ 
			using ( TransactionManager tm = CreateTransaction() )
			{
				mock = CreateMockInstance(tm);
			
				// Test Copy Method - Returns a new instance 
				// of the same object but shallow copy 
				// (properties of reference types refer to same instances)
				TbPenjualanTemp Copymock = mock.Copy();
				
				// Test Clone Method - Returns a new instance of the 
				// same object but create a new deep copy object for all properties
				Copymock = (TbPenjualanTemp) mock.Clone();
			
				// Ensures that properties were cloned
				Assert.IsTrue(TbPenjualanTemp.ValueEquals(Copymock,mock), "Clone is not working");	

			}
		}
		#endregion
		
		#region Step_30_TestFindByQuery

		/// <summary>
		/// Step 30: FindByQuery
		/// This method tests the Find(TransactionManager tm, FilterParameterCollection filters) method of the Provider.
		/// </summary>
        [Test]
        public void Step_30_TestFindByQuery()
        {
			Step_30_TestFindByQuery_Generated();
		}
		
		/// <summary>
		/// Step 30: FindByQuery
		/// This method tests the Find(TransactionManager tm, FilterParameterCollection filters) method of the Provider.
		/// </summary>
		private void Step_30_TestFindByQuery_Generated()
		{ 
			using ( TransactionManager tm = CreateTransaction() )
			{
            	
				TelbeVex.Entities.TbPenjualanTemp newEntity = CreateMockInstance(tm);
   				bool success = DataRepository.TbPenjualanTempProvider.Insert(tm, newEntity);
				Assert.IsTrue(success, "Could Not Test FindByQuery, Insert Failed");
				
		
				TbPenjualanTempQuery query = new TbPenjualanTempQuery();
				// The key is always added. Every other column is added only when it has a value,
				// so a null column never becomes an equality test against a value it cannot match.
				query.AppendEquals(TbPenjualanTempColumn.IdTransaksi, newEntity.IdTransaksi.ToString());
				
				// Nullable values are compared through their ToString form, so the provider must
				// parse that text back into the column's type for the match to hold.
				if (newEntity.Tgl.HasValue)
					query.AppendEquals(TbPenjualanTempColumn.Tgl, newEntity.Tgl.ToString());
					
				if (newEntity.TglBerangkat.HasValue)
					query.AppendEquals(TbPenjualanTempColumn.TglBerangkat, newEntity.TglBerangkat.ToString());
					
				if (newEntity.NamaPenumpang != null)
					query.AppendEquals(TbPenjualanTempColumn.NamaPenumpang, newEntity.NamaPenumpang.ToString());
					
				if (newEntity.NoHp != null)
					query.AppendEquals(TbPenjualanTempColumn.NoHp, newEntity.NoHp.ToString());
					
				if (newEntity.Alamat != null)
					query.AppendEquals(TbPenjualanTempColumn.Alamat, newEntity.Alamat.ToString());
					
				if (newEntity.AlamatJemput != null)
					query.AppendEquals(TbPenjualanTempColumn.AlamatJemput, newEntity.AlamatJemput.ToString());
					
				if (newEntity.AlamatAntar != null)
					query.AppendEquals(TbPenjualanTempColumn.AlamatAntar, newEntity.AlamatAntar.ToString());
					
				if (newEntity.Tujuan != null)
					query.AppendEquals(TbPenjualanTempColumn.Tujuan, newEntity.Tujuan.ToString());
					
				if (newEntity.Jumlah.HasValue)
					query.AppendEquals(TbPenjualanTempColumn.Jumlah, newEntity.Jumlah.ToString());
					
				if (newEntity.Hargasatuan.HasValue)
					query.AppendEquals(TbPenjualanTempColumn.Hargasatuan, newEntity.Hargasatuan.ToString());
					
				if (newEntity.Total.HasValue)
					query.AppendEquals(TbPenjualanTempColumn.Total, newEntity.Total.ToString());
					
				if (newEntity.Potongan.HasValue)
					query.AppendEquals(TbPenjualanTempColumn.Potongan, newEntity.Potongan.ToString());
					
				if (newEntity.Grandtotal.HasValue)
					query.AppendEquals(TbPenjualanTempColumn.Grandtotal, newEntity.Grandtotal.ToString());
					
				if (newEntity.Jenis != null)
					query.AppendEquals(TbPenjualanTempColumn.Jenis, newEntity.Jenis.ToString());
					
				if (newEntity.Tagihan.HasValue)
					query.AppendEquals(TbPenjualanTempColumn.Tagihan, newEntity.Tagihan.ToString());
					
				if (newEntity.GajiSupir.HasValue)
					query.AppendEquals(TbPenjualanTempColumn.GajiSupir, newEntity.GajiSupir.ToString());
					
				if (newEntity.Refrensi != null)
					query.AppendEquals(TbPenjualanTempColumn.Refrensi, newEntity.Refrensi.ToString());
					
				if (newEntity.Dari != null)
					query.AppendEquals(TbPenjualanTempColumn.Dari, newEntity.Dari.ToString());
			
				// Exactly one match is expected. The key is a fresh 24-character random string, so
				// another row with all the same values is unlikely but not impossible.
				TList<TelbeVex.Entities.TbPenjualanTemp> results = DataRepository.TbPenjualanTempProvider.Find(tm, query);
			
				Assert.IsTrue(results.Count == 1, "Find is not working correctly.  Failed to find the mock instance");
			}
		}
		
		#endregion Step_30_TestFindByQuery

		#region CreateMockInstance
		
		/// <summary>
		/// Creates a new mock TbPenjualanTemp instance.
		/// </summary>
		/// <returns>The new Entity instance.</returns>
		public static TelbeVex.Entities.TbPenjualanTemp CreateMockInstance_Generated(TransactionManager tm)
		{	
			TelbeVex.Entities.TbPenjualanTemp newInstance = new TelbeVex.Entities.TbPenjualanTemp();
			
			// Every call produces new random values, so separate tests do not share a key. String
			// lengths are 24, except for the two long address fields, which use 499.
			newInstance.IdTransaksi = TestUtility.Instance.RandomString(24, false);
			newInstance.Tgl = TestUtility.Instance.RandomDateTime();
			newInstance.TglBerangkat = TestUtility.Instance.RandomDateTime();
			newInstance.NamaPenumpang = TestUtility.Instance.RandomString(24, false);
			newInstance.NoHp = TestUtility.Instance.RandomString(24, false);
			newInstance.Alamat = TestUtility.Instance.RandomString(24, false);
			newInstance.AlamatJemput = TestUtility.Instance.RandomString(499, false);
			newInstance.AlamatAntar = TestUtility.Instance.RandomString(499, false);
			newInstance.Tujuan = TestUtility.Instance.RandomString(24, false);
			// All numeric fields take random short values. Total and Grandtotal are set
			// independently, so they are not derived from Jumlah, Hargasatuan or Potongan.
			newInstance.Jumlah = TestUtility.Instance.RandomShort();
			newInstance.Hargasatuan = TestUtility.Instance.RandomShort();
			newInstance.Total = TestUtility.Instance.RandomShort();
			newInstance.Potongan = TestUtility.Instance.RandomShort();
			newInstance.Grandtotal = TestUtility.Instance.RandomShort();
			newInstance.Jenis = TestUtility.Instance.RandomString(24, false);
			newInstance.Tagihan = TestUtility.Instance.RandomShort();
			newInstance.GajiSupir = TestUtility.Instance.RandomShort();
			newInstance.Refrensi = TestUtility.Instance.RandomString(24, false);
			newInstance.Dari = TestUtility.Instance.RandomString(24, false);
			
			// create list and add, then remove, if needed.
			TList<TelbeVex.Entities.TbPenjualanTemp> newList = new TList<TelbeVex.Entities.TbPenjualanTemp>();
			// Adding and then removing leaves the list empty. The list is discarded, so the
			// instance is returned with no list membership.
			newList.Add(newInstance);
			newList.Remove(newInstance);
			
			// There are no related children
		
			return newInstance;
		}
		
		/// <summary>
		/// Update an existing instance of mock TbPenjualanTemp.
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TelbeVex.Entities.TbPenjualanTemp mock)
		{
			// IdTransaksi is left as it was so that Update still targets the row inserted with
			// that key; every other column gets a fresh random value.
			mock.Tgl = TestUtility.Instance.RandomDateTime();
			mock.TglBerangkat = TestUtility.Instance.RandomDateTime();
			mock.NamaPenumpang = TestUtility.Instance.RandomString(24, false);
			mock.NoHp = TestUtility.Instance.RandomString(24, false);
			mock.Alamat = TestUtility.Instance.RandomString(24, false);
			mock.AlamatJemput = TestUtility.Instance.RandomString(499, false);
			mock.AlamatAntar = TestUtility.Instance.RandomString(499, false);
			mock.Tujuan = TestUtility.Instance.RandomString(24, false);
			mock.Jumlah = TestUtility.Instance.RandomShort();
			mock.Hargasatuan = TestUtility.Instance.RandomShort();
			mock.Total = TestUtility.Instance.RandomShort();
			mock.Potongan = TestUtility.Instance.RandomShort();
			mock.Grandtotal = TestUtility.Instance.RandomShort();
			mock.Jenis = TestUtility.Instance.RandomString(24, false);
			mock.Tagihan = TestUtility.Instance.RandomShort();
			mock.GajiSupir = TestUtility.Instance.RandomShort();
			mock.Refrensi = TestUtility.Instance.RandomString(24, false);
			mock.Dari = TestUtility.Instance.RandomString(24, false);
		}

		#endregion
		
		
		#region CreateMockInstance - Partial Method

		/// <summary>
		/// Creates a new mock TbPenjualanTemp instance.
		/// </summary>
		/// <returns>The new Entity instance.</returns>
		public static TelbeVex.Entities.TbPenjualanTemp CreateMockInstance(TransactionManager tm)
		{	
			// Ok, generate the initial instance
			TelbeVex.Entities.TbPenjualanTemp newInstance = CreateMockInstance_Generated(tm);
			
			// Now go apply the special test data
			SetSpecialTestData(newInstance);
			
			return newInstance;
		}			
		
		/// <summary>
		/// Update an existing instance of mock TbPenjualanTemp.
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TelbeVex.Entities.TbPenjualanTemp mock)
		{	
			// Ok, update the initial instance
			UpdateMockInstance_Generated(tm, mock);

			// Now go apply the special transaction data
			SetSpecialTestData(mock);
		}	

		#endregion CreateMockInstance - Partial Method

		#region SetSpecialTestData - Partial Method
		
		/// <summary>
		/// Sets the special test data specific to this type.
		/// </summary>
		/// <param name="mock">The instance.</param>
		private static void SetSpecialTestData(TelbeVex.Entities.TbPenjualanTemp mock)
		{
		}
		
		#endregion SetSpecialTestData - Partial Method
	}
}
