#region using directives
using System;
using System.IO;
using System.Data;
using System.Collections.Generic;
using System.Xml.Serialization;

using NUnit.Framework;

using TelbeVex.Entities;
using TelbeVex.Data;
using TelbeVex.Data.Bases;
#endregion

namespace TelbeVex.UnitTests
{
	/// <summary>
	///	Test fixture for TbKasDitangan.
	///	Nunit test cases for testing CRUD and custom mathodes.
	/// </summary>
	[TestFixture]
	public class TbKasDitanganTest
	{
		#region Variable Declarations
		
		// mock object for master/parent table
		protected TbKasDitangan mock;
		
		// mock object collection for master/parent table
		protected TList<TbKasDitangan> mockCollection;
				
		#endregion Variable Declarations
		
		#region Setup
		protected static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
		
			// When the provider has no transaction support, tm stays null. C# allows a using block
			// over a null reference, so the tests still run and pass null to every provider call.
			if ( DataRepository.Provider.IsTransactionSupported )
			{
				tm = DataRepository.Provider.CreateTransaction();
				
				// NOTE: This method is never called in the generated code because the IsolationLevel
				// can not be specified in the .netTiers datasources.config file. But the
				// reason it is called here is so you can specify the IsolationLevel that is best
				// for your unit testing needs
				tm.BeginTransaction(IsolationLevel.ReadCommitted);
			}

			return tm;
		}
       
		/// <summary>
		/// Initialize all test scripts.
		/// </summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbKasDitangan Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}
		
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

		/// <summary>
		/// Runs once before all tests of the fixture.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			// Prints a header naming the active provider once, before any test in the fixture
			// runs.
			Init_Generated();
		}

		/// <summary>
		/// Runs once after all tests of the fixture.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}
		#endregion Setup
		
		#region Provider Methods
		
		/// <summary>
		///	Tests Insert functionality
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				mock = CreateMockInstance(tm);
				// Insert may fill fields back into mock, which Console.WriteLine then shows.
				Assert.IsTrue(DataRepository.TbKasDitanganProvider.Insert(tm, mock), "Insert failed");
				Console.WriteLine("DataRepository.TbKasDitanganProvider.Insert(mock):");
				Console.WriteLine(mock);
				
				
			}//end using
		}

		/// <summary>
		///	Tests SelectAll and GetPaged methods
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				int totalCount = -1;
				// Null filter and empty sort, starting at row 0 with a page size of 10. The count
				// is preset to -1 so the assertion proves a count of zero or more came back.
				mockCollection = DataRepository.TbKasDitanganProvider.Find(tm, null, "", 0, 10, out totalCount);
				Assert.IsTrue(totalCount >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbKasDitanganProvider.Find():");
				Console.WriteLine(mockCollection);
				
				// Reset so that the second check depends only on GetPaged.
				totalCount = -1;
				mockCollection = DataRepository.TbKasDitanganProvider.GetPaged(tm, 0, 10, out totalCount);
				Assert.IsTrue(totalCount >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + totalCount);  
			}//end using
		}

		/// <summary>
		///	Tests deep-loading.
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				int count = -1;
				mock = CreateMockInstance(tm);
				mockCollection = DataRepository.TbKasDitanganProvider.GetPaged(tm, 0, 10, out count);

				// add an event-handler for custom deep loading behaviour
				DataRepository.TbKasDitanganProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
				{
					// Cancels deep loading once the session holds more than 3 entries, which
					// bounds how far related records are followed.
					if ( e.DeepSession.Count > 3 )
					{
						e.Cancel = true;
					}
				};
			
				// An empty table gives no record to deep-load, and the step then asserts nothing.
				if ( mockCollection.Count > 0 )
				{
					// try the batch version
					DataRepository.TbKasDitanganProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbKasDitangan instance correctly deep loaded at 1 level.");
					// this is for future tests
					mockCollection.Add(mock);
				}

			}//end using
		}

		/// <summary>
		///	Tests Update functionality
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				// insert a mock first to update it
				// mock will be updated in the Insert method
				TbKasDitangan tmpMock = CreateMockInstance(tm);			
				Assert.IsTrue(DataRepository.TbKasDitanganProvider.Insert(tm, tmpMock), "Insert failed");
			
				// The instance must be inserted before it is changed, because the update only
				// works on a record that already exists.
				UpdateMockInstance(tm, tmpMock);
				Assert.IsTrue(DataRepository.TbKasDitanganProvider.Update(tm, tmpMock), "Update failed.");				
				Console.WriteLine("DataRepository.TbKasDitanganProvider.Update(mock):");
				Console.WriteLine(tmpMock);

			}//end using
		}

		/// <summary>
		///	Tests Delete functionality
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				// insert a mock first to delete it
				// mock will be updated in the Insert method
				mock = CreateMockInstance(tm);
				// The insert result is not asserted here. A failed insert shows up only as a
				// failed Delete.
				DataRepository.TbKasDitanganProvider.Insert(tm, mock);
				
				// delete the mock
				Assert.IsTrue(DataRepository.TbKasDitanganProvider.Delete(tm, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbKasDitanganProvider.Delete(mock):");
				Console.WriteLine(mock);
				
			}//end using
		}

		/// <summary>
		///	Tests entity xml serialization
		/// </summary>    
		private void Step_06_SerializeEntity_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				mock = CreateMockInstance(tm);           
				// Fixed file name in the temp folder. Step_07 reads this same path, so the two
				// names must stay identical.
				string filePath = Path.Combine(Path.GetTempPath(), "temp_TbKasDitangan.xml"); 
				EntityHelper.SerializeXml(mock, filePath);
				Assert.IsTrue(File.Exists(filePath), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
				                
			}//end using
		}

		/// <summary>
		///	Tests entity xml deserialization
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{ 
			// This step needs the file left by Step_06 and has no setup of its own. It only passes
			// when Step_06 ran first in the same session. The Step_NN names sort into that order.
			string filePath = Path.Combine(Path.GetTempPath(), "temp_TbKasDitangan.xml"); 
			Assert.IsTrue(File.Exists(filePath), "Serialized mock file not found to deserialize"); 
			using (StreamReader reader = File.OpenText(filePath))
			{
				// Passes if the XML parses into the entity. The result is not compared with the
				// mock.
				object deserialized = EntityHelper.DeserializeEntityXml<TbKasDitangan>(reader.ReadToEnd());  
				// Calling Close inside using is harmless; the stream is disposed again on exit.
				reader.Close();
			}            
			// The file is removed after it is read, so a later run of this step alone fails its
			// Exists check instead of reading a stale file.
			File.Delete(filePath); 
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		   
		/// <summary>
		///	Tests collection xml serialization
		/// </summary>    
		private void Step_08_SerializeCollection_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				string filePath = Path.Combine(Path.GetTempPath(), "temp_TbKasDitanganCollection.xml");
				mock = CreateMockInstance(tm);
				// This local hides the mockCollection field, so the field is left as it was.
				TList<TbKasDitangan> mockCollection = new TList<TbKasDitangan>();
				mockCollection.Add(mock);
            
				EntityHelper.SerializeXml(mockCollection, filePath);
				Assert.IsTrue(File.Exists(filePath), "Serialized mock collection not found");                 
				Console.WriteLine("TList<TbKasDitangan> correctly serialized to a temporary file.");
                
			}//end using
		}
        
		/// <summary>
		///	Tests collection xml deserialization
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			// Must match the path written by Step_08. Like Step_07, this step only passes after
			// that step has run.
			string filePath = Path.Combine(Path.GetTempPath(), "temp_TbKasDitanganCollection.xml");
			Assert.IsTrue(File.Exists(filePath), "Serialized mock file not found to deserialize");
			
			// create serializer
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbKasDitangan>));

			// open stream              
			using (FileStream fs = new FileStream(filePath, FileMode.Open))
			{
				// Deserializing without an exception is the whole check. The list itself is not
				// inspected.
				TList<TbKasDitangan> objList = (TList<TbKasDitangan>) serializer.Deserialize(fs);
				fs.Close();
			}
                
			// delete temp file
			File.Delete(filePath);
			Console.WriteLine("TList<TbKasDitangan> correctly deserialized from a temporary file.");
		}
	
		/// <summary>
		///	Tests Foreign Keys
		/// </summary>    
		private void Step_10_FK_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{	
				TbKasDitangan tmpMock = CreateMockInstance(tm);
				// Succeeds only if every foreign key value in the mock is accepted by the
				// database.
				bool Success = DataRepository.TbKasDitanganProvider.Insert(tm, tmpMock);
				Assert.IsTrue(Success, "Could Not Test FK, Insert Failed");
				
			}//end using
		}

		/// <summary>
		///	Tests unique indexes.
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				TbKasDitangan tmpMock = CreateMockInstance(tm);
				bool Success = DataRepository.TbKasDitanganProvider.Insert(tm, tmpMock);
				Assert.IsTrue(Success, "Could Not Test IX, Insert Failed");

				// The lookup by the unique column runs, but its result is not asserted.
				TbKasDitangan targetObject;

				// unique columns
				targetObject = DataRepository.TbKasDitanganProvider.GetByIdtransaksi(tm, tmpMock.Idtransaksi);
			}//end using
		}

		#endregion Provider Methods
		
		#region Test Methods
				
		/// <summary>
		///	Tests the EntityHelper functions
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				mock = CreateMockInstance(tm);           
				// Only the result of Clone is compared. The Copy result is overwritten on the next
				// line.
				TbKasDitangan clone = mock.Copy();
				clone = (TbKasDitangan) mock.Clone();
				Assert.IsTrue(TelbeVex.Entities.TbKasDitanganBase.ValueEquals(clone, mock), "Clone is not working");
			}
		}

		/// <summary>
		///	Tests the Find method using a query
		/// </summary>
		private void Step_30_TestFindByQuery_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				TbKasDitangan tmpMock = CreateMockInstance(tm);
				bool Success = DataRepository.TbKasDitanganProvider.Insert(tm, tmpMock);
				Assert.IsTrue(Success, "Could Not Test FindByQuery, Insert Failed");

				TbKasDitanganQuery query = new TbKasDitanganQuery();
				// Idtransaksi is the unique column (see GetByIdtransaksi in Step_11). Filtering on
				// it together with every non-null field of the freshly inserted mock is what makes
				// exactly one result the expected count.
				query.AppendEquals(TbKasDitanganColumn.Idtransaksi, tmpMock.Idtransaksi.ToString());
				
				// Each filter is added only when the field has a value, so a mock with nulls is
				// still matched on the remaining fields.
				if (tmpMock.Tanggal.HasValue)
					query.AppendEquals(TbKasDitanganColumn.Tanggal, tmpMock.Tanggal.ToString());
					
				if (tmpMock.Debet.HasValue)
					query.AppendEquals(TbKasDitanganColumn.Debet, tmpMock.Debet.ToString());
					
				if (tmpMock.Kredit.HasValue)
					query.AppendEquals(TbKasDitanganColumn.Kredit, tmpMock.Kredit.ToString());
					
				if (tmpMock.Keterangan != null)
					query.AppendEquals(TbKasDitanganColumn.Keterangan, tmpMock.Keterangan.ToString());
					
				if (tmpMock.Penerima != null)
					query.AppendEquals(TbKasDitanganColumn.Penerima, tmpMock.Penerima.ToString());
					
				if (tmpMock.NamaUser != null)
					query.AppendEquals(TbKasDitanganColumn.NamaUser, tmpMock.NamaUser.ToString());
				

				TList<TbKasDitangan> results = DataRepository.TbKasDitanganProvider.Find(tm, query as IFilterParameterCollection);
				Assert.IsTrue(results.Count == 1, "Find is not working correctly.  Failed to find the mock instance");
			}     
		}
		#endregion test methods
		
		#region Mock Factories
		/// <summary>
		///	Creates a new mock TbKasDitangan instance.
		///	Use this version for pre-delete test and insert tests.
		///	NOTE: Do not call update() method.
		/// </summary>
		/// <returns></returns>
		public static TelbeVex.Entities.TbKasDitangan CreateMockInstance_Generated(TransactionManager tm)
		{
			TelbeVex.Entities.TbKasDitangan newInstance = new TelbeVex.Entities.TbKasDitangan();
					
			// Initialize Idtransaksi using RandomUtil
			newInstance.Idtransaksi = TestUtility.Instance.RandomString(24, false);

			// Initialize Tanggal using RandomUtil
			newInstance.Tanggal = TestUtility.Instance.RandomDateTime();

			// Initialize Debet using RandomUtil
			newInstance.Debet = TestUtility.Instance.RandomShort();

			// Initialize Kredit using RandomUtil
			newInstance.Kredit = TestUtility.Instance.RandomShort();

			// Initialize Keterangan using RandomUtil
			newInstance.Keterangan = TestUtility.Instance.RandomString(99, false);

			// Initialize Penerima using RandomUtil
			newInstance.Penerima = TestUtility.Instance.RandomString(24, false);

			// Initialize NamaUser using RandomUtil
			newInstance.NamaUser = TestUtility.Instance.RandomString(24, false);
			
			// setup collection
			TList<TelbeVex.Entities.TbKasDitangan> collection = new TList<TelbeVex.Entities.TbKasDitangan>();
			// Adding and then removing leaves the collection empty. The instance is returned
			// without being held by any collection.
			collection.Add(newInstance);
			collection.Remove(newInstance);
							
			return newInstance;
		}
  
		/// <summary>
		///	Updates value in the specified TbKasDitangan instance.
		///	NOTE: Do not call insert method.
		/// </summary>
		/// <returns></returns>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TelbeVex.Entities.TbKasDitangan mock)
		{
			//Initialize Tanggal using RandomUtil
			mock.Tanggal = TestUtility.Instance.RandomDateTime();
					
			//Initialize Debet using RandomUtil
			mock.Debet = TestUtility.Instance.RandomShort();
					
			//Initialize Kredit using RandomUtil
			mock.Kredit = TestUtility.Instance.RandomShort();
					
			//Initialize Keterangan using RandomUtil
			mock.Keterangan = TestUtility.Instance.RandomString(99, false);
					
			//Initialize Penerima using RandomUtil
			mock.Penerima = TestUtility.Instance.RandomString(24, false);
					
			//Initialize NamaUser using RandomUtil
			mock.NamaUser = TestUtility.Instance.RandomString(24, false);
								
								
		}
  
		#endregion Mock Factories

		#region Tests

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

		/// <summary>
		///	Creates a new mock TbKasDitangan instance.
		///	Use this version for pre-delete test and insert tests.
		///	NOTE: Do not call update() method.
		/// </summary>
		/// <returns></returns>
		public static TelbeVex.Entities.TbKasDitangan CreateMockInstance(TransactionManager tm)
		{
			TelbeVex.Entities.TbKasDitangan entity = CreateMockInstance_Generated(tm);
			// Runs after the generated values, so anything set in SetSpecialTestData overrides the
			// random data. The same hook runs after updates.
			SetSpecialTestData(entity);
			return entity;
		}
  
		/// <summary>
		///	Updates value in the specified TbKasDitangan instance.
		///	NOTE: Do not call insert method.
		/// </summary>
		/// <returns></returns>
		public static void UpdateMockInstance(TransactionManager tm, TelbeVex.Entities.TbKasDitangan mock)
		{
			UpdateMockInstance_Generated(tm, mock);
			SetSpecialTestData(mock);
		}

		/// <summary>
		/// Empty as shown, so mocks carry only the random values from the generated factories.
		/// </summary>
		private static void SetSpecialTestData(TelbeVex.Entities.TbKasDitangan mock)
		{
			// NOTE: Provide value for all implicit defaults and Nullable db columns without defaults!
			// Column default values are not currently parsed and may contain invalid default values
			// This includes all primary key values, foreign key values, and unique index values
		}
	} // end of class
} // end of namespace
