/*
 * Tests the TbKota data provider reached through DataRepository against a live data store. The
 * tests cover insert, filtered and paged reads, deep loading, update, delete, XML round trips of
 * one entity and of a list, lookup by Idkota, cloning and query-based find. Each database step
 * opens its own TransactionManager from CreateTransaction, and none of them calls Commit. Test
 * data comes from CreateMockInstance, which fills every column with a random 24-character string
 * and then applies SetSpecialTestData. Step_07 and Step_09 read the temp files written by Step_06
 * and Step_08, so they rely on those steps having run first.
 */
using System;
using System.Xml.Serialization;
using System.Configuration.Provider;
using System.Data;
using System.Collections.Generic;
using System.IO;
using TelbeVex.Entities;
using TelbeVex.Data;
using TelbeVex.Data.Bases;
using NUnit.Framework;



namespace TelbeVex.UnitTests
{
	/// <summary>
	///This is a test class for TbKotaTest and is intended
	///to contain all TbKotaTest Unit Tests
	///</summary>
	[TestFixture]
	public class TbKotaTest
	{		
		#region Private variables
		/// <summary>
		/// Shared entity that Steps 01, 03, 05, 06, 08 and 20 overwrite. Steps 04, 10, 11 and 30
		/// declare a local of the same name instead, so they leave this field untouched.
		/// </summary>
		protected TbKota mock;
		/// <summary>
		/// Set by Steps 02 and 03. Step_08 builds its own local list and does not touch this field.
		/// </summary>
		protected TList<TbKota> mockCollection;
		#endregion
		
		#region Helper methods
		
		/// <summary>
		/// Returns null when the provider does not support transactions. A using block over null
		/// skips Dispose, so callers then hand a null manager to the provider. Otherwise the
		/// transaction is already begun at ReadCommitted when it is returned.
		/// </summary>
		protected static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			if (DataRepository.Provider.IsTransactionSupported)
			{
                tm = DataRepository.Provider.CreateTransaction();
                tm.BeginTransaction(IsolationLevel.ReadCommitted);
			}
			return tm;
		}

		/// <summary>
		/// Runs once from Init and prints a banner that names the active provider.
		/// </summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-',75));
			Console.WriteLine("-- Testing the TbKota Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-',75));
		}

		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

		private void Step_01_Insert_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
            {
				// The mock is rebuilt on each run, so each insert uses fresh random keys.
				mock = CreateMockInstance(tm);
				
				// first test Insert
                Assert.IsTrue(DataRepository.TbKotaProvider.Insert(tm, mock), "Insert failed");
                Console.WriteLine("DataRepository.TbKotaProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}

		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int totalResults = -1;
				// The null filter and empty sort ask for up to 10 rows, starting at row 0. The -1
				// is only a starting value; the assertion needs a reported total of zero or more
				// and a non-null list.
				mockCollection = DataRepository.TbKotaProvider.Find(tm, null, String.Empty, 0, 10, out totalResults);
                Assert.IsTrue(totalResults >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
                Console.WriteLine("DataRepository.TbKotaProvider.Find():");
				Console.WriteLine(mockCollection);

                totalResults = -1;
                mockCollection = DataRepository.TbKotaProvider.GetPaged(tm, 0, 10, out totalResults);
                Assert.IsTrue(totalResults >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
                Console.WriteLine("#get paged count: " + totalResults);
			}
		}

		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
                int count = -1;

				mock = CreateMockInstance(tm);  
                // The count is fetched but never checked; only the rows in the returned page are
                // used below.
                mockCollection = DataRepository.TbKotaProvider.GetPaged(tm, 0, 10, out count);

                // here's where we attach an event handler
                DataRepository.TbKotaProvider.DeepLoading += new EntityProviderBaseCore<TbKota, TbKotaKey>.DeepLoadingEventHandler(
                    delegate(object sender, DeepSessionEventArgs e)
                    {
                        // Cancels deeper loading once the session holds more than 3 entries, that
                        // is from the fourth level on.
                        if(e.DeepSession.Count > 3) // 4 Levels
                            e.Cancel = true;
                    }
                );

                // before we can test deep loading, we must ensure that there are at least
                // one record in the collection.
                if (mockCollection.Count > 0)
                {
                    // Only the first row of the page is deep loaded, and only when the page is not
                    // empty.
                    DataRepository.TbKotaProvider.DeepLoad(tm, mockCollection[0]);
                    Console.WriteLine("TbKota instance correctly deep loaded at 1 level.");
    
                    // Appends the unsaved mock built above to the in-memory page; nothing is
                    // written to the store.
                    mockCollection.Add(mock);
                }
			}
		}

		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbKota mock = CreateMockInstance(tm);
				
				Assert.IsTrue(DataRepository.TbKotaProvider.Insert(tm, mock), "Insert failed");
				// Kode and Nama are replaced, but Idkota is kept, so Update targets the row that
				// was just inserted.
				UpdateMockInstance(tm, mock);
				
				// then Test Update
                Assert.IsTrue(DataRepository.TbKotaProvider.Update(tm, mock), "Update failed.");
                Console.WriteLine("DataRepository.TbKotaProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}

		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				// The insert result is not asserted here; only Delete is checked.
				DataRepository.TbKotaProvider.Insert(tm, mock);
				
				Assert.IsTrue(DataRepository.TbKotaProvider.Delete(tm,mock), "Delete failed.");
                Console.WriteLine("DataRepository.TbKotaProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}

		private void Step_06_SerializeEntity_Generated()
		{			
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);

				// The fixed file name is the contract with Step_07, which reads and then removes
				// this file.
				string tempPath = Path.Combine(Path.GetTempPath(), "temp_TbKota.xml");
				EntityHelper.SerializeXml(mock, tempPath);
				Assert.IsTrue(File.Exists(tempPath), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}

		private void Step_07_DeserializeEntity_Generated()
		{
			string tempPath = Path.Combine(Path.GetTempPath(), "temp_TbKota.xml");
			// Fails unless Step_06 has left the file behind.
			Assert.IsTrue(File.Exists(tempPath), "Serialized mock file not found to deserialize");
			using (StreamReader reader = File.OpenText(tempPath))
			{
				TbKota deserialized = EntityHelper.DeserializeEntityXml<TbKota>(reader.ReadToEnd());
				reader.Close();
			}
			// Removed after reading, so a later Step_07 needs Step_06 to run again.
			File.Delete(tempPath);			
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		private void Step_08_SerializeCollection_Generated()
		{			
			using (TransactionManager tm = CreateTransaction())
			{
				// Uses its own file name, separate from the single-entity file, and Step_09 reads
				// it.
				string tempPath = Path.Combine(Path.GetTempPath(), "temp_TbKotaCollection.xml");
				mock = CreateMockInstance(tm);
				
				TList<TbKota> mockCollection = new TList<TbKota>();
				mockCollection.Add(mock);
				EntityHelper.SerializeXml<TbKota>(mockCollection, tempPath);
				Assert.IsTrue(File.Exists(tempPath), "Serialized mock collection not found");
				Console.WriteLine("TList<TbKota> correctly serialized to a temporary file.");
			}
		}

		private void Step_09_DeserializeCollection_Generated()
		{
			string tempPath = Path.Combine(Path.GetTempPath(), "temp_TbKotaCollection.xml");
			Assert.IsTrue(File.Exists(tempPath), "Serialized mock file not found to deserialize");
			// Reads the list back with a plain XmlSerializer rather than EntityHelper, which
			// checks that the type deserializes by the standard serializer.
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbKota>));
			using(FileStream fileStream = new FileStream(tempPath, FileMode.Open))
			{
				TList<TbKota> deserialized = (TList<TbKota>) serializer.Deserialize(fileStream);
				fileStream.Close();
			}
			File.Delete(tempPath);
			Console.WriteLine("TList<TbKota> correctly deserialized from a temporary file.");
		}
		
		
		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbKota mock = CreateMockInstance(tm);

				//insert the new record into database
				bool success = DataRepository.TbKotaProvider.Insert(tm, mock);
                // Only the insert is asserted; no related-row lookups follow.
                Assert.IsTrue(success, "Could Not Test FK, Insert Failed");

			}
		}
		

		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbKota mock = CreateMockInstance(tm);
				
				//insert the new record into database
				bool success = DataRepository.TbKotaProvider.Insert(tm, mock);
                Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
				
				// Reads the row back inside the same transaction by its random Idkota; the result
				// is not asserted.
				TbKota tempKey = DataRepository.TbKotaProvider.GetByIdkota(tm, mock.Idkota);
			}
		}

		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				// The Copy result is replaced at once by Clone, so only Clone is checked by
				// ValueEquals.
				TbKota entity = mock.Copy() as TbKota;
				entity = (TbKota)mock.Clone();
				Assert.IsTrue(TbKota.ValueEquals(entity, mock), "Clone is not working");
			}
		}
		
		
		private void Step_30_TestFindByQuery_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbKota mock = CreateMockInstance(tm);
				
				bool success = DataRepository.TbKotaProvider.Insert(tm, mock);
                Assert.IsTrue(success, "Could Not Test FindByQuery, Insert Failed");

				TbKotaQuery query = new TbKotaQuery();
				// Filters on equality for every column. Kode and Nama are added only when set, and
				// a random 24-character Idkota makes exactly one match the expected count.
				query.AppendEquals(TbKotaColumn.Idkota, mock.Idkota.ToString());
				if (mock.Kode != null)
					query.AppendEquals(TbKotaColumn.Kode, mock.Kode.ToString());
				if (mock.Nama != null)
					query.AppendEquals(TbKotaColumn.Nama, mock.Nama.ToString());
				TList<TbKota> found = DataRepository.TbKotaProvider.Find(tm, query as IFilterParameterCollection);
				Assert.IsTrue(found.Count == 1, "Find is not working correctly.  Failed to find the mock instance");
			}
		}
		
		/// <summary>
		/// Create a new mock instance
		/// </summary>
		public static TbKota CreateMockInstance_Generated(TransactionManager tm)
		{
		    TbKota mock = new TbKota();
			// Each column gets its own random 24-character string, so two mocks should not share a
			// key.
			mock.Idkota = TestUtility.Instance.RandomString(24,false);
			mock.Kode = TestUtility.Instance.RandomString(24,false);
			mock.Nama = TestUtility.Instance.RandomString(24,false);
		
			TList<TbKota> mocks = new TList<TbKota>();
			mocks.Add(mock);
			
			mocks.Remove(mock);
            
            return mock;
		}
		
		/// <summary>
		/// Updates properties on the instance
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbKota mock)
		{
			// Idkota is left unchanged so the entity keeps pointing at the same stored row.
			mock.Kode = TestUtility.Instance.RandomString(24,false);
			mock.Nama = TestUtility.Instance.RandomString(24,false);
		}
				
		#endregion Helper methods

		#region Tests

		/// <summary>
		/// Runs once before any test in the fixture.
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

		#endregion Tests

		#region Mock helpers

		/// <summary>
		/// Every step builds its data here, so changes to SetSpecialTestData reach all tests.
		/// </summary>
		public static TbKota CreateMockInstance(TransactionManager tm)
		{
			TbKota mock = CreateMockInstance_Generated(tm);
			SetSpecialTestData(mock);
			return mock;
		}

		/// <summary>
		/// Applies the special data again after the random update, so the values set there survive
		/// updates.
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TbKota mock)
		{
			UpdateMockInstance_Generated(tm, mock);
			SetSpecialTestData(mock);
		}

		/// <summary>
		/// Empty, so mocks carry only the random values.
		/// </summary>
		private static void SetSpecialTestData(TbKota mock)
		{
		}

		#endregion Mock helpers
	}
}
