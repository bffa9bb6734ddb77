using System;
using System.Data;
using System.IO;
using System.Xml.Serialization;
using NUnit.Framework;

using TelbeVex.Data;
using TelbeVex.Data.Bases;
using TelbeVex.Entities;


namespace TelbeVex.UnitTests
{
	[TestFixture]
	public class LogTest
	{
		protected Log mock;
		protected TList<Log> mockCollection;

		/// <summary>
		/// Returns null when the provider has no transaction support. The using blocks below accept
		/// null, and the provider calls then get a null manager. Nothing in this class commits a
		/// transaction it opens.
		/// </summary>
		protected static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				tm.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
			}
			return tm;
		}
		
		public static void Init_Generated()
		{		
			Console.WriteLine(new String('-', 75));
			Console.WriteLine("-- Testing the Log Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new String('-', 75));	
		}
		
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		
		///<summary>
		/// Inserts the mock into the DB and asserts that the
		/// insert succeeded.
		///</summary>		
		private void Step_01_Insert_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
			    this.mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.LogProvider.Insert(tm, this.mock), "Insert failed");
				
				Console.WriteLine("DataRepository.LogProvider.Insert(mock):");
				Console.WriteLine(this.mock);
			}
		}
		
		///<summary>
		/// Finds only results matching the criteria defined below.
		///</summary>
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// Starting at -1 lets the assertion confirm the provider actually set the out
				// count.
				int count = -1;
				// A null filter with an empty order clause requests the first page of 10 rows,
				// starting at row 0, with no criteria.
				mockCollection = DataRepository.LogProvider.Find(tm, null, "", 0, 10, out count);
				
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.LogProvider.Find():");
				Console.WriteLine(this.mockCollection);
				
				count = -1;
				// The paged count may be the total number of rows rather than the rows returned.
				// The assertion only needs it to be non-negative.
				mockCollection = DataRepository.LogProvider.GetPaged(tm, 0, 10, out count);
				
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count);
			}
		}
		
		///<summary>
		/// Loads a page of results and performs a deep load on the first one,
		/// limiting the deep session to three levels.
		///</summary>
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				this.mock = CreateMockInstance(tm);
				mockCollection = DataRepository.LogProvider.GetPaged(tm, 0, 10, out count);
				DataRepository.LogProvider.DeepLoading += new EntityProviderBaseCore<Log, LogKey>.DeepLoadingEventHandler(
				delegate (object sender, DeepSessionEventArgs e)
				{
				    // Cancels deep loading once the session holds more than three entries. This
				    // keeps the deep load from following relations without end.
				    if (e.DeepSession.Count > 3) e.Cancel = true;
				});
				// An empty table skips the deep load, so this test still passes with no rows.
				if (mockCollection.Count > 0)
				{
					DataRepository.LogProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("Log instance correctly deep loaded at 1 level.");

					// The mock is added only after the deep load, so only the first stored row is
					// deep loaded.
					mockCollection.Add(this.mock);
				}
			}
		}
	
		/// <summary>
		/// Inserts a new mock and updates it with new values.
		/// </summary>
		private void Step_04_Update_Generated()
		{	
			using (TransactionManager tm = CreateTransaction())
			{
				// Create a New instance of the Log Entity
			    Log _mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.LogProvider.Insert(tm, _mock), "Insert failed");
				
				// Update the Entity in the DataSource by Key
				// Modify any members you want to change here
				UpdateMockInstance(tm, _mock);
				
				// Update the record only
				Assert.IsTrue(DataRepository.LogProvider.Update(tm, _mock), "Update failed.");
				
				Console.WriteLine("DataRepository.LogProvider.Update(mock):");
				Console.WriteLine(_mock);							
			}
			
		}
		
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				this.mock = CreateMockInstance(tm);
				DataRepository.LogProvider.Insert(tm, this.mock);				
				Assert.IsTrue(DataRepository.LogProvider.Delete(tm, this.mock), "Delete failed.");
				
				Console.WriteLine("DataRepository.LogProvider.Delete(mock):");
				Console.WriteLine(this.mock);
			}
		}
		
		/// <summary>
		/// Serializes the mock to a temporary XML file.
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{	
			using (TransactionManager tm = CreateTransaction())
			{
				this.mock = CreateMockInstance(tm);
				// The fixed file name is shared with Step_07. Both sides must change together.
				string tmpFile = Path.Combine(Path.GetTempPath(), "temp_Log.xml");
				EntityHelper.SerializeXml(this.mock, tmpFile);

				Assert.IsTrue(File.Exists(tmpFile), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// Deserializes the mock from the temporary XML file.
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{	
			// This reads the file written by Step_06 and then deletes it. It relies on NUnit
			// running the Step_NN tests in name order, so renaming or running this test alone
			// makes the File.Exists assertion fail.
			string tmpFile = Path.Combine(Path.GetTempPath(), "temp_Log.xml");
			Assert.IsTrue(File.Exists(tmpFile), "Serialized mock file not found to deserialize");
			using (StreamReader reader = File.OpenText(tmpFile))
			{
				Log x = EntityHelper.DeserializeEntityXml<Log>(reader.ReadToEnd());					
				reader.Close();
			}
			
			File.Delete(tmpFile);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		/// <summary>
		/// Asserts that a collection holding the mock is
		/// successfuly serialized in an XML file.
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// The fixed file name is shared with Step_09. Both sides must change together.
				string tmpFile = Path.Combine(Path.GetTempPath(), "temp_LogCollection.xml");
				
				this.mock = CreateMockInstance(tm);
				TList<Log> testCollection = new TList<Log>();
				testCollection.Add(this.mock);				
				EntityHelper.SerializeXml(testCollection, tmpFile);
				
				Assert.IsTrue(File.Exists(tmpFile), "Serialized mock collection not found");
				Console.WriteLine("TList<Log> correctly serialized to a temporary file.");	
			}
		}
		
		/// <summary>
		/// Asserts that the TList<Log> is
		/// successfuly deserialized from an XML file.
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{			
			// This reads the file written by Step_08 and deletes it afterwards, so it relies on
			// name ordering the same way Step_07 does.
			string tmpFile = Path.Combine(Path.GetTempPath(), "temp_LogCollection.xml");
			
			Assert.IsTrue(File.Exists(tmpFile), "Serialized mock file not found to deserialize");
			
			XmlSerializer ser = new XmlSerializer(typeof(TList<Log>));
			using (FileStream fs = new FileStream(tmpFile, FileMode.Open))
			{
				TList<Log> testCollection = (TList<Log>)ser.Deserialize(fs);
				fs.Close();
			}
			
			File.Delete(tmpFile);
			Console.WriteLine("TList<Log> correctly deserialized from a temporary file.");
		}
		
		
		/// <summary>
		/// Inserts into the DB to test the FK.
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				Log item = CreateMockInstance(tm);
				bool success = DataRepository.LogProvider.Insert(tm, item);
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
			}
		}
		
		/// <summary>
		/// Inserts into the DB to test the GetBy IX.
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				Log item = CreateMockInstance(tm);
				bool success = DataRepository.LogProvider.Insert(tm, item);
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
				// The key is read back after Insert, inside the same transaction, so any value the
				// insert assigns to No is used.
				Log ret = DataRepository.LogProvider.GetByNo(tm, item.No);
			}
		}

#region Test EntityHelper
		/// <summary>
		/// Test the EntityHelper.
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{			
			using (TransactionManager tm = CreateTransaction())
			{				
				this.mock = CreateMockInstance(tm);
				Log clone = mock.Copy();
				// The Copy result is overwritten, so only Clone is compared by ValueEquals.
				clone = (Log)mock.Clone();
				
				// Assert
				Assert.IsTrue(LogBase.ValueEquals(clone, mock), "Clone is not working");
			}			
		}
#endregion

		///<summary>
		/// Finds results by a query using the mock data then asserts that the reult returned is correct.
		///</summary>
		private void Step_30_TestFindByQuery_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
			    Log _mock = CreateMockInstance(tm);
				bool success = DataRepository.LogProvider.Insert(tm, _mock);
				Assert.IsTrue(success, "Could Not Test FindByQuery, Insert Failed");
				
				LogQuery query = new LogQuery();
				// Every column is compared as a string. The stored values must therefore match
				// their ToString form for exactly one row to be found.
				query.AppendEquals(LogColumn.No, _mock.No.ToString());
				if (_mock.UserName != null) 
					query.AppendEquals(LogColumn.UserName, _mock.UserName.ToString());
				if (_mock.TanggalLogin != null) 
					query.AppendEquals(LogColumn.TanggalLogin, _mock.TanggalLogin.ToString());
				if (_mock.TanggalLogout != null) 
					query.AppendEquals(LogColumn.TanggalLogout, _mock.TanggalLogout.ToString());
					
				TList<Log> _mockCol = DataRepository.LogProvider.Find(tm, query as IFilterParameterCollection);
				// Exactly one match is required. The random user name and timestamps keep other
				// rows from matching too.
				Assert.IsTrue(_mockCol.Count == 1, "Find is not working correctly.  Failed to find the mock instance");
			}
		}
		
		/// <summary>
		/// Creates an new instance of the Log class and populates all the properties
		/// with unique values specific to the test scenario.
		/// </summary>
		public static Log CreateMockInstance_Generated(TransactionManager tm)
		{
			Log entity = new Log();
			// A random 9-character user name keeps inserted rows distinct from one another and
			// from existing data.
			entity.UserName = TestUtility.Instance.RandomString(9, false);
			entity.TanggalLogin = TestUtility.Instance.RandomDateTime();
			entity.TanggalLogout = TestUtility.Instance.RandomDateTime();

			TList<Log> rela = new TList<Log>();
			rela.Add( entity );
			rela.Remove( entity );
			return entity;
		}

		public static void UpdateMockInstance_Generated(TransactionManager tm, Log mock)
		{
			mock.UserName = TestUtility.Instance.RandomString(9, false);
			mock.TanggalLogin = TestUtility.Instance.RandomDateTime();
			mock.TanggalLogout = TestUtility.Instance.RandomDateTime();
		}

    #region NUnit Methods
        /// <summary>
        /// Runs once before all tests in the fixture. It only writes a banner naming the provider.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
		{
			Init_Generated();
		}
		
		/// <summary>
		/// Runs once after all tests in the fixture.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}		
		
		[Test] 
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}

		[Test] 
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		
		[Test] 
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		[Test] 
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		
		[Test] 
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		
		[Test] 
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		[Test] 
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}

		[Test] 
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}
		
		[Test] 
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}
		
		[Test] 
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}		
		[Test] 
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}
		
		[Test] 
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}		
		
		[Test] 
		public void Step_30_TestFindByQuery()
		{
			Step_30_TestFindByQuery_Generated();
		}		
		
		///<summary>
		/// Creates an new instance of the Log class and populates all the properties
		/// with unique values specific to the test scenario.
		///</summary>	
		public static Log CreateMockInstance(TransactionManager tm)
		{
			// All tests build their entities here, so SetSpecialTestData applies to every step.
			Log entity = CreateMockInstance_Generated(tm);
			SetSpecialTestData(entity);
			return entity;
		}
		
		public static void UpdateMockInstance(TransactionManager tm, Log mock)
		{
			UpdateMockInstance_Generated(tm, mock);
			SetSpecialTestData(mock);
		}

		/// <summary>
		/// This runs after the generated values in both create and update. Any values set here
		/// therefore take precedence over the random ones.
		/// </summary>
		private static void SetSpecialTestData(Log mock)
		{
		}
    #endregion NUnit Methods
	}
}
