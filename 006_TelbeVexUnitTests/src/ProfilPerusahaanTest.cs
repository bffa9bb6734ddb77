#region Using Directives
using System;
using System.Configuration.Provider;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.IO;
using System.Collections.ObjectModel;

using TelbeVex.Data;
using TelbeVex.Entities;
using TelbeVex.Data.Bases;
using NUnit.Framework;
#endregion

namespace TelbeVex.UnitTests
{
	/// <summary>
	/// This class is used to test the ProfilPerusahaan entity
	/// and some of the associated methods that are used to access 
	/// the data stored in the underlying datasource, such as
	/// Insert, Find, Update and Delete.
	/// </summary>
	[TestFixture]
	public class ProfilPerusahaanTest
	{
		/// <summary>
		/// This mock instance is used across all the unit tests.
		/// </summary>
		protected ProfilPerusahaan mock = null;
		
		/// <summary>
		/// This collection is used across all the unit tests.
		/// </summary>
		protected TList<ProfilPerusahaan> mockCollection = null;
		
		#region Init
		/// <summary>
		/// Initializes this instance.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}
		#endregion
		
		#region CleanUp
		/// <summary>
		/// A simple cleanup method.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}
		#endregion
		
		#region Insert
		/// <summary>
		/// Inserts a new instance of the <see cref="ProfilPerusahaan"/> class
		/// into the database.
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
		#endregion

		#region SelectAll
		/// <summary>
		/// Selects all the rows and creates a collection of <see cref="ProfilPerusahaan"/>
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		#endregion

		#region DeepLoad  Collection
		/// <summary>
		/// Performs a 'deep load' on the first item of the collection.
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}
		#endregion

		#region Update
		/// <summary>
		/// Updates an instance of the <see cref="ProfilPerusahaan"/> class
		/// and persists it to the database.
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		#endregion

		#region Delete
		/// <summary>
		/// This method is used to test the 'Delete' method. 
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		#endregion
			
		#region SerializeCollection
		/// <summary>
		/// Serializes the <see cref="ProfilPerusahaan" /> instance as an Xml
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		/// Deserializes the ProfilPerusahaan from an Xml document
		/// into a new instance.
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}
		#endregion
		
		#region SerializeProfilPerusahaanCollection
		/// <summary>
		/// Serializes the <see cref="TList{ProfilPerusahaan}"/> instance as an Xml
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}
		
		/// <summary>
		/// Deserializes an Xml document into a <see cref="TList{ProfilPerusahaan}"/> instance.
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}
		#endregion
		
		#region FKTest
		/// <summary>
		/// A Simple Method to see if the Insert Works when the Foreign Keys are specified in the object
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}
		#endregion
		
		#region IXTest
		/// <summary>
		/// A Simple Method to see if any GetBy ( Index ) methods work when called
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}
		#endregion

		#region TestEqualityHelper
		/// <summary>
		/// Use this method to test our EqualsHelper methods
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}
		#endregion

		#region TestFindByMethods
		/// <summary>
		/// A Simple Method to see if we found the saved object using the FindBy[Parameters] methods
		/// </summary>
		[Test]
		public void Step_30_TestFindByQuery()
		{
			Step_30_TestFindByQuery_Generated();
		}
		#endregion

		#region CreateMockInstance
		/// <summary>
		/// Creates a new instance of the <see cref="ProfilPerusahaan"/> class.
		/// </summary>
		/// <returns>A new instance of the <see cref="ProfilPerusahaan"/> class.</returns>
		public static ProfilPerusahaan CreateMockInstance(TransactionManager tm)
		{
			// SetSpecialTestData runs after the generated values are set, so anything set there
			// takes priority over them.
			ProfilPerusahaan entity = CreateMockInstance_Generated(tm);
			SetSpecialTestData(entity);
			return entity;
		}
		#endregion
		
		#region UpdateMockInstance
		/// <summary>
		/// Updates an existing instance of the <see cref="ProfilPerusahaan"/> class.
		/// </summary>
		/// <param name="mock">The existing instance of the <see cref="ProfilPerusahaan"/> class.</param>
		public static void UpdateMockInstance(TransactionManager tm, ProfilPerusahaan mock)
		{
			// Only the random values are applied here. The instance is not saved to the database.
			UpdateMockInstance_Generated(tm, mock);
			SetSpecialTestData(mock);
		}
		#endregion

		/// <summary>
		/// This is currently empty. Any field it sets would override the random values from both
		/// create and update.
		/// </summary>
		private static void SetSpecialTestData(ProfilPerusahaan mock)
		{	
		}
	
		#region CreateTransaction
		/// <summary>
		/// Creates a new transaction, and starts the transaction--if possible.
		/// </summary>
		/// <returns>A new transaction.</returns>
		/// <remarks>
		/// This method will return null if transactions are not supported by the provider.
		/// </remarks>
		protected static TransactionManager CreateTransaction()
		{
			TransactionManager transaction = null;
			
			// If the provider does not support transactions, this returns null. Callers still wrap
			// the result in using, and using does not call Dispose on a null reference.
			if  (DataRepository.Provider.IsTransactionSupported)
			{
				transaction = DataRepository.Provider.CreateTransaction();
				// ReadCommitted stops a test from reading rows that other work has not yet
				// committed. The using blocks never call Commit, so whether rows written here stay
				// in the database depends on what TransactionManager.Dispose does.
				transaction.BeginTransaction( IsolationLevel.ReadCommitted );
			}
			
			return transaction;
		}
		#endregion

		#region Generated Unit Test Code
		
		#region Init_Generated
		/// <summary>
		/// Generated from: <c>public static void Init()</c>
		/// </summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the ProfilPerusahaan Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}
		#endregion


		#region CleanUp_Generated
		/// <summary>
		/// Generated from: <c>public static void CleanUp()</c>
		/// </summary>
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		#endregion


		#region Step_01_Insert_Generated
		/// <summary>
		/// Generated from: <c>public void Step_01_Insert()</c>
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				mock = CreateMockInstance(transaction);
			
				// Insert has to report true. The entity is stored in the field mock so later steps
				// can use it.
				Assert.IsTrue(DataRepository.ProfilPerusahaanProvider.Insert(transaction, mock), "Insert failed");
				
				Console.WriteLine("DataRepository.ProfilPerusahaanProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}
		#endregion


		#region Step_02_SelectAll_Generated
		/// <summary>
		/// Generated from: <c>public void Step_02_SelectAll()</c>
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				// Simple Select All and return a collection of Entities
				int count = -1;
				// The arguments are a null transaction-free filter slot, an empty order string,
				// page index 0 and page size 10. Count starts at -1, so the assertion fails if the
				// provider never writes it.
				mockCollection = DataRepository.ProfilPerusahaanProvider.Find(transaction, null, "", 0, 10, out count);
				Assert.IsTrue(count>=0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.ProfilPerusahaanProvider.Find():");
				Console.WriteLine(mockCollection);
			
				// Use the pagination
				count = -1;
				// GetPaged uses the same first page of 10 rows. Count is reset to -1 first so that
				// the value left over from Find cannot satisfy the assertion.
				mockCollection = DataRepository.ProfilPerusahaanProvider.GetPaged(transaction, 0, 10, out count);
				Assert.IsTrue(count>=0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count);
			}
		}
		#endregion


		#region Step_03_DeepLoad_Generated
		/// <summary>
		/// Generated from: <c>public void Step_03_DeepLoad()</c>
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{	
				int count = -1;
				mock = CreateMockInstance(transaction);
				mockCollection = DataRepository.ProfilPerusahaanProvider.GetPaged(transaction, 0, 10, out count);
				
				// Lets attach a delegate to override the depth of Deep Loading.
				DataRepository.ProfilPerusahaanProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e) 
				{
					// Loading is cancelled once the deep session holds more than three entries,
					// which limits how far related data is followed. The handler is added each
					// time this step runs, and this file never removes it.
					if (e.DeepSession.Count > 3)
						e.Cancel = true;
				};
				
				// DeepLoad is called only when the first page has at least one row. On an empty
				// table this step makes no assertion and does nothing further.
				if (mockCollection.Count > 0)
				{
					// Deep Load the first item of the collection
					DataRepository.ProfilPerusahaanProvider.DeepLoad(transaction, mockCollection[0]);
					Console.WriteLine("ProfilPerusahaan instance correctly deep loaded at 1 level.");
					
					// The new mock is added to the local page collection only, and it has never
					// been inserted.
					mockCollection.Add(mock);
				}
			}
		}
		#endregion


		#region Step_04_Update_Generated
		/// <summary>
		/// Generated from: <c>public void Step_04_Update()</c>
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				ProfilPerusahaan _mock = CreateMockInstance(transaction);
				Assert.IsTrue(DataRepository.ProfilPerusahaanProvider.Insert(transaction, _mock), "Insert failed");

				UpdateMockInstance(transaction, _mock);
			
				Assert.IsTrue( DataRepository.ProfilPerusahaanProvider.Update(transaction, _mock) , "Update failed.");
				
				Console.WriteLine("DataRepository.ProfilPerusahaanProvider.Update(mock):");
				Console.WriteLine(_mock);
			}
		}
		#endregion


		#region Step_05_Delete_Generated
		/// <summary>
		/// Generated from: <c>public void Step_05_Delete()</c>
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				mock = CreateMockInstance(transaction);
				// The return value of Insert is not asserted here. Only Delete is checked.
				DataRepository.ProfilPerusahaanProvider.Insert(transaction, mock);

				Assert.IsTrue(DataRepository.ProfilPerusahaanProvider.Delete(transaction, mock), "Delete failed.");
				
				Console.WriteLine("DataRepository.ProfilPerusahaanProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}
		#endregion


		#region Step_06_SerializeEntity_Generated
		/// <summary>
		/// Generated from: <c>public void Step_06_SerializeEntity()</c>
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				// create the mock instance
				mock = CreateMockInstance(transaction);
				
				// serialize to temp directory
				string fileName = Path.Combine(Path.GetTempPath(), "temp_ProfilPerusahaan.xml");
				// Step_07 reads this exact file path, so this step has to run first. The fixed
				// name in the temp folder overwrites any file already there.
				EntityHelper.SerializeXml(mock, fileName);
				
				Assert.IsTrue(File.Exists(fileName), "Serialized mock not found");
				
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		

		/// <summary>
		/// Generated from: <c>public void Step_07_DeserializeEntity()</c>
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			// This path must match the one Step_06 writes. If that file is missing, the assertion
			// below fails rather than throwing a file error.
			string fileName = Path.Combine(Path.GetTempPath(), "temp_ProfilPerusahaan.xml");
			
			Assert.IsTrue(File.Exists(fileName), "Serialized mock file not found to deserialize");
			
			using (StreamReader serinfoStream = File.OpenText(fileName))
			{
				// The deserialized entity is thrown away. The only check is that parsing does not
				// throw.
				EntityHelper.DeserializeEntityXml<ProfilPerusahaan>(serinfoStream.ReadToEnd());
				serinfoStream.Close();
			}
			
			// The file is deleted so that another run does not find a stale file. It is deleted
			// only when reading it succeeded.
			File.Delete(fileName); // clean up
			
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		#endregion


		#region Step_08_SerializeCollection_Generated
		/// <summary>
		/// Generated from: <c>public void Step_08_SerializeCollection()</c>
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				// serialize to temp directory
				string fileName = Path.Combine(Path.GetTempPath(), "temp_ProfilPerusahaanCollection.xml");
				
				mock = CreateMockInstance(transaction);
				TList<ProfilPerusahaan> col = new TList<ProfilPerusahaan>();
				col.Add(mock);
				
				EntityHelper.SerializeXml<ProfilPerusahaan>(col, fileName);
				
				Assert.IsTrue(File.Exists(fileName), "Serialized mock collection not found");
				
				Console.WriteLine("TList<ProfilPerusahaan> correctly serialized to a temporary file.");
			}
		}


		/// <summary>
		/// Generated from: <c>public void Step_09_DeserializeCollection()</c>
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			// This reads the file Step_08 wrote, so the two steps have to run in that order.
			string fileName = Path.Combine(Path.GetTempPath(), "temp_ProfilPerusahaanCollection.xml");
			
			Assert.IsTrue(File.Exists(fileName), "Serialized mock file not found to deserialize");
			
			// This uses a plain XmlSerializer on TList rather than EntityHelper, so the file has
			// to be in a form XmlSerializer can read for that type.
			XmlSerializer serializer = new XmlSerializer(typeof(TList<ProfilPerusahaan>));
			
			using (FileStream fileStream = new FileStream(fileName, FileMode.Open))
			{
				TList<ProfilPerusahaan> col = (TList<ProfilPerusahaan>)serializer.Deserialize(fileStream);
				fileStream.Close();
			}
			
			File.Delete(fileName); // clean up
			
			Console.WriteLine("TList<ProfilPerusahaan> correctly deserialized from a temporary file.");
		}
		#endregion

		#region Step_10_FK_Generated()
		/// <summary>
		/// Generated from: <c>public void Step_10_FK()</c>
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				ProfilPerusahaan mockInstance = CreateMockInstance(transaction);

				bool isInserted = DataRepository.ProfilPerusahaanProvider.Insert(transaction, mockInstance);
			
				Assert.IsTrue(isInserted, "Could Not Test FK, Insert Failed");
			}
		}
		#endregion
		
		#region Step_11_IX_Generated()
		/// <summary>
		/// Generated from: <c>public void Step_11_IX()</c>
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				ProfilPerusahaan mockInstance = CreateMockInstance(transaction);

				bool isInserted = DataRepository.ProfilPerusahaanProvider.Insert(transaction, mockInstance);
			
				Assert.IsTrue(isInserted, "Could Not Test IX, Insert Failed");
				
				// The looked-up entity is not checked. The step fails only if GetByNamaPerusahaan
				// throws.
				ProfilPerusahaan temp = DataRepository.ProfilPerusahaanProvider.GetByNamaPerusahaan(transaction, mockInstance.NamaPerusahaan);
			}
		}		
		#endregion

		#region Step_20_TestEntityHelper_Generated()
		/// <summary>
		/// Generated from: <c>public void Step_20_TestEntityHelper()</c>
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				mock = CreateMockInstance(transaction);
				// The Copy result is overwritten on the next line, so this call only has to run
				// without throwing.
				ProfilPerusahaan mock2 = (ProfilPerusahaan) mock.Copy();
				mock2 = (ProfilPerusahaan) mock.Clone();
				Assert.IsTrue(ProfilPerusahaanBase.ValueEquals(mock2, this.mock), "Clone is not working");
			}
		}
		#endregion

		#region Step_30_TestFindByQuery_Generated
		private void Step_30_TestFindByQuery_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				ProfilPerusahaan mockInstance = CreateMockInstance(transaction);
				bool isInserted = DataRepository.ProfilPerusahaanProvider.Insert(transaction, mockInstance);
				Assert.IsTrue(isInserted, "Could Not Test FindByQuery, Insert Failed");

				ProfilPerusahaanQuery query = new ProfilPerusahaanQuery();
				// NamaPerusahaan is always added to the query without a null check. Each of the
				// columns below is added only when its value is non-null.
				query.AppendEquals(ProfilPerusahaanColumn.NamaPerusahaan, mockInstance.NamaPerusahaan.ToString());
				// A null field is left out of the query instead of being compared with a null
				// string.
				if (mockInstance.AlamatPerusahaan != null) query.AppendEquals(ProfilPerusahaanColumn.AlamatPerusahaan, mockInstance.AlamatPerusahaan.ToString());
				if (mockInstance.NoTelpon != null) query.AppendEquals(ProfilPerusahaanColumn.NoTelpon, mockInstance.NoTelpon.ToString());
				if (mockInstance.NoFax != null) query.AppendEquals(ProfilPerusahaanColumn.NoFax, mockInstance.NoFax.ToString());
				if (mockInstance.Email != null) query.AppendEquals(ProfilPerusahaanColumn.Email, mockInstance.Email.ToString());
				if (mockInstance.Website != null) query.AppendEquals(ProfilPerusahaanColumn.Website, mockInstance.Website.ToString());

				// The AND of every non-null field must match exactly one row. If an earlier step
				// left a row with the same random values, the count would be above 1.
				TList<ProfilPerusahaan> findMock = DataRepository.ProfilPerusahaanProvider.Find(transaction, query);
				
				Assert.IsTrue(findMock.Count == 1, "Find is not working correctly.  Failed to find the mock instance");
			}
		}
		#endregion

		#region CreateMockInstance_Generated
		/// <summary>
		/// Creates a new instance of the <see cref="ProfilPerusahaan"/> class.
		/// </summary>
		/// <returns>A new instance of the <see cref="ProfilPerusahaan"/> class.</returns>
		public static ProfilPerusahaan CreateMockInstance_Generated( TransactionManager tm )
		{
			// Each field is a random string from TestUtility, and the lengths here are the only
			// sizes this file applies. Step_30 depends on NamaPerusahaan being non-null, because
			// it calls ToString on it without a check. UpdateMockInstance_Generated leaves
			// NamaPerusahaan as it is, so a value copied before an update can still be used to
			// find the same row.
			ProfilPerusahaan entity = new ProfilPerusahaan();
			entity.NamaPerusahaan = TestUtility.Instance.RandomString(11, false);
			entity.AlamatPerusahaan = TestUtility.Instance.RandomString(14, false);
			entity.NoTelpon = TestUtility.Instance.RandomString(6, false);
			entity.NoFax = TestUtility.Instance.RandomString(6, false);
			entity.Email = TestUtility.Instance.RandomString(11, false);
			entity.Website = TestUtility.Instance.RandomString(14, false);
			// Logo is always a one-byte array holding a single random byte, so it is never null or
			// empty.
			entity.Logo = new byte[]{TestUtility.Instance.RandomByte()};
		
			// The entity is added to a list and then removed straight away, so the list is empty
			// again and is not returned. Only the entity leaves this method.
			TList<ProfilPerusahaan> itemList = new TList<ProfilPerusahaan>();
			itemList.Add(entity);
			itemList.Remove(entity);
			return entity;
		}
		#endregion

		#region UpdateMockInstance_Generated
		/// <summary>
		/// Updates an existing instance of the <see cref="ProfilPerusahaan"/> class.
		/// </summary>
		/// <param name="mock">The existing instance of the <see cref="ProfilPerusahaan"/> class.</param>
		public static void UpdateMockInstance_Generated(TransactionManager tm, ProfilPerusahaan mock )
		{
			// NamaPerusahaan is not given a new value here. Step_11 looks rows up by that column
			// with GetByNamaPerusahaan, so it keeps the name the row was inserted with.
			mock.AlamatPerusahaan = TestUtility.Instance.RandomString(14, false);
			mock.NoTelpon = TestUtility.Instance.RandomString(6, false);
			mock.NoFax = TestUtility.Instance.RandomString(6, false);
			mock.Email = TestUtility.Instance.RandomString(11, false);
			mock.Website = TestUtility.Instance.RandomString(14, false);
			mock.Logo = new byte[]{TestUtility.Instance.RandomByte()};
		}
		#endregion

		#endregion
	}
}
