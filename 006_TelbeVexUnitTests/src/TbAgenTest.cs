using System;
using System.Data;
using System.Collections.ObjectModel;
using System.IO;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using NUnit.Framework;

using TelbeVex.Entities;
using TelbeVex.Data;
using TelbeVex.Data.Bases;


namespace TelbeVex.UnitTests
{	
	///<summary>
	/// This class is used to test the TbAgen Entity.
	/// This test should be run first. It executes the following steps
	///		-Creates the mock instance
	///		-Selects all records from data source
	///		-Calls DeepLoad Method
	///		-Performs updates
	///		-Performs Deletion
	///		-Performs Serialization
	///
	///	Note: You need to create the following tables only.
	///
	///		-[dbo].[tb_agen]
	///</summary>
	[TestFixture]
	public partial class TbAgenTest
	{
		///////////////////////////////////////////////////
		#region Variable Declarations

		/// <summary>
		/// The mock test instance
		/// </summary>
		protected TbAgen mock = null;

		/// <summary>
		/// The mock test collection instance
		/// </summary>
		protected TList<TbAgen> mockCollection = null;

		#endregion Variable Declarations

		/// <summary>
		/// Initializes a new instance of the <see cref="TbAgenTest"/> class.
		/// </summary>
		public TbAgenTest()
		{
		}

		///////////////////////////////////////////////////
		#region Test Methods

		/// <summary>
		/// A Test Fixture that runs only once, initially
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
			
		}

		/// <summary>
		/// A Test Fixture that runs only once, finally
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}

		/// <summary>
		/// 01- Creates a mock instance of the object
		/// This instance is then used throughout the testing phase
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}

		/// <summary>
		/// 02- Tests the Select All method
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

        /// <summary>
        /// 03- Tests the DeepLoad Method
        /// </summary>
        [Test]
        public void Step_03_DeepLoad()
        {
            Step_03_DeepLoad_Generated();
        }

		/// <summary>
		/// 04- Tests the Update method
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		/// <summary>
		/// 05- Tests the Delete method
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}

		/// <summary>
		/// 06- Tests the Entity Serialize
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		/// 07- Tests the Entity Deserialize
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}

		/// <summary>
		/// 08- Tests the Entity Collection Serialize
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		/// <summary>
		/// 09- Tests the Entity Collection Deserialize
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}

        /// <summary>
        /// 10- Tests the Obsolete FK method(s)
        /// </summary>
        [Test]
        public void Step_10_FK()
        {
            Step_10_FK_Generated();
        }

        /// <summary>
        /// 11- Tests the Obsolete IX method(s)
        /// </summary>
        [Test]
        public void Step_11_IX()
        {
            Step_11_IX_Generated();
        }

        /// <summary>
        /// 20- Tests the IEntityHelper Implementation
        /// </summary>
        [Test]
        public void Step_20_TestEntityHelper()
        {
            Step_20_TestEntityHelper_Generated();
        }

        /// <summary>
        /// 30 - Tests the FindByQuery Method
        /// </summary>
        [Test]
        public void Step_30_TestFindByQuery()
        {
            Step_30_TestFindByQuery_Generated();
        }

		#endregion Test Methods

		///////////////////////////////////////////////////
		#region UpdateMockInstance Methods for test steps

		/// <summary>
		/// Creates a Mock instance for the TbAgen entity
		/// </summary>
		/// <param name="tm">A valid transaction manager if not testing Save()</param>
		public static TbAgen CreateMockInstance(TransactionManager tm)
		{
			// Extra values set in SetSpecialTestData overwrite the generated ones, so any field it
			// sets must still be valid for insert.
			TbAgen entity = CreateMockInstance_Generated(tm);
			SetSpecialTestData(entity);
			return entity;
		}

		/// <summary>
		/// Updates the mock instance.
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TbAgen mock)
		{
			// Runs after the generated update so values set in SetSpecialTestData are not
			// overwritten by new random ones.
			UpdateMockInstance_Generated(tm, mock);
			SetSpecialTestData(mock);
		}

		/// <summary>
		/// Hook for fields that random strings cannot fill; an empty body keeps the generated
		/// values unchanged.
		/// </summary>
		private static void SetSpecialTestData(TbAgen mock)
		{
		}

		#endregion UpdateMockInstance Methods for test steps
		#region Private Helper Methods

		/// <summary>
		/// Helper method to create a transaction.
		/// </summary>
		/// <returns></returns>
		protected static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			// Providers without transaction support get a null manager, so every provider call in
			// the steps must accept a null tm and then writes are not rolled back.
			if(DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// The transaction is never committed in any step, so disposing it at the end of
				// each using block discards every insert, update and delete the step made.
				tm.BeginTransaction(IsolationLevel.ReadCommitted);
			}
			return tm;
		}

		#endregion Private Helper Methods
		
		
		///////////////////////////////////////////////////
		#region Base_Generated_Methods

		
		/// <summary>
		///  This method is used to initialize any objects.
		/// </summary>
		public static void Init_Generated()
		{
			System.Console.WriteLine(new String('-', 75));
			// Prints which provider the fixture runs against, since every step goes through
			// DataRepository.Provider.
			System.Console.WriteLine("-- Testing the TbAgen Entity with the {0} --", DataRepository.Provider.Name);
			System.Console.WriteLine(new String('-', 75));
		}

		/// <summary>
		/// This method is used to cleanup any initialized objects.
		/// </summary>
		public static void CleanUp_Generated()
		{
			// Runs once after all steps in the fixture, whatever their outcome.
			System.Console.WriteLine("All Tests Completed");
			System.Console.WriteLine();
		}

		/// <summary>
		/// 01- Creates a mock instance of the object
		/// This instance is then used throughout the testing phase
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			// Because the transaction is rolled back on dispose, the inserted mock does not stay
			// in the table and later steps cannot rely on finding it.
			using(TransactionManager tm = CreateTransaction())
			{
				// create the mock instance
				mock = CreateMockInstance(tm);

				// insert the mock instance
				Assert.IsTrue(DataRepository.TbAgenProvider.Insert(tm, mock), "Insert failed");
				System.Console.WriteLine("DataRepository.TbAgenProvider.Insert(mock):");
				System.Console.WriteLine(mock);
			}
		}
		
		/// <summary>
		/// 02- Tests the Select All method
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				// Asks for rows 0 to 9 with no filter and an empty order clause, so the check only
				// proves the query runs; count is set to -1 first so a provider that never writes
				// it fails the assert.
				mockCollection = DataRepository.TbAgenProvider.Find(tm, null, "", 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				System.Console.WriteLine("DataRepository.TbAgenProvider.Find():");
				System.Console.WriteLine(mockCollection);

				count = -1;
				// Same page through GetPaged; count holds the total row count, which can be larger
				// than the page, and zero rows on an empty table still pass.
				mockCollection = DataRepository.TbAgenProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				System.Console.WriteLine("#get paged count: " + count);
			}
		}
		
		/// <summary>
		/// 03- Tests the DeepLoad Method
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// The returned count is not checked here; only whether the page has any rows
				// decides if a deep load is tried.
				int count = -1;

				// create a mock instance
                mock = CreateMockInstance(tm);

				// get by primary key - collection
                mockCollection = DataRepository.TbAgenProvider.GetPaged(tm, 0, 10, out count);

                // attaches the debug event handler DeepSession_OnDeepLoad
                DataRepository.TbAgenProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e) 
                {
                    // For testing purposes we are going to cancel the deep loading after level 3
                    if (e.DeepSession.Count > 3) e.Cancel = true;
                };

                // we got it
                if (mockCollection.Count > 0)
				{
					// deep load the collection
                    DataRepository.TbAgenProvider.DeepLoad(tm, mockCollection[0]);
                    // With an empty table the deep load is skipped and the step passes without
                    // loading anything.
                    System.Console.WriteLine("TbAgen instance correctly deep loaded at 1 level.");

					// put the other record back in the collection
					mockCollection.Add(mock);
				}				
			}
		}

		/// <summary>
		/// 04- Tests the Update method
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// create the mock instance
                TbAgen entity = CreateMockInstance(tm);

				// need to insert first then update later
                Assert.IsTrue(DataRepository.TbAgenProvider.Insert(tm, entity), "Insert failed");

				// update the mock instance
                UpdateMockInstance(tm, entity);

				// save the instance
                Assert.IsTrue(DataRepository.TbAgenProvider.Update(tm, entity), "Update failed.");
                System.Console.WriteLine("DataRepository.TbAgenProvider.Update(mock):");
                System.Console.WriteLine(entity);
			}
		}

		/// <summary>
		/// 05- Tests the Delete method
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// create the mock instance
				mock = CreateMockInstance(tm);

				// need to insert first then update later
                DataRepository.TbAgenProvider.Insert(tm, mock);

				// delete the instance
                Assert.IsTrue(DataRepository.TbAgenProvider.Delete(tm, mock), "Delete failed.");
                System.Console.WriteLine("DataRepository.TbAgenProvider.Delete(mock):");
                System.Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// 06- Tests the Entity Serialize
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// create the mock instance
                mock = CreateMockInstance(tm);

				// serialize the mock
				string tempPath = Path.Combine(System.IO.Path.GetTempPath(), "temp_TbAgen.xml");
				// The file name is fixed, so runs sharing a temp folder overwrite each other's
				// file.
				EntityHelper.SerializeXml(mock, tempPath);

				// check if the class exists
                Assert.IsTrue(File.Exists(tempPath), "Serialized mock not found");

				System.Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		/// 07- Tests the Entity Deserialize
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			// Depends on step 06 having written this file first, so this step fails when run alone
			// or before step 06.
			string tempPath = Path.Combine(System.IO.Path.GetTempPath(), "temp_TbAgen.xml");
			Assert.IsTrue(File.Exists(tempPath), "Serialized mock file not found to deserialize");

			using(StreamReader sr = File.OpenText(tempPath))
			{
                // The result is not checked against the mock; the step passes as long as the XML
                // parses into a TbAgen.
                object deserializedEntity = EntityHelper.DeserializeEntityXml<TbAgen>(sr.ReadToEnd());
				sr.Close();
			}
                
			// delete the file
			File.Delete(tempPath);
			System.Console.WriteLine("mock correctly deserialized from a temporary file.");
		}

		/// <summary>
		/// 08- Tests the Entity Collection Serialize
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// serialize the mock collection to a temp file
				string tempPath = Path.Combine(Path.GetTempPath(), "temp_TbAgenCollection.xml");

                // create the mock instance
                mock = CreateMockInstance(tm);

				// create a typed collection
                TList<TbAgen> mockList = new TList<TbAgen>();
                mockList.Add(mock);

                // serialize the mock
                EntityHelper.SerializeXml<TbAgen>(mockList , tempPath);

				// check if the class exists
				Assert.IsTrue(File.Exists(tempPath), "Serialized mock collection not found");
                System.Console.WriteLine("TList<TbAgen> correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		/// 09- Tests the Entity Collection Deserialize
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			// Depends on step 08 having written this file; the file is deleted afterwards, so a
			// second run needs step 08 again.
			string tempPath = Path.Combine(Path.GetTempPath(), "temp_TbAgenCollection.xml");
			Assert.IsTrue(File.Exists(tempPath), "Serialized mock file not found to deserialize");

			XmlSerializer xml = new XmlSerializer(typeof(TList<TbAgen>));
			using(FileStream fs = new FileStream(tempPath, FileMode.Open))
			{
                // Uses XmlSerializer directly rather than EntityHelper, so the file written by
                // EntityHelper must match what XmlSerializer expects for TList<TbAgen>.
                TList<TbAgen> deserializedList = (TList<TbAgen>)xml.Deserialize(fs);
				fs.Close();
			}

			// now delete the file
			File.Delete(tempPath);
            System.Console.WriteLine("TList<TbAgen> correctly deserialized from a temporary file.");
		}
		
		/// <summary>
		/// 10- Tests the Obsolete FK method(s)
		/// </summary>
        private void Step_10_FK_Generated()
        {
            using(TransactionManager tm = CreateTransaction())
    		{
    			// create the mock instance
                TbAgen entity = CreateMockInstance(tm);
    			// save it
    			bool Result = DataRepository.TbAgenProvider.Insert(tm, entity);
    			Assert.IsTrue(Result, "Could Not Test FK, Insert Failed");
    		}
        }
		
		/// <summary>
		/// 11- Tests the Obsolete IX method(s)
		/// </summary>
        private void Step_11_IX_Generated()
        {
        	using(TransactionManager tm = CreateTransaction())
    		{
				// create the mock instance
                TbAgen entity = CreateMockInstance(tm);
    			// save it
    			bool Result = DataRepository.TbAgenProvider.Insert(tm, entity);
    			Assert.IsTrue(Result, "Could Not Test IX, Insert Failed");
    			
    			// The fetched record is not compared with the inserted one, so only an exception
    			// here would fail the step.
    			TbAgen TbAgenTest = DataRepository.TbAgenProvider.GetByIdAgen(tm, entity.IdAgen);
    		}
        }
		
		/// <summary>
        /// 20- Tests the IEntityHelper Implementation
        /// </summary>
        private void Step_20_TestEntityHelper_Generated()
        {
			using(TransactionManager tm = CreateTransaction())
    		{
    			// create the mock instance
                mock = CreateMockInstance(tm);
    		
                // Test Copy Instance Method
                TbAgen target = (TbAgen)mock.Copy();

                // Test Clone Instance Method
                target = (TbAgen)mock.Clone();

                // Check for property values using Value equality.
                Assert.IsTrue(TbAgenBase.ValueEquals(target, mock), "Clone is not working");
            }
        }
        
        /// <summary>
        /// 30 - Tests the FindByQuery Method
        /// </summary>
        private void Step_30_TestFindByQuery_Generated()
        {
        	using(TransactionManager tm = CreateTransaction())
    		{
    			// create the mock instance
                TbAgen entity = CreateMockInstance(tm);
    			// save it
    			bool Result = DataRepository.TbAgenProvider.Insert(tm, entity);
    			Assert.IsTrue(Result, "Could Not Test FindByQuery, Insert Failed");
    					
    			TbAgenQuery q = new TbAgenQuery();
				
				// The id is always in the filter; Nama and Kota are added only when not null,
				// since calling ToString on a null value would throw.
				q.AppendEquals(TbAgenColumn.IdAgen, entity.IdAgen.ToString());
    			if (entity.Nama != null)
				q.AppendEquals(TbAgenColumn.Nama, entity.Nama.ToString());
    			if (entity.Kota != null)
				q.AppendEquals(TbAgenColumn.Kota, entity.Kota.ToString());
                    				
                TList<TbAgen> tmpList = DataRepository.TbAgenProvider.Find(tm, q);
                // Exactly one match is expected because the id is a fresh 24 character random
                // string and the insert is visible only inside this transaction.
                Assert.IsTrue(tmpList.Count == 1, "Find is not working correctly.  Failed to find the mock instance");
			}
        }
		#endregion BaseGetters code
	}
}
