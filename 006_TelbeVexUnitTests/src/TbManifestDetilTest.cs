#region Using directives

using System;
using System.Collections.Generic;
using System.Configuration.Provider;
using System.IO;
using System.Timers;
using System.Xml.XPath;
using System.Xml.Serialization;

using TelbeVex.Data;
using TelbeVex.Data.Bases;
using TelbeVex.Entities;

using NUnit.Framework;

#endregion

namespace TelbeVex.UnitTests
{
	#region TbManifestDetilTest

	/// <summary>
	/// This class is used to unit test the TbManifestDetil Entity 
	/// including the TbManifestDetilProvider.Insert(), 
	/// TbManifestDetilProvider.Update() and TbManifestDetilProvider.Delete methods.
	/// </summary>
	[TestFixture]
	public partial class TbManifestDetilTest
	{

		#region Declarations

		/// <summary>
		/// This shared field is reassigned by several steps. Its value depends on which test ran
		/// last, so no test should rely on its contents.
		/// </summary>
		protected TbManifestDetil mock;
		protected TList<TbManifestDetil> mockCollection;
		#endregion

		#region Constructors

		///<summary>
		/// Constructs a new instance of the <see cref="TbManifestDetilTest"/> class.
		///</summary>
		public TbManifestDetilTest()
		{
		}
		#endregion Constructors

		#region Init and Cleanup

		/// <summary>
		/// Fixture Setup
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			// executed once on start of test
			Init_Generated();

		}
		
		/// <summary>
		/// Fixture Tear down
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			// executed once after last test
			CleanUp_Generated();
		}
		#endregion
		
		
		#region Test Methods

		// Step 1. Generate Insert Mock instance and apply changes to DB Table
		/// <summary>
		/// Unit tests this instance.
		/// This method will test the TbManifestDetilProvider.Insert method.
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}

		// Step 2. Query entity for select all
		/// <summary>
		/// Unit tests this instance.
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		// Step 3. Query entity with deepload
		/// <summary>
		/// Unit tests this instance.
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		// Step 4. Generate Update Mock instance and apply changes to DB Table
		/// <summary>
		/// Unit tests this instance.
		/// This method will test the TbManifestDetilProvider.Update method.
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		// Step 5. Query entity and Delete the item from DB.
		/// <summary>
		/// Unit tests this instance.
		/// This method will test the TbManifestDetilProvider.Delete method.
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}

		/// <summary>
		/// Tests to serialize the entity
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		/// Tests to deserialize the entity
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}

		/// <summary>
		/// Tests to serialize the entiity collection
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		/// <summary>
		/// Tests to deserialize the entity collection
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}

		/// <summary>
		/// Unit tests this instance to insert using the foreign key key.
		/// This method will test the TbManifestDetilProvider.Insert method.
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

		/// <summary>
		/// Unit tests this instance to insert using the index key.
		/// This method will test the TbManifestDetilProvider.Insert method.
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}

		/// <summary>
		/// Unit tests the entity copy and clone methods.
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}

		/// <summary>
		/// Unit tests the TbManifestDetil QueryBuilder Class
		/// </summary>
		[Test]
		public void Step_30_TestFindByQuery()
		{
			Step_30_TestFindByQuery_Generated();
		}
		#endregion

		#region Mock Methods
		
		/// <summary>
		/// Creates a new Generated instance and populates it with specified data. It then returns the mock object.
		/// </summary>
		/// <param name="tm">The tm.</param>
		/// <returns><see cref="TbManifestDetil"/>.</returns>
		public static TbManifestDetil CreateMockInstance(TransactionManager tm)
		{
			// Create a mock instance.
			TbManifestDetil mock = CreateMockInstance_Generated(tm);
			// Any project-specific values must be applied after the generated random data, so that
			// they override it.
			SetSpecialTestData(mock);
			return mock;
		}//CreateMockInstance

		/// <summary>
		/// Updates a new Generated instance and populates it with specified data. It then returns the mock object.
		/// </summary>
		/// <param name="tm">The tm.</param>
		/// <param name="mock">The mock.</param>
		public static void UpdateMockInstance(TransactionManager tm, TbManifestDetil mock)
		{
			// Update a mock instance.
			UpdateMockInstance_Generated(tm, mock);
			SetSpecialTestData(mock); 

		}//UpdateMockInstance

		/// <summary>
		/// Sets the special test data.
		/// </summary>
		/// <param name="mock">The mock.</param>
		private static void SetSpecialTestData(TbManifestDetil mock)
		{
		}//SetSpecialTestData

		
		/// <summary>
		/// Create Transaction Tour
		/// </summary>
		/// <returns>TransactionManager Instance</returns>
		protected static TransactionManager CreateTransaction()
		{
			// tm stays null when the provider reports no transaction support, and every caller
			// wraps the result in a using block. A using block skips Dispose on a null reference,
			// so the tests still run, but their inserts are not wrapped in a transaction.
			TransactionManager tm = null;
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				// ReadCommitted lets queries in the same test see rows inserted earlier through
				// this same transaction. The tests never commit, so disposing the manager is what
				// is relied on to discard the test rows.
				tm.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
			}
			return tm;
		}
		#endregion
	}
	#endregion

	/// <summary>
	/// --------------------------------------------------------
	/// This is a partial class .  It must have the same namespace and class name as the partial class definition 
	/// to which it refers.
	/// --------------------------------------------------------
	/// </summary>
	public partial class TbManifestDetilTest
	{
		#region Init and Cleanup

		/// <summary>
		/// Occurs before a test is run
		/// </summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbManifestDetil Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}

		/// <summary>
		/// Occurs after a test has completed.
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		#endregion
		
		
		#region Test Methods //Generated

		/// <summary>
		/// Step 1. Generate Insert Mock instance and apply changes to DB Table
		/// Unit tests this instance.
		/// This method will test the TbManifestDetilProvider.Insert method.
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			// The transaction is never committed. Unless Dispose commits, the row inserted here is
			// gone when this block ends, so later steps cannot rely on it.
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
			
				Assert.IsTrue(DataRepository.TbManifestDetilProvider.Insert(tm, mock), "Insert failed");	

				Console.WriteLine("DataRepository.TbManifestDetilProvider.Insert(mock):");
				Console.WriteLine(mock);
			}

		}

		/// <summary>
		/// Step 2. Query entity for select all
		/// Unit tests this instance.
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
			
				int totalCount = -1;
			
				// Test to select all items
				mockCollection = DataRepository.TbManifestDetilProvider.Find(tm, null as IFilterParameterCollection, "", 0, 10, out totalCount);
				// totalCount starts at -1, so a value of 0 or more shows the query actually ran.
				// Only non-failure is asserted; the row count is not checked, because other data
				// may already be in the table.
				Assert.IsTrue(totalCount >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
			
				Console.WriteLine("DataRepository.TbManifestDetilProvider.Find():");
				Console.WriteLine(mockCollection);
				
				// Test getting all items
				totalCount = -1;				
				mockCollection = DataRepository.TbManifestDetilProvider.GetPaged(tm, 0, 10, out totalCount);		
				Assert.IsTrue(totalCount >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + totalCount.ToString());
			}
		}

		/// <summary>
		/// Step 3. Query entity with deepload 
		/// Unit tests this instance.
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
			
				int count = -1;
				mock = CreateMockInstance(tm);

				mockCollection = DataRepository.TbManifestDetilProvider.GetPaged(tm, 0, 10, out count);
				
				// Test Event calling
				DataRepository.TbManifestDetilProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
					{
						// Returning Cancel once the deep session holds more than three entries
						// caps how far DeepLoad recurses through related entities. Because the
						// handler is attached with +=, every run of this step adds one more
						// handler to the provider.
						if (e.DeepSession.Count > 3)
							e.Cancel = true;
					};
				
				// An empty table is allowed here. In that case DeepLoad is skipped and the step
				// passes without loading anything.
				if (mockCollection.Count > 0)
				{
					DataRepository.TbManifestDetilProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbManifestDetil instance correctly deep loaded at 1 level.");

					// Insert new instance into collection for deeper tests
					mockCollection.Add(mock);
				}
				
			}
		}

		/// <summary>
		/// Step 4. Generate Update Mock instance and apply changes to DB Table
		/// Unit tests this instance.
		/// This method will test the TbManifestDetilProvider.Update method.
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbManifestDetil mockItem = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbManifestDetilProvider.Insert(tm, mockItem), "Insert failed");
				
				UpdateMockInstance(tm, mockItem);
				
				Assert.IsTrue(DataRepository.TbManifestDetilProvider.Update(tm, mockItem), "Update failed.");
				
				Console.WriteLine("DataRepository.TbManifestDetilProvider.Update(mock):");
				Console.WriteLine(mockItem);
			}			
		}

		/// <summary>
		/// Step 5. Query entity and Delete the item from DB.
		/// Unit tests this instance.
		/// This method will test the TbManifestDetilProvider.Delete method.
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
			
				// The insert result is not asserted, so if the insert fails, the failure shows up
				// as "Delete failed" instead.
				DataRepository.TbManifestDetilProvider.Insert(tm, mock);
				Assert.IsTrue(DataRepository.TbManifestDetilProvider.Delete(tm, mock), "Delete failed.");
				
				Console.WriteLine("DataRepository.TbManifestDetilProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// Tests the serialize entity.
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				// Step 7 reads this same fixed temp path, so step 6 must run first. The names are
				// chosen so that NUnit's alphabetical order keeps that sequence.
				string filePath = Path.Combine(Path.GetTempPath(), "temp_TbManifestDetil.xml");
				EntityHelper.SerializeXml(mock, filePath);
				Assert.IsTrue(File.Exists(filePath), "Serialized mock not found");
				
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
				
		/// <summary>
		/// Tests the deserialize entity.
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{			
			string filePath = Path.Combine(Path.GetTempPath(), "temp_TbManifestDetil.xml");
			// This step depends on the file written by step 6 and fails if that step did not run
			// or did not succeed.
			Assert.IsTrue(File.Exists(filePath), "Serialized mock file not found to deserialize");

			using (StreamReader reader = File.OpenText(filePath))
			{
				object deserialized = EntityHelper.DeserializeEntityXml<TbManifestDetil>(reader.ReadToEnd());
				reader.Close();
			}
			
			// The temp file is deleted so that a stale copy cannot satisfy the existence check in
			// a later run.
			File.Delete(filePath);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
				
		/// <summary>
		/// Tests the serialize collection.
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// Step 9 reads this same path back, so steps 8 and 9 share the same ordering
				// dependency as steps 6 and 7.
				string filePath = Path.Combine(Path.GetTempPath(), "temp_TbManifestDetilCollection.xml");
				mock = CreateMockInstance(tm);
				
				// This local TList hides the mockCollection field, so the field set in steps 2 and
				// 3 is left unchanged.
				TList<TbManifestDetil> mockCollection = new TList<TbManifestDetil>();
				mockCollection.Add(mock);
				EntityHelper.SerializeXml(mockCollection, filePath);
				Assert.IsTrue(File.Exists(filePath), "Serialized mock collection not found");
				Console.WriteLine("TList<TbManifestDetil> correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// Tests the deserialize collection.
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			string filePath = Path.Combine(Path.GetTempPath(), "temp_TbManifestDetilCollection.xml");
			Assert.IsTrue(File.Exists(filePath), "Serialized mock file not found to deserialize");
			
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbManifestDetil>));
			// FileMode.Open throws if the file is missing. The assert just above gives a clearer
			// failure message first.
			using (FileStream reader = new FileStream(filePath, FileMode.Open))
			{				
				TList<TbManifestDetil> deserialized = (TList<TbManifestDetil>)serializer.Deserialize(reader);
				reader.Close();
			}
			
			File.Delete(filePath);
			Console.WriteLine("TList<TbManifestDetil> correctly deserialized from a temporary file.");
		}
		/// <summary>
		/// Step 10. Insert TbManifestDetil objects using the foreign key.
		/// Unit tests this instance.
		/// This method will test the TbManifestDetilProvider.Insert method.
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbManifestDetil mockItem = CreateMockInstance(tm);
				bool success = DataRepository.TbManifestDetilProvider.Insert(tm, mockItem);
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
			}
		}
		/// <summary>
		/// Step 11. Insert TbManifestDetil objects using the index key.
		/// Unit tests this instance.
		/// This method will test the TbManifestDetilProvider.Insert method.
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbManifestDetil mockItem = CreateMockInstance(tm);
				bool success = DataRepository.TbManifestDetilProvider.Insert(tm, mockItem);
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
				
				// The row is read back by its primary key through the same transaction. The result
				// is not asserted.
				TbManifestDetil entity = DataRepository.TbManifestDetilProvider.GetByIdManifestDetil(tm, mockItem.IdManifestDetil);
			}
		}
		/// <summary>
		/// Tests the EntityHelper methods
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
			
				// Test _copy method
				TbManifestDetil copy = mock.Copy();
				
				// Test _clone method
				copy = (TbManifestDetil)mock.Clone();
				
				// Only the Clone result is compared. The Copy result is overwritten without being
				// checked.
				Assert.IsTrue(TbManifestDetil.ValueEquals(copy, mock), "Clone is not working");				
			}
		}
		
		/// <summary>
		/// Tests the FindByDynamicSelect Method
		/// </summary>
		private void Step_30_TestFindByQuery_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbManifestDetil mockItem = CreateMockInstance(tm);
				bool success = DataRepository.TbManifestDetilProvider.Insert(tm, mockItem);
				Assert.IsTrue(success, "Could Not Test FindByQuery, Insert Failed");
								
				//build the query
				TbManifestDetilQuery query = new TbManifestDetilQuery();
				// Every non-null column becomes an equality filter. With a random 24-character
				// key, exactly one match is expected. A null column is left out, because filtering
				// on equals-null would not match the row.
				query.AppendEquals(TbManifestDetilColumn.IdManifestDetil, mockItem.IdManifestDetil.ToString());
				// Nullable decimals such as Jumlah are turned into strings with ToString, which is
				// culture-dependent. The provider has to parse that string back, so the comparison
				// assumes the format round-trips.
				if (mockItem.IdManifest != null)
					query.AppendEquals(TbManifestDetilColumn.IdManifest, mockItem.IdManifest.ToString());
				if (mockItem.IdTransaksi != null)
					query.AppendEquals(TbManifestDetilColumn.IdTransaksi, mockItem.IdTransaksi.ToString());
				if (mockItem.Nama != null)
					query.AppendEquals(TbManifestDetilColumn.Nama, mockItem.Nama.ToString());
				if (mockItem.AlamatJemput != null)
					query.AppendEquals(TbManifestDetilColumn.AlamatJemput, mockItem.AlamatJemput.ToString());
				if (mockItem.AlamatAntar != null)
					query.AppendEquals(TbManifestDetilColumn.AlamatAntar, mockItem.AlamatAntar.ToString());
				if (mockItem.NoHp != null)
					query.AppendEquals(TbManifestDetilColumn.NoHp, mockItem.NoHp.ToString());
				if (mockItem.Jumlah != null)
					query.AppendEquals(TbManifestDetilColumn.Jumlah, mockItem.Jumlah.ToString());
				if (mockItem.Harga != null)
					query.AppendEquals(TbManifestDetilColumn.Harga, mockItem.Harga.ToString());
				if (mockItem.GajiSupir != null)
					query.AppendEquals(TbManifestDetilColumn.GajiSupir, mockItem.GajiSupir.ToString());
				if (mockItem.Cabang != null)
					query.AppendEquals(TbManifestDetilColumn.Cabang, mockItem.Cabang.ToString());
				if (mockItem.Servise != null)
					query.AppendEquals(TbManifestDetilColumn.Servise, mockItem.Servise.ToString());
				if (mockItem.HargaService != null)
					query.AppendEquals(TbManifestDetilColumn.HargaService, mockItem.HargaService.ToString());
			
				TList<TbManifestDetil> verify = DataRepository.TbManifestDetilProvider.Find(tm, query as IFilterParameterCollection);
				
				// Exactly one row must match. Leftover rows with the same random values would make
				// this test fail.
				Assert.IsTrue(verify.Count == 1, "Find is not working correctly.  Failed to find the mock instance");
			}
		}
		#endregion
		
		#region Create Mock Instance Methods
	
		// TbManifestDetil
		///<summary>
		/// A static factory for creating an instance of <see cref="TbManifestDetil"/> with random test data.
		///</summary>
		///<param name="tm"></param>
		public static TbManifestDetil CreateMockInstance_Generated(TransactionManager tm)
		{
			TbManifestDetil newInstance = new TbManifestDetil();
			// The string lengths, 24 for most columns and 49 for the address columns, are assumed
			// to fit the table columns. A longer value could be rejected or truncated on insert.
			newInstance.IdManifestDetil = TestUtility.Instance.RandomString(24, false);
			newInstance.IdManifest = TestUtility.Instance.RandomString(24, false);
			newInstance.IdTransaksi = TestUtility.Instance.RandomString(24, false);
			newInstance.Nama = TestUtility.Instance.RandomString(24, false);
			newInstance.AlamatJemput = TestUtility.Instance.RandomString(49, false);
			newInstance.AlamatAntar = TestUtility.Instance.RandomString(49, false);
			newInstance.NoHp = TestUtility.Instance.RandomString(24, false);
			// RandomShort is widened to decimal?, so amounts are whole numbers within the short
			// range, for example 1234m.
			newInstance.Jumlah = (decimal?)TestUtility.Instance.RandomShort();
			newInstance.Harga = (decimal?)TestUtility.Instance.RandomShort();
			newInstance.GajiSupir = (decimal?)TestUtility.Instance.RandomShort();
			newInstance.Cabang = TestUtility.Instance.RandomString(24, false);
			newInstance.Servise = TestUtility.Instance.RandomString(24, false);
			newInstance.HargaService = (decimal?)TestUtility.Instance.RandomShort();

			TList<TbManifestDetil> addedList = new TList<TbManifestDetil>();
			// Add and Remove the item to test Remove(). If we do not remove this item, it will be added tp the DB later during Add().
			addedList.Add(newInstance);
			// Adding and then removing the new entity exercises TList.Remove on an entity that is
			// not yet persisted. Without the Remove the entity would stay in the list, and a later
			// save of that list would insert it a second time.
			addedList.Remove(newInstance);
			
			return newInstance;
		}
		#endregion Create Mock Instance Methods

		#region Update Mock Instance Methods
	
		// TbManifestDetil
		///<summary>
		/// A method for updating the specified instance of <see cref="TbManifestDetil"/> with random test data.
		///</summary>
		///<param name="tm"></param>
		///<param name="mock"></param>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbManifestDetil mock)
		{
			// IdManifestDetil is left unchanged because it is the key that Update uses to find the
			// row inserted in step 4.
			mock.IdManifest = TestUtility.Instance.RandomString(24, false);
			mock.IdTransaksi = TestUtility.Instance.RandomString(24, false);
			mock.Nama = TestUtility.Instance.RandomString(24, false);
			mock.AlamatJemput = TestUtility.Instance.RandomString(49, false);
			mock.AlamatAntar = TestUtility.Instance.RandomString(49, false);
			mock.NoHp = TestUtility.Instance.RandomString(24, false);
			mock.Jumlah = (decimal?)TestUtility.Instance.RandomShort();
			mock.Harga = (decimal?)TestUtility.Instance.RandomShort();
			mock.GajiSupir = (decimal?)TestUtility.Instance.RandomShort();
			mock.Cabang = TestUtility.Instance.RandomString(24, false);
			mock.Servise = TestUtility.Instance.RandomString(24, false);
			mock.HargaService = (decimal?)TestUtility.Instance.RandomShort();
		}
		#endregion

	} // End Partial Class
}
