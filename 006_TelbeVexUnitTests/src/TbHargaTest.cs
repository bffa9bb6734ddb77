using System;
using System.IO;
using NUnit.Framework;
using System.Xml.Serialization;
using System.Configuration.Provider;
using System.Collections.Generic;
using System.Data;
using TelbeVex.Data;
using TelbeVex.Data.Bases;
using TelbeVex.Entities;
using TelbeVex;

namespace TelbeVex.UnitTests
{
	///<summary>
	/// Tbl: Harga
	///</summary>
	[TestFixture]
	public class TbHargaTest
	{
		#region Variable Declarations

		/// <summary>
		/// Create the mock class for testing, this should be a single well defined instance
		/// </summary>
		protected TbHarga mock = null;
		protected TList<TbHarga> mockCollection = null;

		#endregion


		/// <summary>
		/// Constructor
		///</summary>
		public TbHargaTest()
		{
		}

		
		#region SetUp and TearDown

		///<summary>
		/// Setup the needed overhead for this test
		///</summary>
		/// <remarks>
		/// This method will be called before any of the test cases run.
		/// </remarks>
		[TestFixtureSetUp]
		public void Init()
		{
			// Init only prints a header. No database state is prepared here, so each step creates
			// its own data.
			Init_Generated();
		}

		
		///<summary>
		/// CleanUp our test
		///</summary>
		/// <remarks>
		/// This method will be called after all test cases have run.
		/// </remarks>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}
		
		#endregion
		
		#region Test Cases

		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}

		/// <summary>
		/// Tests the Select method.
		///</summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		/// <summary>
		/// Tests the Deep Load method.
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}


		/// <summary>
		/// Tests the Update method.
		///</summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}


		/// <summary>
		/// Tests the Delete method.
		///</summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}

		/// <summary>
		/// This method tests the Serialization of a TbHarga object to a Xml string.
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		/// This method tests deserialization of a string raw data into a new TbHarga object.
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}

		/// <summary>
		/// Tests <c>TbHarga</c> serialization.
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		/// <summary>
		/// Tests <c>TbHarga</c> de-serialization.
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}


		/// <summary>
		/// Tests TbHarga Foreign key
		///</summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

		/// <summary>
		/// Tests TbHarga Index
		///</summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}

		[Test]
		public void Step_20_TestEntityHelper()
		{
			this.Step_20_TestEntityHelper_Generated();
		}
		
		[Test]
		public void Step_30_TestFindByQuery()
		{
			this.Step_30_TestFindByQuery_Generated();
		}
		
		#endregion
		
		#region Create Mock Instance
		/// <summary>
		///  Create Mock Instance with the specified TransactionManager.
		///</summary>
		///<returns></returns>
		public static TbHarga CreateMockInstance(TransactionManager tm)
		{
			// Call the CreateMockInstance code generated
			TbHarga entity = CreateMockInstance_Generated(tm);
			
			// Set the special test data
			SetSpecialTestData(entity);
			
			// SetSpecialTestData has already run at this point. Any fixed values it sets override
			// the random ones.
			return entity;
		}
		
		/// <summary>
		/// Update our mock instance
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TbHarga mock)
		{
			// Call the UpdateMockInstance code generated
			UpdateMockInstance_Generated(tm, mock);
			
			// Set the special test data
			SetSpecialTestData(mock);
		}

		/// <summary>
		/// Sets the special test data of the mock instance.
		/// </summary>
		private static void SetSpecialTestData(TbHarga mock)
		{
		}

		#endregion

		#region CreateTransaction
		protected static TransactionManager CreateTransaction()
		{
			TransactionManager ret = null;
			// When the provider does not support transactions this returns null. The using blocks
			// in the callers accept a null resource, so the tests then run without a transaction.
			if (DataRepository.Provider.IsTransactionSupported)
			{
				ret = DataRepository.Provider.CreateTransaction();
				// ReadCommitted lets this test see only committed rows from other sessions. The
				// manager is disposed at the end of each caller's using block without a commit, so
				// rows inserted by a test do not outlive it.
				ret.BeginTransaction(IsolationLevel.ReadCommitted);
			}
			return ret;
		}
		#endregion
		
		#region Init_Generated
		
		/// <summary>
		/// Setup the needed overhead for this test
		///</summary>
		public static void Init_Generated()
		{
			// Write out the Header Information
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbHarga Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}
		#endregion

		#region CleanUp_Generated
		/// <summary>
		/// CleanUp our test
		///</summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		#endregion

		#region Step_01_Insert_Generated
		/// <summary>
		/// Creates a new instance of the <see cref="TbHarga"/> class
		/// and persists it to the database.
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// The instance is kept in the fixture field, but the insert belongs to this step's
				// transaction. Later steps cannot assume the row is still in the database.
				mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbHargaProvider.Insert(tm, mock), "Insert failed");
				Console.WriteLine("DataRepository.TbHargaProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}

		#endregion

		#region Step_02_Select_Generated
		/// <summary>
		/// Tests the Select method.
		///</summary>
		private void Step_02_SelectAll_Generated()
		{
		using (TransactionManager tm = CreateTransaction())
		{
			int count = -1;
			
			// Both calls read from row 0 with a page size of 10, so this checks only that each
			// query runs and returns a collection with a non-negative count. It does not require
			// any rows to exist.
			mockCollection = DataRepository.TbHargaProvider.Find(tm, null, String.Empty, 0, 10, out count);
			Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
			Console.WriteLine("DataRepository.TbHargaProvider.Find():");
			Console.WriteLine(mockCollection);

			count = -1;
			mockCollection = DataRepository.TbHargaProvider.GetPaged(tm, 0, 10, out count);
			Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
			Console.WriteLine("#get paged count: " + count);	
		}
		}
		#endregion

		#region Step_03_DeepLoad_Generated
		/// <summary>
		/// Tests the Deep Load method.
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
		using(TransactionManager tm = CreateTransaction())
		{
			int count = -1;
			
			mock = CreateMockInstance(tm);
			mockCollection = DataRepository.TbHargaProvider.GetPaged(tm, 0, 10, out count);


			// Special Test using Deep Session
			DataRepository.TbHargaProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
			{
				// The handler cancels deep loading once the session has tracked more than 3
				// entities, which keeps the related-data walk shallow. A handler is added each
				// time this step runs and is never removed.
				if (e.DeepSession.Count > 3)
					e.Cancel = true;

				return;
			};

			// With an empty table there is nothing to deep load, and the step passes without
			// calling DeepLoad.
			if( mockCollection.Count > 0 )
			{
				// Load an instance to a certain depth
				DataRepository.TbHargaProvider.DeepLoad(tm, mockCollection[0]);
				Console.WriteLine("TbHarga instance correctly deep loaded at 1 level.");
				// The mock is added to the collection only in memory. It was never inserted by
				// this step.
				mockCollection.Add(mock);
			}
		}
		}
		#endregion
		
		#region Step_04_Update_Generated
		/// <summary>
		/// Tests the Update method.
		///</summary>
		private void Step_04_Update_Generated()
		{
		using (TransactionManager tm = CreateTransaction())
		{
			TbHarga entity = CreateMockInstance(tm);
			
			Assert.IsTrue(DataRepository.TbHargaProvider.Insert(tm, entity), "Insert failed");
			
			UpdateMockInstance(tm, entity);

			Assert.IsTrue(DataRepository.TbHargaProvider.Update(tm, entity), "Update failed.");

			Console.WriteLine("DataRepository.TbHargaProvider.Update(mock):");
			Console.WriteLine(entity);			
			
		}
		}
		#endregion
		
		#region Step_05_Delete_Generated
		/// <summary>
		/// Tests the Delete method.
		///</summary>
		private void Step_05_Delete_Generated()
		{
		using (TransactionManager tm = CreateTransaction())
		{
			// Get a fresh instance
			mock = CreateMockInstance(tm);
			// The insert result is not asserted, so a failed insert shows up as a failed delete.
			DataRepository.TbHargaProvider.Insert(tm, mock);
			
			Assert.IsTrue(DataRepository.TbHargaProvider.Delete(tm, mock), "Delete failed.");

			Console.WriteLine("DataRepository.TbHargaProvider.Delete(mock):");
			Console.WriteLine(mock);
			
		}
		}
		#endregion
		
		#region Serialization Unit Tests
		
		#region Step_06_SerializeEntity_Generated
		/// <summary>
		/// This method tests the Serialization of a TbHarga object to a Xml string.
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
		using (TransactionManager tm = CreateTransaction())
		{
			// Get a TbHarga
			mock = CreateMockInstance(tm);
			
			// ======================================
			
			// Serialize Entity Testing
			string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_" + mock.GetType().Name + ".xml");
			// Step 07 reads this same temp-file name back. The serialize step has to run before
			// the deserialize step, which the Step_NN ordering of the test names provides.
			EntityHelper.SerializeXml(mock, path);

			// ensure the serialized mock exist
			Assert.IsTrue(File.Exists(path), "Serialized mock not found");
			
			Console.WriteLine("mock correctly serialized to a temporary file.");
		}
		}
		#endregion

		
		#region Step_07_DeserializeEntity_Generated
		/// <summary>
		/// This method tests deserialization of a string raw data into a new TbHarga object.
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			// The path must match the one built in Step 06 from the type name. If Step 06 has not
			// run first, the File.Exists assert fails.
			string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_" + typeof(TbHarga).Name + ".xml");
					
			// ensure the serialized mock exist
			Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");

			// Deserialize Entity Testing
			// Read the file back into a new entity object
			using(StreamReader reader = File.OpenText(path))
			{
				// The result is discarded. The step passes as long as the XML parses without
				// throwing.
				EntityHelper.DeserializeEntityXml<TbHarga>(reader.ReadToEnd());
				reader.Close();
			}
			
			// cleanup the file
			File.Delete(path);
			
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		#endregion
		
		#region Step_08_SerializeCollection_Generated
		/// <summary>
		/// Tests <c>TbHarga</c> serialization.
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
		using (TransactionManager tm = CreateTransaction())
		{
			// The "Collection" suffix keeps this file apart from the single-entity file of Steps
			// 06 and 07. Step 09 depends on this exact name.
			string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_" + typeof(TbHarga).Name + "Collection.xml");
			
			// ======================================
			
			// Serialize Collection Testing
			mock = CreateMockInstance(tm);
			
			// new collection
			TList<TbHarga> collection = new TList<TbHarga>();
			collection.Add(mock);

			// serialize the collection
			EntityHelper.SerializeXml<TbHarga>(collection, path);

			// ensure the serialized mock exist
			Assert.IsTrue(File.Exists(path), "Serialized mock collection not found");
			
			Console.WriteLine("TList<TbHarga> correctly serialized to a temporary file.");
		}
		}
		#endregion

		#region Step_09_DeserializeCollection_Generated
		/// <summary>
		/// Tests <c>TbHarga</c> de-serialization.
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			// This name must match Step 08. The file is deleted at the end of this step, so
			// running Step 09 again fails until Step 08 has run again.
			string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_" + typeof(TbHarga).Name + "Collection.xml");

			// ensure the serialized mock exist
			Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");
			
			// A plain XmlSerializer over TList is used here instead of EntityHelper. This checks
			// that the collection type also round-trips through the standard serializer.
			XmlSerializer s = new XmlSerializer(typeof(TList<TbHarga>));

			using (FileStream fs = new FileStream(path, FileMode.Open))
			{
				// deserialize to a new collection at this point
				TList<TbHarga> entity = (TList<TbHarga>)s.Deserialize(fs);
				fs.Close();
			}		

			// cleanup the file
			File.Delete(path);
			
			Console.WriteLine("TList<TbHarga> correctly deserialized from a temporary file.");
		}
		#endregion
		#endregion Serialization Unit Tests

		
		#region Table Constraint Unit Tests

		#region Step_10_FK_Generated
		/// <summary>
		/// Tests a Foreign key constraint
		///</summary>
		private void Step_10_FK_Generated()
		{
		using(TransactionManager tm = CreateTransaction())
		{
			// Get a TbHarga
			TbHarga entity = CreateMockInstance(tm);

			// Save this entity
			bool success = DataRepository.TbHargaProvider.Insert(tm, entity);
			Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
		}
		}
		#endregion

		#region Step_11_IX_Generated
		/// <summary>
		/// Tests an Index
		///</summary>
		private void Step_11_IX_Generated()
		{
		using(TransactionManager tm = CreateTransaction())
		{
			// Get a TbHarga
			TbHarga entity = CreateMockInstance(tm);		
			// Save this entity
			bool success = DataRepository.TbHargaProvider.Insert(tm, entity);
			// The lookup by Tujuan runs inside the same transaction, so it can see the uncommitted
			// row. Its result is not asserted.
			Assert.IsTrue(success, "Could Not Test IX, Insert Failed");		
			
			// Try looking up the same instance
			TbHarga found = DataRepository.TbHargaProvider.GetByTujuan(tm, entity.Tujuan);
		}
		}
		#endregion

		#endregion

		
		#region EntityHelper Step_20_TestEntityHelper

		private void Step_20_TestEntityHelper_Generated()
		{
			using(TransactionManager tm = CreateTransaction())
			{
				// setup for testing
				mock = CreateMockInstance(tm);
				// create a copy to compare against
				TbHarga tempMock = mock.Copy() as TbHarga;
				// make a clone
				tempMock = mock.Clone() as TbHarga;
				// should be equal
				Assert.IsTrue(TbHarga.ValueEquals(tempMock, mock), "Clone is not working");
			}
		}
		#endregion
		
		#region Step_30_TestFindByQuery
		/// <summary>
		/// Tests FindByQuery functionality for criteria defined in FindByQueryFactory class.
		/// </summary>
		private void Step_30_TestFindByQuery_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// get a new instance
				TbHarga entity = CreateMockInstance(tm);
				
				// insert
				bool insertMockInstanceResult = DataRepository.TbHargaProvider.Insert(tm, entity);
				Assert.IsTrue(insertMockInstanceResult, "Could Not Test FindByQuery, Insert Failed");
				
				// find the instance			
				TbHargaQuery query = new TbHargaQuery();

				// Matching on both Tujuan and Harga relies on the random 24-character Tujuan to
				// make the row unique. Count == 1 fails if another row in the table has the same
				// pair of values.
				query.AppendEquals(TbHargaColumn.Tujuan, entity.Tujuan.ToString());
				query.AppendEquals(TbHargaColumn.Harga, entity.Harga.ToString());
				TList<TbHarga> results = DataRepository.TbHargaProvider.Find(tm, query);
				
				// Assert
				Assert.IsTrue(results.Count == 1, "Find is not working correctly.  Failed to find the mock instance");
			}
		}
		#endregion
		
		#region CreateMockInstance Method

		/// <summary>
		/// Creates a new instance of the <see cref="TbHarga"/> class.
		/// and populate it.	
		///</summary>
		/// <param name="tm"></param>
		/// <returns>TbHarga instance</returns>
		public static TbHarga CreateMockInstance_Generated(TransactionManager tm)
		{
			TbHarga entity = new TbHarga();
			
			// INSERT MODE

			
			// --	Exact .Net Type = System.String
			entity.Tujuan = TestUtility.Instance.RandomString(24, false);

			// --	Exact .Net Type = System.Decimal
			entity.Harga = TestUtility.Instance.RandomShort();
			
			// The entity is added to a collection and removed again before it is returned, which
			// runs it through the collection's add and remove handling. The collection is then
			// discarded.
			TList<TbHarga> tmpCol = new TList<TbHarga>();
			tmpCol.Add(entity);
			tmpCol.Remove(entity);
			
			return entity;
		}
		
		/// <summary>
		/// Update an existing instance.
		///</summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbHarga mock)
		{
				
			// Only Harga changes. Tujuan stays the same, so the updated entity still refers to the
			// same destination it was inserted with.
			mock.Harga = TestUtility.Instance.RandomShort();
		}
		#endregion
	}		
}
