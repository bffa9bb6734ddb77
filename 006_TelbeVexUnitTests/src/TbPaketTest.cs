#pragma warning disable 1591

using System;
using System.IO;
using System.Xml;
using System.Data;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Collections.Generic;

using NUnit.Framework;

using TelbeVex.Data;
using TelbeVex.Entities;
using TelbeVex.Data.Bases;

namespace TelbeVex.UnitTests
{
	/// <summary>
	///	This class is test suit for TbPaketTest class.
	/// </summary>
	[TestFixture]
	public class TbPaketTest
	{
		#region Variable Declarations

		// Create a Unit Test Entity to use
		protected TbPaket mock = null;

		// A mock entity collection to use
		protected TList<TbPaket> mockCollection = null;

		#endregion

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

		// Helper function that creates a Transaction
		protected static TransactionManager CreateTransaction() 
		{
			// This stays null when the provider has no transaction support, and every caller
			// passes that null straight to the provider and to a using block, which skips Dispose
			// for a null resource.
			TransactionManager transactionManager = null;

			if ( DataRepository.Provider.IsTransactionSupported )
			{                            
				transactionManager = DataRepository.Provider.CreateTransaction();
				// None of the tests commits this transaction, so the rows they insert are meant to
				// be rolled back when the manager is disposed rather than left in the database.
				transactionManager.BeginTransaction(IsolationLevel.ReadCommitted);
			}

			return transactionManager;
		}


		#region Generated Unit Tests

		public static void Init_Generated() 
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the {0} Entity with the {1} --", @"TbPaket", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}

		public static void CleanUp_Generated() 
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
			// Test the following methods
			// TbPaketProvider - Insert

		}

		private void Step_01_Insert_Generated() 
		{			
			using (TransactionManager tm = CreateTransaction())
			{
				// Create a new object to Insert
				mock = CreateMockInstance(tm);

				// Insert the Entity
				Assert.IsTrue(DataRepository.TbPaketProvider.Insert(tm, mock), @"Insert failed");

				// Console Output
				Console.WriteLine(@"DataRepository.TbPaketProvider.Insert(mock):");
				Console.WriteLine(mock);
			}

		}

		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
			// Test the following methods
			// TbPaketProvider - Find, GetPaged

		}

		private void Step_02_SelectAll_Generated() 
		{			
			using (TransactionManager tm = CreateTransaction())
			{
				// Get all rows using Find method
				int start = -1;
				// This finds every row through a null filter and an empty where clause, returning
				// at most 10 rows starting at row 0; the total row count comes back in start.
				mockCollection = DataRepository.TbPaketProvider.Find(tm, null, "", 0, 10, out start);
				// Starting at -1 makes the assert fail if the call never sets a real count, since
				// a successful query always reports zero or more.
				Assert.IsTrue(start >= 0 && mockCollection != null, "Query Failed to issue Find Command.");

				// Console Output
				Console.WriteLine(@"DataRepository.TbPaketProvider.Find():");
				Console.WriteLine(mockCollection);

				// Get all rows using GetPaged method
				start = -1;
				mockCollection = DataRepository.TbPaketProvider.GetPaged(tm, 0, 10, out start);
				Assert.IsTrue(start >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");

				// Console Output
				Console.WriteLine("#get paged count: " + start);
			}

		}

		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
			// Test the following methods
			// TbPaketProvider - DeepLoad(TEntity), + override, IncludeChildren (custom) (3 methods)
		}

		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;

				// Create our mock object (we need a child record)
				mock = CreateMockInstance(tm);

				// get a random entity
				mockCollection = DataRepository.TbPaketProvider.GetPaged(tm, 0, 10, out count);

				// override DeepLoading behavior
				DataRepository.TbPaketProvider.DeepLoading+= delegate(object sender, DeepSessionEventArgs e)
				{
					// This caps how far a deep load goes: once more than three items are in the
					// deep session the load is cancelled, so related entities cannot pull in the
					// whole graph.
					if ( e.DeepSession.Count > 3 )
						e.Cancel = true;
				};

				// Let's do a DeepLoad on a TbPaket Entity
				if ( mockCollection.Count > 0 )
				{
					DataRepository.TbPaketProvider.DeepLoad(tm, mockCollection[0]);
                    
					// Console Output
					Console.WriteLine(@"TbPaket instance correctly deep loaded at 1 level.");

					// Add 'mock' to the temporary collection
					mockCollection.Add(mock);
				}
			}
		}

		
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
			// Test the following methods
			// TbPaketProvider - Update
		}

		private void Step_04_Update_Generated() 
		{			
			using (TransactionManager tm = CreateTransaction())
			{
				// create a new object
				TbPaket entity = CreateMockInstance(tm);

				// Insert
				Assert.IsTrue(DataRepository.TbPaketProvider.Insert(tm, entity), @"Insert failed");

				// Update
				UpdateMockInstance(tm, entity);
				Assert.IsTrue(DataRepository.TbPaketProvider.Update(tm, entity), @"Update failed.");

				// Console Output
				Console.WriteLine(@"DataRepository.TbPaketProvider.Update(mock):");
				Console.WriteLine(entity);
			}

		}

		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
			// Test the following methods
			// TbPaketProvider - Delete
		}

		private void Step_05_Delete_Generated() 
		{			
			using (TransactionManager tm = CreateTransaction())
			{
				// create a new object
				mock = CreateMockInstance(tm);
				
				// Insert, because deleting exiting row from database is not a nice thing.
				DataRepository.TbPaketProvider.Insert(tm, mock);

				// Delete
				Assert.IsTrue(DataRepository.TbPaketProvider.Delete(tm, mock), @"Delete failed.");

				// Console Output
				Console.WriteLine(@"DataRepository.TbPaketProvider.Delete(mock):");
				Console.WriteLine(mock);				
			}

		}

		[Test]
		public void Step_06_SerializeEntity() 
		{
			// Test Serialization of an Entity
			Step_06_SerializeEntity_Generated();
		}

		private void Step_06_SerializeEntity_Generated() 
		{		
			using (TransactionManager tm = CreateTransaction())
			{
				// create a new object
				mock = CreateMockInstance(tm);

				// Test Serialize Method
				string path = Path.Combine(Path.GetTempPath(), "temp_TbPaket.xml");
				// Serializing to a fixed name in the temp folder lets Step_07 find the file again
				// without any state being passed between the tests.
				EntityHelper.SerializeXml(mock, path);
				Assert.IsTrue(File.Exists(path), @"Serialized mock not found");

				// Console Output
				Console.WriteLine(@"mock correctly serialized to a temporary file.");
			}

		}
		
		[Test]
		public void Step_07_DeserializeEntity() 
		{
			// Test Deerialization of an Entity
			Step_07_DeserializeEntity_Generated();
		}

		private void Step_07_DeserializeEntity_Generated() 
		{		
			// Verfity that the serialized file does exist
			string path = Path.Combine(Path.GetTempPath(), "temp_TbPaket.xml");
			// Asserting first gives a clear message when Step_06 was skipped or failed, rather
			// than an exception from File.OpenText.
			Assert.IsTrue(File.Exists(path), @"Serialized mock file not found to deserialize");

			// Test Deserialize Method
			using (StreamReader sr = File.OpenText(path))
			{
				object obj = EntityHelper.DeserializeEntityXml<TbPaket>(sr.ReadToEnd());
				sr.Close();
			}
			
			// Removing the temp file means a later run cannot pass on a file left over from an
			// earlier one.
			File.Delete(path);

			// Console Output
			Console.WriteLine(@"mock correctly deserialized from a temporary file.");
		}
	
    
		[Test]
		public void Step_08_SerializeCollection() 
		{
			// Test Serialization of a TList<TbPaket> Collection
			Step_08_SerializeCollection_Generated();
		}

		private void Step_08_SerializeCollection_Generated() 
		{		
			using (TransactionManager tm = CreateTransaction())
			{
				// Create a Collection
				string path = Path.Combine(Path.GetTempPath(), "temp_TbPaketCollection.xml");				
				mock = CreateMockInstance(tm);
				// This local list hides the mockCollection field, so the shared field is not
				// changed by this test.
				TList<TbPaket> mockCollection = new TList<TbPaket>(); 
				mockCollection.Add(mock);

				// Test Serialize Method
				EntityHelper.SerializeXml(mockCollection, path);
				Assert.IsTrue(File.Exists(path), @"Serialized mock collection not found");

				// Console Output
				Console.WriteLine(@"TList<TbPaket> correctly serialized to a temporary file.");
			}
		}
		
		[Test]
		public void Step_09_DeserializeCollection() 
		{
			// Test Deerialization of a TList<TbPaket> Collection
			Step_09_DeserializeCollection_Generated();
		}

		private void Step_09_DeserializeCollection_Generated() 
		{		
			// Verfity that the serialized file does exist
			string path = Path.Combine(Path.GetTempPath(), "temp_TbPaketCollection.xml");
			// This depends on Step_08 having written the file earlier in the same run, and the
			// file is deleted below, so running this test alone will fail here.
			Assert.IsTrue(File.Exists(path), @"Serialized mock file not found to deserialize");

			// Deserialize the collection from the Xml file
			XmlSerializer xmlSerializer = new XmlSerializer(typeof(TList<TbPaket>));				
			using (FileStream reader = new FileStream( path, FileMode.Open ))
			{
				TList<TbPaket> mockCollection = (TList<TbPaket>) xmlSerializer.Deserialize(reader);
				reader.Close();
			}

			// Same cleanup as in Step_07, so a stale collection file cannot hide a failure in
			// Step_08.
			File.Delete(path);

			// Console Output
			Console.WriteLine(@"TList<TbPaket> correctly deserialized from a temporary file.");
		}
		
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
			// Test the following methods
			// TbPaketProvider - Insert
		}

		private void Step_10_FK_Generated()
		{		
			using (TransactionManager tm = CreateTransaction())
			{	
                TbPaket entity = CreateMockInstance(tm);

                bool success = DataRepository.TbPaketProvider.Insert(tm, entity);
                Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
			}

		}
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
			// Test the following methods
			// TbPaketProvider - GetByIdTrx
		}

		private void Step_11_IX_Generated()
		{		
			using (TransactionManager tm = CreateTransaction())
			{	
                TbPaket entity = CreateMockInstance(tm);

                bool success = DataRepository.TbPaketProvider.Insert(tm, entity);
                Assert.IsTrue(success, "Could Not Test IX, Insert Failed");

                // Only the lookup by transaction id is checked, for not throwing; what it returns
                // is never compared with the inserted entity.
                TbPaket foundEntity = DataRepository.TbPaketProvider.GetByIdTrx(tm, entity.IdTrx);
			}

		}


		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
			// Test the following methods
			// EntityHelper - Clone, Copy, Equals
		}

		private void Step_20_TestEntityHelper_Generated()
		{			
			using (TransactionManager tm = CreateTransaction())
			{
				// Test Copy Method
				mock = CreateMockInstance(tm);
				// This copy is overwritten by the clone below, so only Clone is checked by the
				// assert.
				TbPaket copyEntity = mock.Copy() as TbPaket;
				
				// Test Clone Method				
				copyEntity = mock.Clone() as TbPaket;			
				Assert.IsTrue(TbPaket.ValueEquals(copyEntity as TbPaket, mock as TbPaket), @"Clone is not working");				
			}
		}

		[Test]
		public void Step_30_TestFindByQuery()
		{
			Step_30_TestFindByQuery_Generated();
			// Test the following methods
			// TbPaketProvider - Find(Query)

		}

		private void Step_30_TestFindByQuery_Generated()
		{			
			using (TransactionManager tm = CreateTransaction())
			{
				// create a new object
				TbPaket entity = CreateMockInstance(tm);

				// Insert
				bool success = DataRepository.TbPaketProvider.Insert(tm, entity);
				Assert.IsTrue(success, @"Could Not Test FindByQuery, Insert Failed");

				// Find By Query Method
				TbPaketQuery query = new TbPaketQuery();

				// Add all columns
				query.AppendEquals(TbPaketColumn.IdTrx, entity.IdTrx.ToString());
				if (entity.Tgl.HasValue)
					query.AppendEquals(TbPaketColumn.Tgl, entity.Tgl.ToString());
				if (entity.NoResi != null)
					query.AppendEquals(TbPaketColumn.NoResi, entity.NoResi.ToString());
				if (entity.NamaPengirim != null)
					query.AppendEquals(TbPaketColumn.NamaPengirim, entity.NamaPengirim.ToString());
				if (entity.AlamatPengirim != null)
					query.AppendEquals(TbPaketColumn.AlamatPengirim, entity.AlamatPengirim.ToString());
				if (entity.NoHppengirim != null)
					query.AppendEquals(TbPaketColumn.NoHppengirim, entity.NoHppengirim.ToString());
				if (entity.NamaPenerima != null)
					query.AppendEquals(TbPaketColumn.NamaPenerima, entity.NamaPenerima.ToString());
				if (entity.AlamatPenerima != null)
					query.AppendEquals(TbPaketColumn.AlamatPenerima, entity.AlamatPenerima.ToString());
				if (entity.NoHpPenerima != null)
					query.AppendEquals(TbPaketColumn.NoHpPenerima, entity.NoHpPenerima.ToString());
				if (entity.Asal != null)
					query.AppendEquals(TbPaketColumn.Asal, entity.Asal.ToString());
				if (entity.Tujuan != null)
					query.AppendEquals(TbPaketColumn.Tujuan, entity.Tujuan.ToString());
				if (entity.Harga.HasValue)
					query.AppendEquals(TbPaketColumn.Harga, entity.Harga.ToString());
				if (entity.Jumlah.HasValue)
					query.AppendEquals(TbPaketColumn.Jumlah, entity.Jumlah.ToString());
				if (entity.Komisi.HasValue)
					query.AppendEquals(TbPaketColumn.Komisi, entity.Komisi.ToString());
				if (entity.Sisa.HasValue)
					query.AppendEquals(TbPaketColumn.Sisa, entity.Sisa.ToString());

				TList<TbPaket> tmpEntityList = DataRepository.TbPaketProvider.Find(tm, query as IFilterParameterCollection);
				// Exactly one match is expected because the random 24-character IdTrx plus every
				// other column makes the inserted row unique among the rows visible in this
				// transaction.
				Assert.IsTrue(tmpEntityList.Count == 1, "Find is not working correctly.  Failed to find the mock instance");
			}

		}

		#endregion

		// Helper methods for Mock objects

		/// <summary>
		///		Create a Mock instance of the TbPaket class with test data
		/// </summary>  
		/// <remarks>
		///		This method is used by the test harnesses to create 
		///     a new TbPaket instance for test purposes.
		/// </remarks>
		/// <param name="tm">The transaction manager Object</param>
		/// <returns>A new TbPaket instance.</returns>
		public static TbPaket CreateMockInstance(TransactionManager tm)
		{
			// 'mock' refers to new test data object.  
			TbPaket entity = CreateMockInstance_Generated(tm);

			// SetSpecialTestData is where values the random generator cannot produce, such as
			// those for fixed lookup columns, would be set.
			SetSpecialTestData(entity);
			return entity;
		}

		/// <summary>
		///		Update the Mock instance of the TbPaket class with test data
		/// </summary>
		/// <remarks>
		///		This method is used by the test harnesses to update
		///     a TbPaket instance with new test data values.
		/// </remarks>
		/// <param name="tm">The transaction manager Object</param>
		/// <param name="mock">The TbPaket instance to be updated.</param>		
		public static void UpdateMockInstance(TransactionManager tm, TbPaket mock)
		{
			// 'mock' refers to new test data object.  
			UpdateMockInstance_Generated(tm, mock);

			// Special test data is applied again after the update so that create and update leave
			// the entity under the same rules.
			SetSpecialTestData(mock);
		}

		/// <summary>
		///		Initialize a new TbPaket instance with test data.
		/// </summary>		
		/// <param name="mock">The TbPaket instance to initialize.</param>
		private static void SetSpecialTestData(TbPaket mock)
		{
		}

		#region Generated CreateMockInstance, UpdateMockInstance

        /// <summary>
		///		Generated method to creates a new mock instance of the TbPaket class 
		///     with test data.
		/// </summary>
		public static TbPaket CreateMockInstance_Generated(TransactionManager tm)
		{
			
			TbPaket entity = new TbPaket();
			// The string lengths, 24 and 49 characters, keep the values inside their column sizes;
			// a longer value could make Insert fail or cut the string short.
			entity.IdTrx = TestUtility.Instance.RandomString(24, false);
			entity.Tgl = TestUtility.Instance.RandomDateTime();
			entity.NoResi = TestUtility.Instance.RandomString(24, false);
			entity.NamaPengirim = TestUtility.Instance.RandomString(49, false);
			entity.AlamatPengirim = TestUtility.Instance.RandomString(24, false);
			entity.NoHppengirim = TestUtility.Instance.RandomString(24, false);
			entity.NamaPenerima = TestUtility.Instance.RandomString(49, false);
			entity.AlamatPenerima = TestUtility.Instance.RandomString(24, false);
			entity.NoHpPenerima = TestUtility.Instance.RandomString(24, false);
			entity.Asal = TestUtility.Instance.RandomString(24, false);
			entity.Tujuan = TestUtility.Instance.RandomString(24, false);
			// RandomShort keeps the numeric columns within the short range.
			entity.Harga = TestUtility.Instance.RandomShort();
			entity.Jumlah = TestUtility.Instance.RandomShort();
			entity.Komisi = TestUtility.Instance.RandomShort();
			entity.Sisa = TestUtility.Instance.RandomShort();
			// The entity is added and then removed at once, so the collection ends up empty and
			// the returned entity belongs to no list.
			TList<TbPaket> tmpTestList = new TList<TbPaket>();
			tmpTestList.Add(entity);
			tmpTestList.Remove(entity);
			return entity;
		}

		/// <summary>
		///		Generated method to update the mock instance of the TbPaket class
		///     with test data.
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbPaket mock)
		{
			// IdTrx is left alone here because it identifies the row that Update must find; every
			// other column gets a new random value.
			mock.Tgl = TestUtility.Instance.RandomDateTime();
			mock.NoResi = TestUtility.Instance.RandomString(24, false);
			mock.NamaPengirim = TestUtility.Instance.RandomString(49, false);
			mock.AlamatPengirim = TestUtility.Instance.RandomString(24, false);
			mock.NoHppengirim = TestUtility.Instance.RandomString(24, false);
			mock.NamaPenerima = TestUtility.Instance.RandomString(49, false);
			mock.AlamatPenerima = TestUtility.Instance.RandomString(24, false);
			mock.NoHpPenerima = TestUtility.Instance.RandomString(24, false);
			mock.Asal = TestUtility.Instance.RandomString(24, false);
			mock.Tujuan = TestUtility.Instance.RandomString(24, false);
			mock.Harga = TestUtility.Instance.RandomShort();
			mock.Jumlah = TestUtility.Instance.RandomShort();
			mock.Komisi = TestUtility.Instance.RandomShort();
			mock.Sisa = TestUtility.Instance.RandomShort();
		}

		#endregion
    
	}	
}

#pragma warning restore 1591
