#region

using System;
using System.IO;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Data.SqlClient;

using NUnit.Framework;

using TelbeVex.Data;
using TelbeVex.Data.Bases;
using TelbeVex.Entities;

#endregion

namespace TelbeVex.UnitTests
{	
	/// <summary>
	///  This class is used to test data access methods for the TbSopir entity, with the TbSopirProvider.
	/// </summary> 
	[TestFixture]
	public class TbSopirTest
	{
		/// <summary>
		/// This field is shared by the tests that assign it, so its value depends on which test ran
		/// last.
		/// </summary>
		protected TbSopir mock;
		protected TList<TbSopir> mockCollection;
		
		/// <summary>
		/// This function creates a transaction for use in various functions. 
		/// </summary>
        protected static TransactionManager CreateTransaction()
        {
            // Stays null when the provider has no transaction support. A using block accepts a
            // null resource, so every test still runs and passes a null manager to the provider
            // calls.
            TransactionManager tx = null;

            if (DataRepository.Provider.IsTransactionSupported)
            {
                tx = DataRepository.Provider.CreateTransaction();
                // ReadCommitted lets a test read its own uncommitted inserts without seeing other
                // sessions' uncommitted rows. No test in this class calls Commit on the manager.
                tx.BeginTransaction(IsolationLevel.ReadCommitted);
            }

            return tx;
        }

        /// <summary>
        /// This function performs initialization common to all tests in the class.
        /// It runs once at the begining of the tests, called from Init().
        /// </summary>
		public static void Init_Generated()
		{			
			Console.WriteLine(new String('-', 75));
			Console.WriteLine("-- Testing the TbSopir Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new String('-', 75));
		}

        /// <summary>
        /// This function performs cleanup after all tests in the class have run.
        /// It runs once at the end of the tests, called from Dispose().
        /// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

        /// <summary>
        /// This function creates a mock instance of the TbSopir entity, for use by the DataAccess tests.
        /// The primary keys are initialized with random data, but it is the responsibility of the developer to:
        ///	1. Ensure that the primary keys have valid values. For instance, Primary Key fields that are also foreign keys must be initialized with valid values.
        ///	2. Ensure uniqueness of the primary keys being inserted.
        /// </summary>
        /// <param name="tm">The transaction parameter is required if the entity has one or more "deep" associations.
        ///		If the entity is deep, pass a valid transaction.		
        /// </param>
		public static TbSopir CreateMockInstance_Generated(TransactionManager tm)
		{			
			TbSopir mock = new TbSopir();			
			
			//Setup the Properties and Fields
			mock.IdSopir = TestUtility.Instance.RandomString(24, false); 				
			mock.Nama = TestUtility.Instance.RandomString(24, false); 				
			mock.Alamat = TestUtility.Instance.RandomString(24, false); 				
			mock.TptLahir = TestUtility.Instance.RandomString(24, false); 			
			mock.TglLahir = TestUtility.Instance.RandomDateTime();			
			mock.NoHp = TestUtility.Instance.RandomString(24, false); 		
			// A single random byte is enough to give the binary column a non-null value.
			mock.Foto = new byte[]{ TestUtility.Instance.RandomByte() };
			
			//Setup the Collections
			TList<TbSopir> items = new TList<TbSopir>();
			items.Add(mock);
			items.Remove(mock);
			
			
			
			return mock;
		}

        /// <summary>
        /// This function updates the TbSopir instance, with any required related entities (child of FK relationship).  
        /// This is used by the Update test.
        /// </summary>
        /// <param name="tm">Valid transaction for deep updates. Pass {var tm = CreateTransaction(); }</param>
        /// <param name="mock">The mock instance to update -- before it is Updated.</param>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbSopir mock)
		{				
			//Set updateable properties
				
			
			mock.Nama = TestUtility.Instance.RandomString(24, false); 				
			
			
			mock.Alamat = TestUtility.Instance.RandomString(24, false); 				
			
			
			mock.TptLahir = TestUtility.Instance.RandomString(24, false); 				
			
			
			mock.TglLahir = TestUtility.Instance.RandomDateTime(); 				
			
			
			mock.NoHp = TestUtility.Instance.RandomString(24, false); 				
			
			
			mock.Foto = new byte[]{ TestUtility.Instance.RandomByte() }; 				
			
		}

        #region Test Methods

		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}

		[TestFixtureTearDown]
		public void Dispose()
		{
            CleanUp_Generated();
		}
		
		///<summary>
		/// Tests Insert functionality for TbSopirProvider.
		///</summary>
		[Test]
		public void Step_01_Insert()
		{
            Step_01_Insert_Generated();
		}
		
		private void Step_01_Insert_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				Assert.IsTrue(DataRepository.TbSopirProvider.Insert(tm, mock), "Insert failed");			
				Console.WriteLine("DataRepository.TbSopirProvider.Insert(mock):");
								
				Console.WriteLine(mock);
			}
		}
		
		///<summary>
		/// Tests GetAll functionality for TbSopirProvider.
		///</summary>
		[Test]
		public void Step_02_SelectAll()
		{
            Step_02_SelectAll_Generated();
		}
		
		private void Step_02_SelectAll_Generated()
		{
            using(TransactionManager tm = CreateTransaction())
            {   
				// Starting at -1 means the count check can only pass if Find wrote a real value
				// into the out parameter.
				int count = -1;
	
				// A null manager when transactions are unsupported, an empty where clause, start 0
				// and page length 10 ask for at most the first 10 rows. The out count is the total
				// number of matching rows, not the page size.
				mockCollection = DataRepository.TbSopirProvider.Find(tm, null, "", 0, 10, out count);

				Assert.IsTrue((count >= 0) && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbSopirProvider.Find():");
				
				Console.WriteLine(mockCollection);
				
				// Reset to -1 so that GetPaged must write the count itself rather than reuse
				// Find's value.
				count = -1;
				mockCollection = DataRepository.TbSopirProvider.GetPaged(tm, 0, 10, out count);
							
				Assert.IsTrue((count >= 0) && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count);
            }
		}

		///<summary>
		/// Tests Deep Loading functionality for TbSopirProvider.
		/// This function depends on Get All to provide it with a collection filled with at least one instance.
		/// Next it tests Deep Load.
		///</summary>
		[Test]
		public void Step_03_DeepLoad()
		{
            Step_03_DeepLoad_Generated();
		}

		private void Step_03_DeepLoad_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				int total = -1;
			
				// Get a mock instance
				mock = CreateMockInstance(tm);
	
				// Find some matching records
				mockCollection = DataRepository.TbSopirProvider.GetPaged(tm, 0, 10, out total);
				
				// Add event handler for filter all instances in the deep loading with deep session count greater than allowed.
				DataRepository.TbSopirProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e) 
				{
					if (e.DeepSession.Count > 3)
					{
						e.Cancel = true; 
					}
				}; 
				
				// Test DeepLoad() method with entire collection
				if(mockCollection.Count > 0)
				{
					DataRepository.TbSopirProvider.DeepLoad(tm, mockCollection[0]);
					
					Console.WriteLine("TbSopir instance correctly deep loaded at 1 level.");
					
					// The mock is added only to the in-memory collection and is never inserted.
					mockCollection.Add(mock);
				}
			}
		}
		
		///<summary>
		/// Tests Update functionality for TbSopirProvider.
		///</summary>
		[Test]
		public void Step_04_Update()
		{
            Step_04_Update_Generated();
		}

		private void Step_04_Update_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// Get a mock instance
				TbSopir mock = CreateMockInstance(tm);
				
				// Insert a fake instance
				Assert.IsTrue(DataRepository.TbSopirProvider.Insert(tm, mock), "Insert failed");
								
				// Make Changes to Mock
				UpdateMockInstance(tm, mock);

				// Update in the database
				Assert.IsTrue(DataRepository.TbSopirProvider.Update(tm, mock), "Update failed.");							
				Console.WriteLine("DataRepository.TbSopirProvider.Update(mock):");							
								
				Console.WriteLine(mock);
			}
		}
		
		///<summary>
		/// Tests Delete functionality for TbSopirProvider.
		///</summary>
		[Test]
		public void Step_05_Delete()
		{
            Step_05_Delete_Generated();
		}

		private void Step_05_Delete_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				DataRepository.TbSopirProvider.Insert(tm, mock);
				
				Assert.IsTrue(DataRepository.TbSopirProvider.Delete(tm, mock), "Delete failed.");				
				Console.WriteLine("DataRepository.TbSopirProvider.Delete(mock):");							
								
				Console.WriteLine(mock);
			}
		}
		
		///<summary>
		/// Tests Serialize functionality for the entity TbSopirProvider.
		///</summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
            Step_06_SerializeEntity_Generated();
		}
		
		private void Step_06_SerializeEntity_Generated()
		{						
			using(TransactionManager tm = CreateTransaction())
			{
				// Create a mock instance
				mock = CreateMockInstance(tm);
			
				// Create filename
				string fileName = Path.Combine(Path.GetTempPath(), "temp_TbSopir.xml");
			
				
				// Attempt to serialize the mock
				EntityHelper.SerializeXml(mock, fileName);
				
				Assert.IsTrue(File.Exists(fileName), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		///<summary>
		/// Tests Deserialize functionality for the entity TbSopirProvider.
		///</summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
            Step_07_DeserializeEntity_Generated();
		}

		private void Step_07_DeserializeEntity_Generated()
		{			
			// Create filename
			string fileName = Path.Combine(Path.GetTempPath(), "temp_TbSopir.xml");
			
			// Depends on the file left by Step_06.
			Assert.IsTrue(File.Exists(fileName), "Serialized mock file not found to deserialize");
			
			// Attempt to deserialize the mock
			using(StreamReader reader = File.OpenText(fileName))
			{
				object o = EntityHelper.DeserializeEntityXml<TbSopir>(reader.ReadToEnd());
				reader.Close();
			}
			
			// Removing the file means a later Step_07 fails unless Step_06 runs again first.
			File.Delete(fileName);
			
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		///<summary>
		/// Tests Serialize functionality for the entity TbSopirProvider.
		///</summary>
		[Test]
		public  void Step_08_SerializeCollection()
		{
            Step_08_SerializeCollection_Generated();
		}
		
		private void Step_08_SerializeCollection_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// Create filename
				string fileName = Path.Combine(Path.GetTempPath(), "temp_TbSopirCollection.xml");
				
				// Create a mock instance
				mock = CreateMockInstance(tm);
				TList<TbSopir> list = new TList<TbSopir>();
				list.Add(mock);
				
				// Attempt to serialize the list to the file
				EntityHelper.SerializeXml<TbSopir>(list, fileName);
				
				Assert.IsTrue(File.Exists(fileName), "Serialized mock collection not found");
				Console.WriteLine("TList<TbSopir> correctly serialized to a temporary file.");
			}
		}
		
		///<summary>
		/// Tests Deserialize functionality for the entity TbSopirProvider.
		///</summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
            Step_09_DeserializeCollection_Generated();
		}

		private void Step_09_DeserializeCollection_Generated()
		{			
			// Create filename
			string fileName = Path.Combine(Path.GetTempPath(), "temp_TbSopirCollection.xml");
			
			// Depends on the file left by Step_08.
			Assert.IsTrue(File.Exists(fileName), "Serialized mock file not found to deserialize");
			
			// Attempt to deserialize the file back into a new list
			XmlSerializer xser = new XmlSerializer(typeof(TList<TbSopir>));
			using(FileStream reader = new FileStream(fileName, FileMode.Open))
			{
				TList<TbSopir> list = (TList<TbSopir>)xser.Deserialize(reader);
				reader.Close();
			}
			
			File.Delete(fileName);
			
			Console.WriteLine("TList<TbSopir> correctly deserialized from a temporary file.");
		}
		
		///<summary>
		/// Tests the FK methods
		///</summary>
		[Test]
		public void Step_10_FK()
		{
            Step_10_FK_Generated();
		}
		
		private void Step_10_FK_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{	
				// Create a mock 'Parent'
				TbSopir mockParent = CreateMockInstance(tm);
				bool success = DataRepository.TbSopirProvider.Insert(tm, mockParent);
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
				
			}
		}
		
		///<summary>
		/// Tests the Indexes methods
		///</summary>
		[Test]
		public void Step_11_IX()
		{
            Step_11_IX_Generated();
		}
		
		
		private void Step_11_IX_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{	
				TbSopir mock = CreateMockInstance(tm);
				bool success = DataRepository.TbSopirProvider.Insert(tm, mock);
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
				TbSopir entity = DataRepository.TbSopirProvider.GetByIdSopir(tm, mock.IdSopir);
			}
		}

		///<summary>
		/// Tests the Copy and Clone functionality of the TbSopir entity
		///</summary>
		[Test]
        public void Step_20_TestEntityHelper()
		{
            Step_20_TestEntityHelper_Generated();
		}
		
		private void Step_20_TestEntityHelper_Generated()
		{			
			using(TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				// Clone
				TbSopir copy = mock.Copy() as TbSopir;
				// The Copy result is overwritten right away, so only Clone is checked against the
				// original.
				copy = mock.Clone() as TbSopir;
				
				Assert.IsTrue(TbSopir.ValueEquals(copy, mock), "Clone is not working");				
			}
		}
		
		///<summary>
		///Tests Find By Query
		///</summary>
		[Test]
		public void Step_30_TestFindByQuery()
		{
            Step_30_TestFindByQuery_Generated();
		}
		
		
		private void Step_30_TestFindByQuery_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{	
				// Create a mock parent
				TbSopir mock = CreateMockInstance(tm);
				bool success = DataRepository.TbSopirProvider.Insert(tm, mock);
				Assert.IsTrue(success, "Could Not Test FindByQuery, Insert Failed");
				
				
				
				// Find some matching records
				TbSopirQuery query = new TbSopirQuery();
				// The key alone should find the row. The other columns narrow the query further,
				// so the count of 1 also checks that each stored value round-trips.
				query.AppendEquals(TbSopirColumn.IdSopir, mock.IdSopir.ToString());
				if (mock.Nama != null) 
                query.AppendEquals(TbSopirColumn.Nama, mock.Nama.ToString());
				if (mock.Alamat != null) 
                query.AppendEquals(TbSopirColumn.Alamat, mock.Alamat.ToString());
				if (mock.TptLahir != null) 
                query.AppendEquals(TbSopirColumn.TptLahir, mock.TptLahir.ToString());
				// Foto is left out of the query because it is a byte array and is not compared.
				if (mock.TglLahir != null) 
                query.AppendEquals(TbSopirColumn.TglLahir, mock.TglLahir.ToString());
				if (mock.NoHp != null) 
                query.AppendEquals(TbSopirColumn.NoHp, mock.NoHp.ToString());
				
				TList<TbSopir> matches = DataRepository.TbSopirProvider.Find(tm, query);
				// Exactly one row is expected. A duplicate key row already in the table would fail
				// this test.
				Assert.IsTrue(matches.Count == 1, "Find is not working correctly.  Failed to find the mock instance");
				
			}
		}
						
        #endregion
		
		#region Complex Type Data Generation Methods
		
        /// <summary>
        /// Creates a mock instance and applies any special test data to it.
        /// </summary>
        /// <param name="tm"></param>
		public static TbSopir CreateMockInstance(TransactionManager tm) 
		{
			TbSopir mock = CreateMockInstance_Generated(tm);			
			// Special data must be applied after generation, or the random values would overwrite
			// it.
			SetSpecialTestData(mock);
			return mock;
		}
		
        /// <summary>
        /// Updates a mock instance and applies any special test data to it.
        /// </summary>
        /// <param name="tm"></param>
        /// <param name="mock"></param>
		public static void UpdateMockInstance(TransactionManager tm, TbSopir mock) 
		{
			UpdateMockInstance_Generated(tm, mock);			
			SetSpecialTestData(mock);
		}
		
		/// <summary>
		/// This hook runs after the generated values in both CreateMockInstance and
		/// UpdateMockInstance, so anything set here overrides the random data, for example a valid
		/// foreign key. It is currently empty.
		/// </summary>
		private static void SetSpecialTestData(TbSopir mock) 
		{
		}
		
		#endregion
	}
}
