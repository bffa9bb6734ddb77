using System;

using System.IO;
using System.Xml.Serialization;

using System.Data;
using TelbeVex.Data;
using TelbeVex.Entities;

using System.Collections.Generic;
using NUnit.Framework;

namespace TelbeVex.UnitTests
{	
	/// <summary>
	/// This class is used to test CRUD methods in the TbUangSakuProvider against all 
	/// columns in the TbUangSaku table using a unique mock entity instance.
	/// </summary>
	[TestFixture]
	public class TbUangSakuTest
	{
		/// <summary>
		/// This is an entity instance to be reused for mock unit tests.
		/// </summary>
		protected TbUangSaku mock;
		
		/// <summary>
		/// This is a collection entity instance to be reused for mock unit tests.
		/// </summary>
		protected TList<TbUangSaku> mockCollection;
				
		/// <summary>
		/// A deep loading event handler for the TbUangSaku provider.
		/// </summary>
		private static Data.Bases.EntityProviderBaseCore<TbUangSaku, TbUangSakuKey>.DeepLoadingEventHandler deepLoadingHandler;
				
		/// <summary>
		/// Create a partial mock
		/// </summary>
		/// <param name="tm">the transaction manager</param>
		/// <returns>a newly generated partial mock TbUangSaku with key property values available</returns>
		public static TbUangSaku CreateMockInstance(TransactionManager tm)
		{
			// SetSpecialTestData runs after the generated values are set, so any tweak made there
			// overrides the random values.
			TbUangSaku newInstance = CreateMockInstance_Generated(tm);
			SetSpecialTestData(newInstance);
			return newInstance;
		}
		
		/// <summary>
		/// Update a mock instance with new random property values
		/// </summary>
		/// <param name="tm">the transaction manager</param>
		/// <param name="mock">a mock instance</param>
		public static void UpdateMockInstance(TransactionManager tm, TbUangSaku mock)
		{
			// The order matches CreateMockInstance, so special tweaks survive each update.
			UpdateMockInstance_Generated(tm, mock);
			SetSpecialTestData(mock);
		}

		/// <summary>
		/// Stores any additional non-standard tweeks to the mock 
		/// </summary>
		/// <param name="mock">the mock instance</param>
		private static void SetSpecialTestData(TbUangSaku mock)
		{
		
		}

		/// <summary>
		/// Creates a new mock instance filled with random property values
		/// </summary>
		/// <param name="tm">the transaction manager</param>
		/// <returns>a newly generated mock TbUangSaku</returns>
		public static TbUangSaku CreateMockInstance_Generated(TransactionManager tm)
		{
			TbUangSaku mock = new TbUangSaku();
			// The key is a random 24-character string, so each mock gets a fresh key. The insert
			// tests and the single-match find in Step_30 depend on that key not clashing with an
			// existing row.
			mock.IdUangsaku = TestUtility.Instance.RandomString(24, false);
			mock.IdSopir = TestUtility.Instance.RandomString(24, false);
			mock.NamaSupir = TestUtility.Instance.RandomString(24, false);
			mock.PlatNomer = TestUtility.Instance.RandomString(24, false);
			mock.TglTrx = TestUtility.Instance.RandomDateTime();
			// A random short is cast to decimal, so Nominal always holds a whole number between
			// -32768 and 32767.
			mock.Nominal = (decimal)TestUtility.Instance.RandomShort();
			mock.JmlPenumpangB = TestUtility.Instance.RandomNumber();
			mock.JmlPenumpangP = TestUtility.Instance.RandomNumber();
			mock.Rincian = TestUtility.Instance.RandomString(24, false);

			// add the mock to a temporary collection and remove it again
			TList<TbUangSaku> tempMockCollection = new TList<TbUangSaku>();
			tempMockCollection.Add(mock);
			tempMockCollection.Remove(mock);

			return mock;
		}

		/// <summary>
		/// Assigns new random values to the non-key properties of a mock instance
		/// </summary>
		/// <param name="tm">the transaction manager</param>
		/// <param name="mock">a mock instance</param>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbUangSaku mock)
		{
			// IdUangsaku is deliberately left unchanged here. Update locates the stored row by
			// that key, so only the non-key columns get new values.
			mock.IdSopir = TestUtility.Instance.RandomString(24, false);
			mock.NamaSupir = TestUtility.Instance.RandomString(24, false);
			mock.PlatNomer = TestUtility.Instance.RandomString(24, false);
			mock.TglTrx = TestUtility.Instance.RandomDateTime();
			mock.Nominal = (decimal)TestUtility.Instance.RandomShort();
			mock.JmlPenumpangB = TestUtility.Instance.RandomNumber();
			mock.JmlPenumpangP = TestUtility.Instance.RandomNumber();
			mock.Rincian = TestUtility.Instance.RandomString(24, false);
		}
		
		/// <summary>
		/// Sets up a transaction for test database access
		/// </summary>
		/// <returns>tm, the transaction</returns>
		protected static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			// When the provider reports no transaction support, this returns null. A using block
			// accepts a null resource and skips the dispose, so the tests still run, just without
			// a transaction. Nothing in these tests ever commits the transaction it opens.
			if (((Data.Bases.NetTiersProviderBase)DataRepository.Provider).IsTransactionSupported)
			{
				tm = ((Data.Bases.NetTiersProviderBase)DataRepository.Provider).CreateTransaction();
				tm.BeginTransaction(IsolationLevel.ReadCommitted);
			}
			return tm;
		}
		
		#region Generated Unit Test Setup and Teardown

		/// <summary>
		/// Log the start of tests
		/// </summary>
		public static void Init_Generated()
		{
			System.Console.WriteLine(new String('-', 75));
			System.Console.WriteLine("-- Testing the TbUangSaku Entity with the {0} --", DataRepository.Provider.Name);
			System.Console.WriteLine(new String('-', 75));
		}

		/// <summary>
		/// Log the end of tests 
		/// </summary>
		public static void CleanUp_Generated()
		{
			System.Console.WriteLine("All Tests Completed");
			System.Console.WriteLine();
		}

		/// <summary>
		/// Runs once before all tests of the fixture
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}

		/// <summary>
		/// Runs once after all tests of the fixture
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}

		#endregion

		#region Tests

		/// <summary>
		/// The Step_NN prefixes are what fix the run order, so keep them when renaming. Step_07
		/// reads the file that Step_06 writes, and Step_09 reads the file that Step_08 writes. If a
		/// writer runs after its reader, or alone, the reader's File.Exists assert fails.
		/// </summary>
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

		#endregion

		#region Insert Test

		/// <summary>
        ///	This method tests the generated Insert method of the 
		/// SqlTbUangSakuProvider class using a mock entity instance.
		/// </summary> 
		private void Step_01_Insert_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbUangSakuProvider.Insert(tm, mock), "Insert failed");

				System.Console.WriteLine("DataRepository.TbUangSakuProvider.Insert(mock):");
				System.Console.WriteLine(mock);
			}
		} 
		#endregion 
		
		#region SelectAllTest
		/// <summary>
        ///	This method tests the generated Select and SelectAll methods of the 
		/// SqlTbUangSakuProvider class using a mock entity instance.
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int Count = -1;		

				// The arguments are a null transaction-scoped filter argument, an empty where
				// clause, page index 0 and page size 10. Count receives the total row count rather
				// than the page size, so it may be larger than 10.
				mockCollection = DataRepository.TbUangSakuProvider.Find(tm, null, string.Empty, 0, 10, out Count);
				
				Assert.IsTrue(Count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				System.Console.WriteLine("DataRepository.TbUangSakuProvider.Find():");
				System.Console.WriteLine(mockCollection);

				// Get Total Row Count - Paged
				Count = -1;
				// Count is reset to -1 first, so the >= 0 check proves that GetPaged itself wrote
				// it.
				mockCollection = DataRepository.TbUangSakuProvider.GetPaged(tm, 0, 10, out Count);
				Assert.IsTrue(Count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				System.Console.WriteLine("#get paged count: " + Count.ToString());
			}
		}
		#endregion

		#region DeepLoadTest
		/// <summary>
		///	This method tests the generated DeepLoad method of the 
		/// SqlTbUangSakuProvider class using a mock entity instance.
		/// </summary>	
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int Count = -1;
				mock = CreateMockInstance(tm);
				mockCollection = DataRepository.TbUangSakuProvider.GetPaged(tm, 0, 10, out Count);
												
				// event added to prevent circular references and stack overflow
				DataRepository.TbUangSakuProvider.DeepLoading += delegate(object sender, Data.Bases.DeepSessionEventArgs e)
				{
					// This handler cancels deep loading once the session already holds more than 3
					// entries, which cuts off cycles between related entities before they recurse
					// without end. The handler is attached to the shared provider each time this
					// step runs.
					if (e.DeepSession.Count > 3) e.Cancel = true;
				};	
				
				// GetPaged may return an empty page on an empty table. In that case the deep load
				// is skipped and the step passes without loading anything.
				if (mockCollection.Count > 0)
				{
					// load entity at index 0
					DataRepository.TbUangSakuProvider.DeepLoad(tm, mockCollection[0]);
					
					Console.WriteLine("TbUangSaku instance correctly deep loaded at 1 level.");

					// The unsaved mock is appended only when the page was non-empty. It is never
					// deep loaded itself.
					mockCollection.Add(mock);	
				}
			}
		}
		#endregion
		
		#region Update Test
		/// <summary>
		///	This method tests the generated Update method of the 
		/// SqlTbUangSakuProvider class using a mock entity instance.   Inserts the entity and then makes a modification
        /// to the entity before calling the update method.
		/// </summary> 
		private void Step_04_Update_Generated()
		{	
			using (TransactionManager tm = CreateTransaction())
			{
				TbUangSaku entity = CreateMockInstance(tm);
				
				Assert.IsTrue(DataRepository.TbUangSakuProvider.Insert(tm, entity), "Insert failed");
        			
                // The entity must be inserted before it is modified. Update then targets the row
                // just written under the same unchanged key.
                UpdateMockInstance(tm, entity);
				
                Assert.IsTrue(DataRepository.TbUangSakuProvider.Update(tm, entity), "Update failed.");

				System.Console.WriteLine("DataRepository.TbUangSakuProvider.Update(mock):");
				System.Console.WriteLine(entity);
			}
		} 
		#endregion
		
		#region Delete Test
		/// <summary>
		///	This method tests the generated Delete method of the 
		/// SqlTbUangSakuProvider class using a mock entity instance.   Inserts the entity and then deletes the entity.
		/// </summary> 
		private void Step_05_Delete_Generated()
		{
		    using (TransactionManager tm = CreateTransaction())
			{
				// create and insert a new mock instance
				mock = CreateMockInstance(tm);
				// The result of this insert is not asserted. A failed insert only shows up as a
				// failed Delete below.
				DataRepository.TbUangSakuProvider.Insert(tm, mock);

				// now delete it
				Assert.IsTrue(DataRepository.TbUangSakuProvider.Delete(tm, mock), "Delete failed.");

				System.Console.WriteLine("DataRepository.TbUangSakuProvider.Delete(mock):");
				System.Console.WriteLine(mock);
			}			
		}
		#endregion

		#region XML Tests

		/// <summary>
		///	This method tests the serialization of a generated entity class
		///	using a mock instance.   
		/// </summary>	
		private void Step_06_SerializeEntity_Generated()
		{
			// based on the Insert test
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
                // The file goes in a fixed name under the temp folder, so concurrent runs of this
                // fixture share and overwrite it.
                string filename = Path.Combine(Path.GetTempPath(), "temp_TbUangSaku.xml"); 
				EntityHelper.SerializeXml(mock, filename);
                Assert.IsTrue(File.Exists(filename), "Serialized mock not found");
                
                System.Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		///	This method tests the deserialization of a generated entity class
		///	using a mock file.   
		/// </summary>	
		private void Step_07_DeserializeEntity_Generated()
		{	
            // aware of file dependency created in Step_06
            string filename = Path.Combine(Path.GetTempPath(), "temp_TbUangSaku.xml"); 
            // This file is written by Step_06, which must run first. It is deleted below, so
            // running this step a second time, without Step_06 in between, fails here.
            Assert.IsTrue(File.Exists(filename), "Serialized mock file not found to deserialize");
            using (StreamReader sr = System.IO.File.OpenText(filename))
			{
				object newmock = EntityHelper.DeserializeEntityXml<TbUangSaku>(sr.ReadToEnd());
                sr.Close();
			}
            File.Delete(filename);
            
            System.Console.WriteLine("mock correctly deserialized from a temporary file.");
		}

		/// <summary>
		///	This method tests the serialization of a generated entity collection class
		///	using a mock instance.   
		/// </summary>	
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
                 // Like Step_06, this uses a fixed temp file name that Step_09 looks up by the
                 // same name.
                 string filename = Path.Combine(Path.GetTempPath(), "temp_TbUangSakuCollection.xml");
                
				// create a mock instance
				mock = CreateMockInstance(tm);

				// create the collection class
				TList<TbUangSaku> coll = new TList<TbUangSaku>();
				coll.Add(mock);
	
				// serialize the collection
				EntityHelper.SerializeXml<TbUangSaku>(coll, filename);
				Assert.IsTrue(File.Exists(filename), "Serialized mock collection not found");
                
                System.Console.WriteLine("TList<TbUangSaku> correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		///	This method tests the deserialization of a generated entity class
		///	using a mock file.   
		/// </summary>	
		private void Step_09_DeserializeCollection_Generated()
		{	
            // aware of file dependency created in Step_08
            string filename = Path.Combine(Path.GetTempPath(), "temp_TbUangSakuCollection.xml");
            // This file is written by Step_08, which must run first. It is deleted below, so this
            // step cannot be repeated on its own.
            Assert.IsTrue(File.Exists(filename), "Serialized mock file not found to deserialize");
            // deserialize
			XmlSerializer xs = new XmlSerializer(typeof (TList<TbUangSaku>));
			using (FileStream fs = new FileStream(filename, FileMode.Open))
			{
				TList<TbUangSaku> newmock = (TList<TbUangSaku>)xs.Deserialize(fs);
				fs.Close();
			}
			File.Delete(filename);
			
            System.Console.WriteLine("TList<TbUangSaku> correctly deserialized from a temporary file.");
		}
		#endregion 

		#region FK Tests

		/// <summary>
		///	This method tests an entity's FK Methods of the 
		/// SqlTbUangSakuProvider class using a mock entity instance.
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbUangSaku entity = CreateMockInstance(tm);
				// Only the insert is checked here. This table defines no foreign-key lookups to
				// exercise.
				bool OpSuccess = DataRepository.TbUangSakuProvider.Insert(tm, entity);
				Assert.IsTrue(OpSuccess, "Could Not Test FK, Insert Failed");

			}
		} 
		#endregion

		// methods per index
		#region IX Tests

		/// <summary>
		///	This method tests the primary key method GetByIdUangsaku of the 
		/// SqlTbUangSakuProvider class using a mock entity instance.
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbUangSaku entity = CreateMockInstance(tm);
				bool OpSuccess = DataRepository.TbUangSakuProvider.Insert(tm, entity);
				Assert.IsTrue(OpSuccess, "Could Not Test IX, Insert Failed");
				// The cast to TbUangSakuProviderBaseCore is what exposes GetByIdUangsaku. The
				// lookup uses the key of the row inserted just above, within the same transaction.
				TbUangSaku newEntity = ((Data.Bases.TbUangSakuProviderBaseCore)DataRepository.TbUangSakuProvider).GetByIdUangsaku(tm, entity.IdUangsaku);
			}
		} 
		#endregion
		
		#region Entity Helpers Test
		/// <summary>
		///	This method tests the entity's deep Copy and Clone methods.
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			//based on the insert test
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);

				// first the deep copy
				TbUangSaku newEntityDeepCopy = mock.Copy() as TbUangSaku;
				// Or you can deep copy like this
				newEntityDeepCopy = (TbUangSaku)mock.Clone();

				// some semantical equal tests 
				Assert.IsTrue(TelbeVex.Entities.TbUangSakuBase.ValueEquals(newEntityDeepCopy, mock), "Clone is not working");
			}
		}
		#endregion
		
		#region FindByQuery Test
		/// <summary>
		///	This method tests the generated FindByQuery method of the 
		/// SqlTbUangSakuProvider class using a mock entity instance.
		/// </summary>
		private void Step_30_TestFindByQuery_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				TbUangSaku entity = CreateMockInstance(tm);
				bool OpSuccess = DataRepository.TbUangSakuProvider.Insert(tm, entity);
				Assert.IsTrue(OpSuccess, "Could Not Test FindByQuery, Insert Failed");

				TbUangSakuQuery filter = new TbUangSakuQuery();
				// Every non-null column is added as an equality condition, so exactly the inserted
				// row should match. TglTrx and Nominal are compared through their ToString forms.
				filter.AppendEquals(TelbeVex.Entities.TbUangSakuColumn.IdUangsaku, entity.IdUangsaku.ToString());
				if (entity.IdSopir != null) filter.AppendEquals(TelbeVex.Entities.TbUangSakuColumn.IdSopir, entity.IdSopir.ToString());
				if (entity.NamaSupir != null) filter.AppendEquals(TelbeVex.Entities.TbUangSakuColumn.NamaSupir, entity.NamaSupir.ToString());
				if (entity.PlatNomer != null) filter.AppendEquals(TelbeVex.Entities.TbUangSakuColumn.PlatNomer, entity.PlatNomer.ToString());
				if (entity.TglTrx != null) filter.AppendEquals(TelbeVex.Entities.TbUangSakuColumn.TglTrx, entity.TglTrx.ToString());
				if (entity.Nominal != null) filter.AppendEquals(TelbeVex.Entities.TbUangSakuColumn.Nominal, entity.Nominal.ToString());
				if (entity.JmlPenumpangB != null) filter.AppendEquals(TelbeVex.Entities.TbUangSakuColumn.JmlPenumpangB, entity.JmlPenumpangB.ToString());
				if (entity.JmlPenumpangP != null) filter.AppendEquals(TelbeVex.Entities.TbUangSakuColumn.JmlPenumpangP, entity.JmlPenumpangP.ToString());
				if (entity.Rincian != null) filter.AppendEquals(TelbeVex.Entities.TbUangSakuColumn.Rincian, entity.Rincian.ToString());

				TList<TbUangSaku> foundItems = DataRepository.TbUangSakuProvider.Find(tm, filter as IFilterParameterCollection);

				// Make sure the find worked, if not, we should fail for clean tests
				Assert.IsTrue(foundItems.Count == 1, "Find is not working correctly.  Failed to find the mock instance");
			}
		} 
		#endregion
	}
	
	
} // end namespace
