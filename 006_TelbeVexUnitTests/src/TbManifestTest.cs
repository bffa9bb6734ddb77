/*
 * Runs the TbManifest entity through its data provider: insert, paged find, deep load, update,
 * delete, XML serialization of one entity and of a list, copy and clone, and a find by column
 * query. Each step opens its own transaction through CreateTransaction, and no step calls Commit,
 * so each transaction ends when its using block disposes it. Rows come from CreateMockInstance,
 * which fills every column with random values. Steps 07 and 09 read temp files written by steps 06
 * and 08 and then delete them, so they assert that those files already exist.
 */
namespace TelbeVex.UnitTests
{
    #region using
    
    using System;
	using System.IO;
	using System.Xml.Serialization;
	using System.Data;

	using NUnit.Framework;

	using TelbeVex.Data;
	using TelbeVex.Data.Bases;
	using TelbeVex.Entities;

	#endregion
	
	[TestFixture]
	public class TbManifestTest
	{
		#region Declarations

		/// <summary>
		/// Holds the last instance a step built; most steps overwrite it, and step 07 declares a
		/// local of the same name instead of reading it.
		/// </summary>
		protected TbManifest mock;
		/// <summary>
		/// Last result of a Find or GetPaged call; step 03 also appends the unsaved mock to it in
		/// memory.
		/// </summary>
		protected TList<TbManifest> mockCollection;

		/// <summary>
		/// Returns null when the provider has no transaction support; callers then pass null as tm
		/// to every provider call, and the using blocks accept null without calling Dispose.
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

		#endregion

		#region Init Methods

		/// <summary>
		/// Runs once before any test in the fixture and only prints a banner.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}

		/// <summary>
		/// Prints the provider name between two lines of 75 dashes, so the log shows which provider
		/// the results came from.
		/// </summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbManifest Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));		
		}

		/// <summary>
		/// Runs once after all tests in the fixture; it only writes a closing line to the console.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}

		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

		#endregion

		#region Step Test Methods

		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
		
		/// <summary>
		/// Insert must return true or the assert fails; the inserted row is only visible inside
		/// this transaction until it is disposed.
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
                mock = CreateMockInstance(tm);

				Assert.IsTrue( DataRepository.TbManifestProvider.Insert(tm, mock), "Insert failed");
 				Console.WriteLine("DataRepository.TbManifestProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}

		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		
		private void Step_02_SelectAll_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{			
				// Starting at -1 lets the assert show that Find actually wrote a non-negative
				// count through the out parameter.
				int count = -1;
				// The arguments after tm are passed as they stand, with a null first filter and an
				// empty string; the assert only needs a non-null list and a count of zero or more.
				mockCollection = DataRepository.TbManifestProvider.Find(tm, null, string.Empty, 0, 10, out count);
				Assert.IsTrue( count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbManifestProvider.Find():");
				Console.WriteLine(mockCollection);
				
				// Reset to -1 so a stale count from Find cannot satisfy the GetPaged assert.
				count = -1;
				// Uses the same 0 and 10 paging arguments as Find above.
				mockCollection = DataRepository.TbManifestProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue( count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count);
			}
		}
		
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}
		
		private void Step_03_DeepLoad_Generated()
        {
			using(TransactionManager tm = CreateTransaction())
			{
				int totalCount = -1;
			
				// Fetch a non empty collection
				mock = CreateMockInstance(tm);
				mockCollection = DataRepository.TbManifestProvider.GetPaged(tm, 0, 10, out totalCount);

				// The handler cancels the deep load once the session holds more than 3 entries,
				// which bounds how far nested collections are followed.
				DataRepository.TbManifestProvider.DeepLoading += new EntityProviderBaseCore<TbManifest, TbManifestKey>.DeepLoadingEventHandler( 
				delegate(object sender, DeepSessionEventArgs e)
				{
					// stop loading nested collection
					if (e.DeepSession.Count > 3) e.Cancel = true;	
				});

				// With an empty table there is nothing to deep load, and the step passes without
				// an assert.
				if (mockCollection.Count > 0)
				{
					DataRepository.TbManifestProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbManifest instance correctly deep loaded at 1 level.");
					
					// Adds the unsaved mock only to the in-memory list; nothing is written to the
					// database here.
					mockCollection.Add(mock);
				}
			}
        }
		#endregion

		#region Edit Methods

		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		private void Step_04_Update_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// A smart insert
				TbManifest test = CreateMockInstance(tm);
				// The row must exist before Update can change it, so the insert comes first and is
				// asserted separately.
				Assert.IsTrue( DataRepository.TbManifestProvider.Insert(tm, test), "Insert failed");
				// Changes every column except IdManifest, so the update targets the row that was
				// just inserted.
				UpdateMockInstance(tm, test);
                
				// Go for the update
				Assert.IsTrue( DataRepository.TbManifestProvider.Update(tm, test), "Update failed.");
				Console.WriteLine("DataRepository.TbManifestProvider.Update(mock):");
				Console.WriteLine(test);
			}
		}
		#endregion

		#region Delete Methods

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
                // The insert result is not asserted; a failed insert shows up as a failed Delete
                // below.
                DataRepository.TbManifestProvider.Insert(tm, mock);

				Assert.IsTrue( DataRepository.TbManifestProvider.Delete(tm, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbManifestProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}
		#endregion

		#region Serialization Tests

		[Test]
		public void Step_06_SerializeEntity ()
		{
			Step_06_SerializeEntity_Generated();
		}

		private void Step_06_SerializeEntity_Generated ()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);

				// This file name must match the one step 07 reads.
				string fileName =  Path.Combine(Path.GetTempPath(), "temp_TbManifest.xml");
				// The mock is never inserted; serialization needs only the in-memory values.
				EntityHelper.SerializeXml(mock, fileName);
				Assert.IsTrue(File.Exists(fileName), "Serialized mock not found");

				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}

		[Test]
		public void Step_07_DeserializeEntity ()
		{
			Step_07_DeserializeEntity_Generated();
		}

		private void Step_07_DeserializeEntity_Generated ()
		{
			// Expects the file step 06 left behind; if step 06 did not run first, this assert
			// fails.
			string tempmock = Path.Combine(Path.GetTempPath(), "temp_TbManifest.xml");
			Assert.IsTrue(File.Exists(tempmock), "Serialized mock file not found to deserialize");

			using (StreamReader sr = File.OpenText(tempmock))
			{
				// The step passes as long as deserialization does not throw; no field of the
				// result is compared.
				TbManifest mock = EntityHelper.DeserializeEntityXml<TbManifest>(sr.ReadToEnd());
				sr.Close();
			}

			// Deleting the file means a later run of this step fails unless step 06 runs again
			// before it.
			File.Delete(tempmock);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}

		[Test]
		public void Step_08_SerializeCollection ()
		{
			Step_08_SerializeCollection_Generated();
		}

		private void Step_08_SerializeCollection_Generated ()
		{
			using(TransactionManager tm = CreateTransaction())
			{
			    // This file name must match the one step 09 reads.
			    string fileName =  Path.Combine(Path.GetTempPath(), "temp_TbManifestCollection.xml");

    	        mock = CreateMockInstance(tm);

				// A one-item list is enough to test the collection format of the serializer.
				TList<TbManifest> tempmockCollection = new TList<TbManifest>();
				tempmockCollection.Add(mock);

				EntityHelper.SerializeXml<TbManifest>(tempmockCollection, fileName);
				Assert.IsTrue(File.Exists(fileName), "Serialized mock collection not found");

                Console.WriteLine("TList<TbManifest> correctly serialized to a temporary file.");
			}
		}
		
		[Test]
		public void Step_09_DeserializeCollection ()
		{
			Step_09_DeserializeCollection_Generated();
		}

		private void Step_09_DeserializeCollection_Generated ()
		{
			// Expects the file step 08 left behind, in the same temp folder.
			string tempmockCollection = Path.Combine(Path.GetTempPath(), "temp_TbManifestCollection.xml");
			Assert.IsTrue(File.Exists(tempmockCollection), "Serialized mock file not found to deserialize");

			// Reads with a plain XmlSerializer for TList<TbManifest>, so the file written by
			// EntityHelper.SerializeXml must be in that serializer's format.
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbManifest>));

			using (FileStream reader = new FileStream(tempmockCollection, FileMode.Open))
			{
				TList<TbManifest> mockCollection = (TList<TbManifest>) serializer.Deserialize(reader);
				reader.Close();
			}

			File.Delete(tempmockCollection);
			Console.WriteLine("TList<TbManifest> correctly deserialized from a temporary file.");
		}
		#endregion

		#region ForeignKey Tests

		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

		private void Step_10_FK_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// Insert a record to test FK
				TbManifest test = CreateMockInstance(tm);
				// Only the insert is asserted; no foreign key lookup follows.
				bool result = DataRepository.TbManifestProvider.Insert(tm, test);
				Assert.IsTrue(result, "Could Not Test FK, Insert Failed");
            }
		}
		#endregion

		#region IndexKey Tests

		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}

		private void Step_11_IX_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// Insert a record to test IX
				TbManifest test = CreateMockInstance(tm);
				bool result = DataRepository.TbManifestProvider.Insert(tm, test);
				Assert.IsTrue(result, "Could Not Test IX, Insert Failed");

				// Looks the row up by the random IdManifest inserted just above in the same
				// transaction; the result is not asserted.
				TbManifest fetchedMock = DataRepository.TbManifestProvider.GetByIdManifest(tm, test.IdManifest);
            }
		}
		#endregion

		#region Clone and EntityState Tests

		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}

		private void Step_20_TestEntityHelper_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// The mock is not inserted; Copy and Clone work on the in-memory entity.
				mock = CreateMockInstance(tm);
				// Test Copy Method
				TbManifest entityCopy = mock.Copy() as TbManifest;

				// Test Clone
				entityCopy = (TbManifest)mock.Clone();

				// Test Equals
				Assert.IsTrue(TbManifest.ValueEquals(entityCopy, mock), "Clone is not working");

			}
		}
		#endregion

		#region Find Methods and Paging Test

		[Test]
		public void Step_30_TestFindByQuery()
		{
			Step_30_TestFindByQuery_Generated();
		}
		
		private void Step_30_TestFindByQuery_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// A smart insert
				TbManifest test = CreateMockInstance(tm);
				bool result = DataRepository.TbManifestProvider.Insert(tm, test);				
				Assert.IsTrue(result, "Could Not Test FindByQuery, Insert Failed");

				// Try to find the inserted mock
                TbManifestQuery q = new TbManifestQuery();
				
				// IdManifest is always added; each other column is added only when it is non-null,
				// so a null never becomes a ToString filter value.
				q.AppendEquals(TbManifestColumn.IdManifest, test.IdManifest.ToString());
				
				if (test.Platnomer != null) 
					q.AppendEquals(TbManifestColumn.Platnomer, test.Platnomer.ToString());
				
				if (test.TglBerangkat != null) 
					q.AppendEquals(TbManifestColumn.TglBerangkat, test.TglBerangkat.ToString());
				
				if (test.JmlPenumpang != null) 
					q.AppendEquals(TbManifestColumn.JmlPenumpang, test.JmlPenumpang.ToString());
				
				if (test.MaxPenumpang != null) 
					q.AppendEquals(TbManifestColumn.MaxPenumpang, test.MaxPenumpang.ToString());
				
				if (test.Supir != null) 
					q.AppendEquals(TbManifestColumn.Supir, test.Supir.ToString());
				
				if (test.Kernet != null) 
					q.AppendEquals(TbManifestColumn.Kernet, test.Kernet.ToString());
				
				if (test.Total != null) 
					q.AppendEquals(TbManifestColumn.Total, test.Total.ToString());
				
				if (test.Jenis != null) 
					q.AppendEquals(TbManifestColumn.Jenis, test.Jenis.ToString());
				
				if (test.Bbm != null) 
					q.AppendEquals(TbManifestColumn.Bbm, test.Bbm.ToString());
				
				if (test.Jalur != null) 
					q.AppendEquals(TbManifestColumn.Jalur, test.Jalur.ToString());
				
				// Exactly one match is expected; the 24-character random strings make a clash with
				// existing rows unlikely.
				TList<TbManifest> results = DataRepository.TbManifestProvider.Find(tm, q as IFilterParameterCollection);
				Assert.IsTrue(results.Count == 1, "Find is not working correctly.  " +
					"Failed to find the mock instance");
			}
		}
		#endregion

		#region Helper Functions

		/// <summary>
		/// Builds random values and then calls SetSpecialTestData, whose body is empty, so the
		/// result is the generated instance unchanged.
		/// </summary>
		public static TbManifest CreateMockInstance ( TransactionManager tm )
		{
			TbManifest mock = CreateMockInstance_Generated ( tm );
			SetSpecialTestData( mock );
			return mock;
		}
		
		/// <summary>
		/// The tm argument is not read; the instance is built in memory only.
		/// </summary>
		public static TbManifest CreateMockInstance_Generated (TransactionManager tm)
		{
			TbManifest mock =  new TbManifest ();
			// Each string column gets 24 random characters, and each numeric column gets a random
			// short cast to decimal?.
			mock.IdManifest = TestUtility.Instance.RandomString( 24, false );
			mock.Platnomer = TestUtility.Instance.RandomString( 24, false );
			mock.TglBerangkat = TestUtility.Instance.RandomDateTime();
			mock.JmlPenumpang = (decimal?)TestUtility.Instance.RandomShort();
			mock.MaxPenumpang = (decimal?)TestUtility.Instance.RandomShort();
			mock.Supir = TestUtility.Instance.RandomString( 24, false );
			mock.Kernet = TestUtility.Instance.RandomString( 24, false );
			mock.Total = (decimal?)TestUtility.Instance.RandomShort();
			mock.Jenis = TestUtility.Instance.RandomString( 24, false );
			mock.Bbm = (decimal?)TestUtility.Instance.RandomShort();
			mock.Jalur = TestUtility.Instance.RandomString( 24, false );
			
            // The mock is added to a throwaway list and removed again, so the list ends up empty
            // and is dropped.
            TList<TbManifest> list = new TList<TbManifest>();
            list.Add(mock);
            list.Remove(mock);

			return mock;
		}
		
		/// <summary>
		/// Applies fresh random values to an existing instance, then calls the same empty
		/// SetSpecialTestData step as CreateMockInstance.
		/// </summary>
		public static void UpdateMockInstance ( TransactionManager tm, TbManifest mock )
		{
			UpdateMockInstance_Generated (tm, mock);
			SetSpecialTestData( mock );
		}
		
		public static void UpdateMockInstance_Generated ( TransactionManager tm, TbManifest mock )
		{
			// Mark as modified for database save
			mock.Platnomer = TestUtility.Instance.RandomString( 24, false );
			mock.TglBerangkat = TestUtility.Instance.RandomDateTime();
			mock.JmlPenumpang = (decimal?)TestUtility.Instance.RandomShort();
			mock.MaxPenumpang = (decimal?)TestUtility.Instance.RandomShort();
			mock.Supir = TestUtility.Instance.RandomString( 24, false );
			mock.Kernet = TestUtility.Instance.RandomString( 24, false );
			mock.Total = (decimal?)TestUtility.Instance.RandomShort();
			mock.Jenis = TestUtility.Instance.RandomString( 24, false );
			mock.Bbm = (decimal?)TestUtility.Instance.RandomShort();
			mock.Jalur = TestUtility.Instance.RandomString( 24, false );
		}
		
        /// <summary>
        /// Has no body, so mock instances keep the random values exactly as they were generated.
        /// </summary>
        private static void SetSpecialTestData(TbManifest mock)
		{
		}

		#endregion Helper Functions
	}
}
