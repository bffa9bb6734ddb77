using System;
using System.Collections.Generic;
using NUnit.Framework;
using System.Configuration.Provider;
using System.Data;
using System.IO;
using System.Xml.Serialization;
using TelbeVex.Data;
using TelbeVex.Data.Bases;
using TelbeVex.Entities;

namespace TelbeVex.UnitTests
{
	/// <summary>
	/// Summary description for TbPengambilanGaji Test
	/// </summary>
	[TestFixture]
	public class TbPengambilanGajiTest
	{
		/// <summary>
		/// Mock instance to be used in test methods
		/// </summary>
		protected TbPengambilanGaji mock;
		
		/// <summary>
		/// Mock collection to be used in test methods
		/// </summary>
		protected TList<TbPengambilanGaji> mockCollection;
	

		/// <summary>
		/// Default Constructor
		/// </summary>
		public TbPengambilanGajiTest()
		{
		}
		
		#region Init and Dispose
	
		/// <summary>
		/// Called on Test Fixture Setup
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}

		/// <summary>
		/// Called on Test Fixture TearDown
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}

		#endregion Init and Dispose

		#region Test Entity
		/// <summary>
		/// Tests Insert in Data Repository
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
	
		/// <summary>
		/// Tests SelectAll and Paging Methods in Data Repository
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		/// <summary>
		/// Tests DeepLoad Method in Data Repository
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}
		
		/// <summary>
		/// Tests Update Method in Data Repository
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		
		/// <summary>
		/// Tests Delete Method in Data Repository
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}

		/// <summary>
		/// Tests serializing an instance of the entity to a temporary file
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		/// Tests Deserializing from a file back to the entity 
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}

		/// <summary>
		/// Tests serializing an instance of the entity's collection to a temporary file
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		/// <summary>
		/// Tests Deserializing from a file back to the entity's collection
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}

		/// <summary>
		/// Tests Fk methods
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

		/// <summary>
		/// Tests Index methods
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}
		
		/// <summary>
		/// Tests TestEntityHelper for CompareMethods
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}

		/// <summary>
		/// Tests the FindByQuery method for filtering query columns
		/// </summary>
		[Test]
		public void Step_30_TestFindByQuery()
		{
			Step_30_TestFindByQuery_Generated();
		}

		/// <summary>
		/// Creates a new instance of <see cref="TbPengambilanGaji"/> to be used by the unit tests
		/// </summary>
		public static TbPengambilanGaji CreateMockInstance(TransactionManager tm)
		{
			TbPengambilanGaji instance = CreateMockInstance_Generated(tm);
						
			// Runs after the random values are set, so it can override them with values that
			// constraints require.
			SetSpecialTestData(instance);
			
			return instance;
		}

		/// <summary>
		/// Updates a <see cref="TbPengambilanGaji"/> instance to be used by the unit tests
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TbPengambilanGaji mock)
		{
			UpdateMockInstance_Generated(tm, mock);
			
			// Applied after the update as well, or the random update values would replace the
			// special data.
			SetSpecialTestData(mock);
		}
		
		/// <summary>
		/// Update hook for adding special test data which cannot be randomly generated
		/// </summary>		
		private static void SetSpecialTestData(TbPengambilanGaji mock)
		{
			// Place special test logic here to ensure newly created mock will pass
			// any preconditions such as FK constraints if applicable
		}

		/// <summary>
		/// Helper method for creating a new NetTiersProvider transaction
		/// </summary>
		protected static TransactionManager CreateTransaction()
		{
			// Stays null when the provider has no transaction support; a using block accepts a
			// null manager, and every provider call in the tests then receives null for the
			// transaction.
			TransactionManager tx = null;
			
			// If the default provider is Nested, then create new nested transaction
			if (((NetTiersProviderBase) DataRepository.Provider).IsTransactionSupported)
			{
				tx = ((NetTiersProviderBase) DataRepository.Provider).CreateTransaction();
				// Begun here, so every caller that receives a manager gets one that is already
				// open.
				tx.BeginTransaction(IsolationLevel.ReadCommitted);
			}
			
			return tx;
		}
		
		#endregion
		
		#region Generated Unit Tests
		
		/// <summary>
		/// Called on Test Fixture Setup
		/// </summary>		
		/// <remarks>
		/// This method is static, since Fixture Setup Runs before and after any tests in this class
		/// </remarks>		
		public static void Init_Generated()
		{
			// testing started
			Console.WriteLine(new string('-', 75));
			// Shows which data provider these tests ran against.
			Console.WriteLine("-- Testing the TbPengambilanGaji Entity with the {0} --", DataRepository.Provider.Name );
			Console.WriteLine(new string('-', 75));
		}

		/// <summary>
		/// Called on Test Fixture TearDown
		/// </summary>		
		/// <remarks>
		/// This method is static, since Fixture Setup Runs before and after any tests in this class
		/// </remarks>
		public static void CleanUp_Generated()
		{
			// testing completed
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

		/// <summary>
		/// Tests Insert in Data Repository
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			using (TransactionManager tx = CreateTransaction())
			{
				// create a new TbPengambilanGaji instance
				this.mock = CreateMockInstance(tx); // transaction saved
													
				// do insert
				Assert.IsTrue(DataRepository.TbPengambilanGajiProvider.Insert(tx, this.mock), "Insert failed");
				Console.WriteLine("DataRepository.TbPengambilanGajiProvider.Insert(mock):");
				Console.WriteLine(this.mock);			
			}
		}
	
		/// <summary>
		/// Tests SelectAll and Paging Methods in Data Repository
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tx = CreateTransaction())
			{		
				// -1 marks the count as not yet set; the check accepts 0, so an empty table still
				// passes. Start 0 and length 10 ask for the first page of at most ten rows.
				int _totalRows = -1;
				
				// Test Find(); We are selecting from first row, to max page size.
				mockCollection = DataRepository.TbPengambilanGajiProvider.Find(tx, null, "", 0, 10, out _totalRows);				
				Assert.IsTrue((_totalRows >= 0) && (mockCollection != null), "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbPengambilanGajiProvider.Find():");
				Console.WriteLine(mockCollection);

				// Reset so the next check reflects the count from GetPaged and not the one left by
				// Find.
				_totalRows = -1;
				
				// Test GetPaged; We are selecting from first row, to max page size.			
				mockCollection = DataRepository.TbPengambilanGajiProvider.GetPaged(tx, 0, 10, out _totalRows);
				Assert.IsTrue((_totalRows >= 0) && (mockCollection != null), "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + _totalRows);
			}
		}
		
		/// <summary>
		/// Tests DeepLoad Method in Data Repository
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager _tx = CreateTransaction())
			{
				int _totalRows = -1;
												
				// create a new TbPengambilanGaji instance				
				this.mock = CreateMockInstance(_tx);
				
				// Test GetPaged; We are selecting from first row, to max page size.
				mockCollection = DataRepository.TbPengambilanGajiProvider.GetPaged(_tx, 0, 10, out _totalRows);
				
				// Perform Test with the entire List
				// 3 levels should pass.
				DataRepository.TbPengambilanGajiProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
				{
					// DeepSession.Count grows with each nested level; cancelling above 3 stops the
					// load from going deeper than three levels.
					if (e.DeepSession.Count > 3) e.Cancel = true;
				};
				
				// Check if TList instance is populated
				if (mockCollection.Count > 0)
				{
					// Only the first row is deep loaded; the Count check matters because an empty
					// table has no element 0.
					DataRepository.TbPengambilanGajiProvider.DeepLoad(_tx, mockCollection[0]);
					Console.WriteLine("TbPengambilanGaji instance correctly deep loaded at 1 level.");
					// The mock is added to the list in memory only; it was not inserted in this
					// step.
					mockCollection.Add(mock);
				}
			}
		}

		/// <summary>
		/// Tests Update Method in Data Repository
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tx = CreateTransaction())
			{
				// create a new TbPengambilanGaji instance
				TbPengambilanGaji tempmock = CreateMockInstance(tx); // transaction saved
				
				// do insert
				Assert.IsTrue(DataRepository.TbPengambilanGajiProvider.Insert(tx, tempmock), "Insert failed");				
				
				// now update instance and then update in db
				UpdateMockInstance(tx, tempmock);
				// Update needs the row inserted above to exist; the unique id is unchanged by
				// UpdateMockInstance, so the same row is updated.
				Assert.IsTrue(DataRepository.TbPengambilanGajiProvider.Update(tx, tempmock), "Update failed.");
				
				Console.WriteLine("DataRepository.TbPengambilanGajiProvider.Update(mock):");
				Console.WriteLine(tempmock);
			}
		}
		
		/// <summary>
		/// Tests Delete Method in Data Repository
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tx = CreateTransaction())
			{
				// Create a new mock entity for delete
				mock = CreateMockInstance(tx);
				
				// do insert
				DataRepository.TbPengambilanGajiProvider.Insert(tx, mock);
				
				// delete the entity just created
				Assert.IsTrue(DataRepository.TbPengambilanGajiProvider.Delete(tx, mock), "Delete failed.");				
				
				Console.WriteLine("DataRepository.TbPengambilanGajiProvider.Delete(mock):");
				Console.WriteLine(this.mock);
			}
		}
		
		/// <summary>
		/// Tests serialization of an entity
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tx = CreateTransaction())
			{
				// create an instance of an entity
				mock = CreateMockInstance(tx);
				
				// store in temporary file path
				string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbPengambilanGaji.xml");

				// serialize the entity to a file path
				EntityHelper.SerializeXml(mock, path);
				
				// assert that the specified file exists
				Assert.IsTrue(File.Exists(path), "Serialized mock not found");
				
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// Tests deserializing from a file back to the entity
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			// temporary stored file path from past test
			string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbPengambilanGaji.xml");
			
			// assert that the specified file path exists from past test run
			Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");
						
			// This step works only after Step_06 has left temp_TbPengambilanGaji.xml in the temp
			// folder, and the file is deleted below, so running this step a second time fails the
			// existence check.
			TbPengambilanGaji deserializedInstance;

			// load the xml data from file
			using(StreamReader reader = File.OpenText(path))
			{
				// Deserialize into the TbPengambilanGaji interface object
				deserializedInstance = 
					EntityHelper.DeserializeEntityXml<TbPengambilanGaji>(reader.ReadToEnd());
				
				// close the loaded file
				reader.Close();
			}
			
			// clean up generated file
			File.Delete(path);
			
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		/// <summary>
		/// Tests serialization of an entity's collection
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tx = CreateTransaction())
			{
				// store in temporary file path
				string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbPengambilanGajiCollection.xml");

				// create an instance of the collection with a single item
				mock = CreateMockInstance(tx);
				// Holds a single item, so the file written holds a one-element list.
				TList<TbPengambilanGaji> entityCollection = new TList<TbPengambilanGaji>();
				entityCollection.Add(mock);

				// serialize the collection to a file path
				EntityHelper.SerializeXml<TbPengambilanGaji>(entityCollection, path);
				
				// assert that the specified file path exists
				Assert.IsTrue(File.Exists(path), "Serialized mock collection not found");
				
				Console.WriteLine("TList<TbPengambilanGaji> correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// Tests deserializing from a file back to the entity's collection 
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			// temporary stored file path from past test
			string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbPengambilanGajiCollection.xml");
			
			// assert that the specified file path exists from past test run
			Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");
									
			// The file must hold a TList<TbPengambilanGaji> as written by Step_08; as with
			// Step_07, the file is deleted afterwards, so this step cannot be repeated on its own.
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbPengambilanGaji>));
			
			using(FileStream fs = new FileStream(path, FileMode.Open))
			{
				TList<TbPengambilanGaji> deserializedEntityCollection = 
					((TList<TbPengambilanGaji>) serializer.Deserialize(fs));
					
				fs.Close();
			}
			
			// clean up generated file
			File.Delete(path);
			
			Console.WriteLine("TList<TbPengambilanGaji> correctly deserialized from a temporary file.");
		}	

		private void Step_10_FK_Generated()
		{
			using (TransactionManager tx = CreateTransaction())
			{
				TbPengambilanGaji _mock = CreateMockInstance(tx);
				
				// Could not Test FK, must call Insert Method
				bool _isInsertOk = DataRepository.TbPengambilanGajiProvider.Insert(tx, _mock);
				// The insert is the whole FK check: if a foreign key constraint rejects the random
				// values, it fails here.
				Assert.IsTrue(_isInsertOk, "Could Not Test FK, Insert Failed");
			}
		}
		
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tx = CreateTransaction())
			{
				TbPengambilanGaji _mock = CreateMockInstance(tx);

				bool _isInsertOk = DataRepository.TbPengambilanGajiProvider.Insert(tx, _mock);
				Assert.IsTrue(_isInsertOk, "Could Not Test IX, Insert Failed");

				// Reads the row back through the unique IdPembayaranGaji index inside the same
				// transaction that inserted it.
				TbPengambilanGaji _byIdPembayaranGajiGetBy	= DataRepository.TbPengambilanGajiProvider.GetByIdPembayaranGaji(tx, _mock.IdPembayaranGaji);
			}
		}

		/// <summary>
		/// Tests TestEntityHelper for CompareMethods
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tx = CreateTransaction())
			{
				// Create Entity Instance				
				mock = CreateMockInstance(tx);
				
				// Test Clone for Value Types
				TbPengambilanGaji cloned = mock.Copy() as TbPengambilanGaji;
				
				// Test Method TestEntityEquals
				cloned = (TbPengambilanGaji)mock.Clone();
				Assert.IsTrue(TbPengambilanGaji.ValueEquals(cloned, mock), "Clone is not working");
			}		
		}
		
		/// <summary>
		/// Tests the FindByQuery method for filtering query columns
		/// </summary>
		private void Step_30_TestFindByQuery_Generated()
		{
			using (TransactionManager tx = CreateTransaction())
			{	
				// Insert an entity that has edge values (single quotes, etc)			
				TbPengambilanGaji _mock = CreateMockInstance(tx);

				bool _isInsertOk = DataRepository.TbPengambilanGajiProvider.Insert(tx, _mock);
				Assert.IsTrue(_isInsertOk, "Could Not Test FindByQuery, Insert Failed");

				// Find strongly typed instance
				TbPengambilanGajiQuery _filters = new TbPengambilanGajiQuery();
				
				// IdPembayaranGaji is not null and unique, so this filter alone should select only
				// the row inserted above; the other columns narrow it further.
				_filters.AppendEquals(TbPengambilanGajiColumn.IdPembayaranGaji, _mock.IdPembayaranGaji.ToString());

				// The nullable columns are filtered only when the mock holds a value for them.
				if (_mock.Tanggal.HasValue) 
				_filters.AppendEquals(TbPengambilanGajiColumn.Tanggal, _mock.Tanggal.ToString());

				if (_mock.IdSopir != null) 
				_filters.AppendEquals(TbPengambilanGajiColumn.IdSopir, _mock.IdSopir.ToString());

				if (_mock.NamaUser != null) 
				_filters.AppendEquals(TbPengambilanGajiColumn.NamaUser, _mock.NamaUser.ToString());

				if (_mock.TotalGaji.HasValue) 
				_filters.AppendEquals(TbPengambilanGajiColumn.TotalGaji, _mock.TotalGaji.ToString());


				TList<TbPengambilanGaji> _foundByStringBuilderGetAll = DataRepository.TbPengambilanGajiProvider.Find(tx, _filters);

				// Exactly one match is expected because the unique id can appear in only one row.
				Assert.IsTrue(_foundByStringBuilderGetAll.Count == 1, "Find is not working correctly.  Failed to find the mock instance");
			}
		}

		/// <summary>
		/// Generated Method - Creates a new instance of <see cref="TbPengambilanGaji"/> to be used by the unit tests
		/// </summary>
		public static TbPengambilanGaji CreateMockInstance_Generated(TransactionManager tm)
		{
			TbPengambilanGaji instance = new TbPengambilanGaji();
			
			// The length of 24 matches the nvarchar size of 24 on the column.
			instance.IdPembayaranGaji = TestUtility.Instance.RandomString(24, false);  // IdPembayaranGaji - nvarchar - size: 24 - not null, unique
			instance.Tanggal = TestUtility.Instance.RandomDateTime();  // Tanggal - datetime - size: 8 - null
			instance.IdSopir = TestUtility.Instance.RandomString(24, false);  // IdSopir - nvarchar - size: 24 - null
			instance.NamaUser = TestUtility.Instance.RandomString(24, false);  // NamaUser - nvarchar - size: 24 - null
			// A short value goes into a float column of precision 53; every Int16 from -32768 to
			// 32767 is held exactly, so the value matches when filtered on later.
			instance.TotalGaji = TestUtility.Instance.RandomShort();  // TotalGaji - float - Precision: 53 - null

			// Deep load collection if applicable - if collection is one to many or many to many
			TList<TbPengambilanGaji> entityList = new TList<TbPengambilanGaji>();
			// Adding and then removing leaves entityList empty, so the returned instance belongs
			// to no collection.
			entityList.Add(instance);
			entityList.Remove(instance);

			return instance;
		}

		/// <summary>
		/// Generated Method - Updates a <see cref="TbPengambilanGaji"/> instance to be used by the unit tests
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbPengambilanGaji mock)
		{
			// IdPembayaranGaji is not reassigned, so an inserted mock keeps its unique id through
			// an update.
			mock.Tanggal = TestUtility.Instance.RandomDateTime();  // Tanggal - datetime - size: 8 - null
			mock.IdSopir = TestUtility.Instance.RandomString(24, false);  // IdSopir - nvarchar - size: 24 - null
			mock.NamaUser = TestUtility.Instance.RandomString(24, false);  // NamaUser - nvarchar - size: 24 - null
			mock.TotalGaji = TestUtility.Instance.RandomShort();  // TotalGaji - float - Precision: 53 - null
		}

		#endregion
	}
}
