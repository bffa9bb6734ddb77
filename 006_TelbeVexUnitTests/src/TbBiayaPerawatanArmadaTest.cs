namespace TelbeVex.UnitTests
{
	using System;
	using System.Data;
	using System.IO;
	using System.Data.Common;
	using System.Xml.Serialization;
	using System.Collections.Generic;
	
	using NUnit.Framework;
	using TelbeVex.Entities;
	using TelbeVex.Data;
	using TelbeVex.Data.Bases;

	/// <summary>
	/// Test class for TbBiayaPerawatanArmada.
	/// </summary>
	[TestFixture]
	public class TbBiayaPerawatanArmadaTest
	{		
		#region Private Variables
		
		/// <summary>
		/// An instance of <see cref="TbBiayaPerawatanArmada"/>
		/// </summary>
		protected TbBiayaPerawatanArmada mock = null;
		
		/// <summary>
		/// An instance of <see cref="TelbeVex.Entities.TList<TbBiayaPerawatanArmada>"/>
		/// </summary>
		protected TList<TbBiayaPerawatanArmada> mockCollection = null;
		
		#endregion
	
		#region Test Fixture Start and End
		
		/// <summary>
		/// Test Fixture Setup
		/// </summary>
		[TestFixtureSetUpAttribute]
		public void Init()
		{
			Init_Generated();
		}
		
		#endregion

		#region Helper Methods
		
		/// <summary>
		/// Create a <see cref="TransactionManager"/> if the provider supports it.
		/// </summary>
		/// <returns></returns>
		protected static TransactionManager CreateTransaction()
		{
			// Stays null when the provider has no transaction support, so callers receive null and
			// every provider call then runs with a null transaction manager.
			TransactionManager tm = null;
			
			if( DataRepository.Provider.IsTransactionSupported )
			{
				// Create Nested Connection
				tm = DataRepository.Provider.CreateTransaction();
				// The transaction is begun but never committed here; when the using block disposes
				// it, nothing inserted inside is expected to persist between tests.
				tm.BeginTransaction(IsolationLevel.ReadCommitted);
			}
			
			return tm;
		}

		#endregion
		
		#region Static Methods

		/// <summary>
		/// Cleanup
		/// </summary>
		[TestFixtureTearDownAttribute]
		public void Dispose()
		{
			CleanUp_Generated();
		}
		
		#endregion
		
		
		#region Method Test

		/// <summary>
		/// Initializes the test.
		/// </summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new String('-', 75));
			Console.WriteLine("-- Testing the TbBiayaPerawatanArmada Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new String('-', 75));
		}
		
		/// <summary>
		/// Clean up.
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

		#endregion


		#region Business Method Tests - Designer
		
		/// <summary>
		///  A test for Insert Method.
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}

		/// <summary>
		///  A test for Insert Method.
		/// </summary>
		private void Step_01_Insert_Generated()
		{			
			using ( TransactionManager tm = CreateTransaction() )
			{			
				mock = CreateMockInstance(tm);
				Assert.IsTrue( DataRepository.TbBiayaPerawatanArmadaProvider.Insert(tm, mock), "Insert failed");
				Console.WriteLine("DataRepository.TbBiayaPerawatanArmadaProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}
		
		/// <summary>
		///  A test for Select Method.
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		
		
		/// <summary>
		///  A test for Select Method.
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				int results = -1;
				// Null filter and empty order string ask for an unfiltered page: start index 0,
				// page size 10; results receives the total count, so -1 shows the call never set
				// it.
				mockCollection = DataRepository.TbBiayaPerawatanArmadaProvider.Find(tm, (IFilterParameterCollection)null, "", 0, 10, out results);
				Assert.IsTrue(results >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbBiayaPerawatanArmadaProvider.Find():");
				Console.WriteLine(mockCollection);
				
				// Paged Results
				results = -1;
				mockCollection = DataRepository.TbBiayaPerawatanArmadaProvider.GetPaged(tm, 0, 10, out results);
				Assert.IsTrue(results >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + results);				
			}
		}

		/// <summary>
		///  A test for DeepLoad Method.
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}
		
		/// <summary>
		///  A test for DeepLoad Method.
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{			
				int results = -1;
				mock = CreateMockInstance(tm);
				mockCollection = DataRepository.TbBiayaPerawatanArmadaProvider.GetPaged(tm, 0, 10, out results);
				
			    // create test delegate
			    DataRepository.TbBiayaPerawatanArmadaProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
			    {
                    // Stops the deep load once the session holds more than three entries, which
                    // keeps related-data loading from recursing without bound.
                    if (e.DeepSession.Count > 3)
					{
						e.Cancel = true;
					}
			    };

				// With an empty table the deep load is skipped and the test passes without loading
				// anything.
				if(mockCollection.Count > 0)
				{	
					DataRepository.TbBiayaPerawatanArmadaProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("TbBiayaPerawatanArmada instance correctly deep loaded at 1 level.");
				
					// also insert this instance for the update and delete test.
					mockCollection.Add(mock);
				}
			}
		}

		/// <summary>
		///  A test for Update Method.
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
				
		/// <summary>
		///  A test for Update Method.
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{			
				// This local shadows the field, so the field keeps whatever earlier steps stored.
				TbBiayaPerawatanArmada mock = CreateMockInstance(tm);
				Assert.IsTrue( DataRepository.TbBiayaPerawatanArmadaProvider.Insert(tm, mock), "Insert failed");
				UpdateMockInstance(tm, mock);
				Assert.IsTrue( DataRepository.TbBiayaPerawatanArmadaProvider.Update(tm, mock), "Update failed.");
				Console.WriteLine("DataRepository.TbBiayaPerawatanArmadaProvider.Update(mock):");
				Console.WriteLine(mock);
			}
		}
		
		/// <summary>
		///  A test for Delete Method.
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}

		/// <summary>
		///  A test for Delete Method.
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{			
				mock = CreateMockInstance(tm);
				// The insert result is not asserted, so a failure here shows up only as a failed
				// delete.
				DataRepository.TbBiayaPerawatanArmadaProvider.Insert(tm, mock);
				Assert.IsTrue( DataRepository.TbBiayaPerawatanArmadaProvider.Delete(tm, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbBiayaPerawatanArmadaProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}

		#endregion

		#region Serialization Methods

		/// <summary>
		///  A test for SerializeEntity Method.
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		///  A test for SerializeEntity Method.
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{			
				mock = CreateMockInstance(tm);
				string filePath = Path.Combine(Path.GetTempPath(), "temp_TbBiayaPerawatanArmada.xml");
				EntityHelper.SerializeXml(mock, filePath);
				
				Assert.IsTrue(File.Exists(filePath), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		///  A test for DeserializeEntity Method.
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}

		/// <summary>
		///  A test for DeserializeEntity Method.
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			// Depends on Step_06 having written this file earlier in the same run; run alone, this
			// test fails at the existence check.
			string filePath = Path.Combine(Path.GetTempPath(), "temp_TbBiayaPerawatanArmada.xml");
			Assert.IsTrue(File.Exists(filePath), "Serialized mock file not found to deserialize");
			
			using(StreamReader reader = File.OpenText(filePath))
			{
				TbBiayaPerawatanArmada deserializedTbBiayaPerawatanArmada = EntityHelper.DeserializeEntityXml<TbBiayaPerawatanArmada>(reader.ReadToEnd());
				reader.Close();
			}
			
			// Removes the file so a later run cannot pass on a leftover from an earlier one.
			File.Delete(filePath);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
				
		/// <summary>
		///  A test for SerializeCollection Method.
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		/// <summary>
		///  A test for SerializeCollection Method.
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{			
				string filePath = Path.Combine(Path.GetTempPath(), "temp_TbBiayaPerawatanArmadaCollection.xml");
				mock = CreateMockInstance(tm);
				TList<TbBiayaPerawatanArmada> mockCollection = new TList<TbBiayaPerawatanArmada>();
				mockCollection.Add(mock);
				EntityHelper.SerializeXml<TbBiayaPerawatanArmada>(mockCollection, filePath);

				Assert.IsTrue(File.Exists(filePath), "Serialized mock collection not found");
				Console.WriteLine("TList<TbBiayaPerawatanArmada> correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		///  A test for DeserializeCollection Method.
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}

		/// <summary>
		///  A test for DeserializeCollection Method.
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			// Depends on Step_08 having written this file; the name must match the one used there
			// exactly.
			string filePath = Path.Combine(Path.GetTempPath(), "temp_TbBiayaPerawatanArmadaCollection.xml");
			Assert.IsTrue(File.Exists(filePath), "Serialized mock file not found to deserialize");
			
			// Reads the file with XmlSerializer directly rather than EntityHelper, so the
			// collection type must stay serializable by the standard XML serializer.
			XmlSerializer s = new XmlSerializer(typeof(TList<TbBiayaPerawatanArmada>));
			using(System.IO.FileStream reader = new System.IO.FileStream(filePath, System.IO.FileMode.Open))
			{
				TList<TbBiayaPerawatanArmada> deserializedTbBiayaPerawatanArmadaCollection = (TList<TbBiayaPerawatanArmada>) s.Deserialize(reader);
				reader.Close();
			}
			
			File.Delete(filePath);
			Console.WriteLine("TList<TbBiayaPerawatanArmada> correctly deserialized from a temporary file.");
		}

		#endregion

		#region Foreign Key Tests

		/// <summary>
		///  A test for FK Method.
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

		/// <summary>
		///  A test for FK Method.
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				TbBiayaPerawatanArmada mock = CreateMockInstance(tm); 
				bool success = DataRepository.TbBiayaPerawatanArmadaProvider.Insert(tm, mock);
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
			}
		}

		#endregion
		
		#region Index Tests

		/// <summary>
		///  An Index test for IX Method.
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}
		
		/// <summary>
		///  A test for IX Method.
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				TbBiayaPerawatanArmada mock = CreateMockInstance(tm);
				bool success = DataRepository.TbBiayaPerawatanArmadaProvider.Insert(tm, mock);
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
				// Looks the row up by its key inside the same transaction, so the uncommitted
				// insert is visible to it.
				TbBiayaPerawatanArmada tmp = DataRepository.TbBiayaPerawatanArmadaProvider.GetByIdtrx(tm, mock.Idtrx);
			}
		}

		#endregion

		#region TestEntityHelper
		
		/// <summary>
		///  A test for TestEntityHelper Method.
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}

		
		/// <summary>
		///  A test for TestEntityHelper Method.
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{			
				mock = CreateMockInstance(tm);
				// The copy is overwritten at once by the clone; only the clone is compared for
				// value equality.
				TbBiayaPerawatanArmada tmp = mock.Copy() as TbBiayaPerawatanArmada;
				tmp = mock.Clone() as TbBiayaPerawatanArmada;
				Assert.IsTrue(TbBiayaPerawatanArmada.ValueEquals(tmp, mock), "Clone is not working");
			}
		}
		#endregion

		#region Advanced Tests
		
		/// <summary>
		///  An advanced test for FindByQuery Method.
		/// </summary>
		[Test]
		public void Step_30_TestFindByQuery()
		{
			Step_30_TestFindByQuery_Generated();
		}
		
		/// <summary>
		///  A advanced test for FindByQuery Method.
		/// </summary>
		private void Step_30_TestFindByQuery_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				TbBiayaPerawatanArmada mock = CreateMockInstance(tm);
				bool success = DataRepository.TbBiayaPerawatanArmadaProvider.Insert(tm, mock);
				Assert.IsTrue(success, "Could Not Test FindByQuery, Insert Failed");

				// build a query to find this instance
				TbBiayaPerawatanArmadaQuery query = new TbBiayaPerawatanArmadaQuery();
				// Every non-null value is matched for equality; exactly one row is expected
				// because Idtrx is a 24-character random string unlikely to repeat.
				query.AppendEquals(TbBiayaPerawatanArmadaColumn.Idtrx, mock.Idtrx.ToString());
                if(mock.PlatNomer != null) query.AppendEquals(TbBiayaPerawatanArmadaColumn.PlatNomer, mock.PlatNomer.ToString());
                // Matching on the string form of the date and the short number relies on the
                // database comparing these strings to the stored values the same way.
                if(mock.TglTrx.HasValue) query.AppendEquals(TbBiayaPerawatanArmadaColumn.TglTrx, mock.TglTrx.ToString());
                if(mock.Keterangan != null) query.AppendEquals(TbBiayaPerawatanArmadaColumn.Keterangan, mock.Keterangan.ToString());
                if(mock.Nominal.HasValue) query.AppendEquals(TbBiayaPerawatanArmadaColumn.Nominal, mock.Nominal.ToString());
                if(mock.Penerima != null) query.AppendEquals(TbBiayaPerawatanArmadaColumn.Penerima, mock.Penerima.ToString());
                TList<TbBiayaPerawatanArmada> results = DataRepository.TbBiayaPerawatanArmadaProvider.Find(tm, query as IFilterParameterCollection);
				Assert.IsTrue(results.Count == 1, "Find is not working correctly.  Failed to find the mock instance");
			}
		}	
		
		#endregion
		
		#region CreateMockInstance Helper Methods

		/// <summary>
		/// Creates a new <see cref="TbBiayaPerawatanArmada"/> instance and fills it with some mock data.
		/// </summary>
		/// <returns>Returns a new <see cref="TbBiayaPerawatanArmada"/> instance filled with some mock data.</returns>
		public static TbBiayaPerawatanArmada CreateMockInstance(TransactionManager tm)
		{
			TbBiayaPerawatanArmada mock = CreateMockInstance_Generated(tm);
			// SetSpecialTestData runs last so values set there override the random ones.
			SetSpecialTestData(mock);
			return mock;
		}
		
		/// <summary>
		/// Creates a new <see cref="TbBiayaPerawatanArmada"/> instance and fills it with some mock data.
		/// </summary>
		/// <returns>Returns a new <see cref="TbBiayaPerawatanArmada"/> instance filled with some mock data.</returns>
		public static TbBiayaPerawatanArmada CreateMockInstance_Generated(TransactionManager tm)
		{
			TbBiayaPerawatanArmada mock = new TbBiayaPerawatanArmada();
			// Lengths 24 and 124 are presumably kept within the column widths; longer strings
			// could make the insert fail.
			mock.Idtrx = TestUtility.Instance.RandomString( 24 , false);
			mock.PlatNomer = TestUtility.Instance.RandomString( 24 , false);
			mock.TglTrx = TestUtility.Instance.RandomDateTime();
			mock.Keterangan = TestUtility.Instance.RandomString( 124 , false);
			// RandomShort keeps Nominal within the 16-bit range, from -32768 to 32767.
			mock.Nominal = TestUtility.Instance.RandomShort();
			mock.Penerima = TestUtility.Instance.RandomString( 24 , false);
			
			// Adding and removing the entity exercises the collection's add and remove handling;
			// the returned mock belongs to no list.
			TList<TbBiayaPerawatanArmada> mockCollection = new TList<TbBiayaPerawatanArmada>();
			mockCollection.Add(mock);
			mockCollection.Remove(mock);
			
			return mock;
		}
		
		/// <summary>
		/// Updates the <see cref="TbBiayaPerawatanArmada"/> instance with some mock data.
		/// The Primary Key(s) are not updated.
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TbBiayaPerawatanArmada mock)
		{
			UpdateMockInstance_Generated(tm, mock);
			// Applied after the random update so fixed special values survive it as well.
			SetSpecialTestData(mock);
		}
		
		/// <summary>
		/// Updates the <see cref="TbBiayaPerawatanArmada"/> instance with some mock data.
		/// The Primary Key(s) are not updated.
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbBiayaPerawatanArmada mock)
		{
			// Only non-key columns get new random values; changing Idtrx here would make Update
			// find no row.
			mock.PlatNomer = TestUtility.Instance.RandomString( 24 , false);
			mock.TglTrx = TestUtility.Instance.RandomDateTime();
			mock.Keterangan = TestUtility.Instance.RandomString( 124 , false);
			mock.Nominal = TestUtility.Instance.RandomShort();
			mock.Penerima = TestUtility.Instance.RandomString( 24 , false);
		}
		
		/// <summary>
		/// Special Case Test Data That Must Be Defined Manually!!!
		/// </summary>
		private static void SetSpecialTestData(TbBiayaPerawatanArmada mock)
		{
		}
		#endregion
	}
}
