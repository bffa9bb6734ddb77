namespace TelbeVex.UnitTests
{
	using System;
	using System.IO;
	using System.Xml.Serialization;
	using System.Collections.Generic;
	
	using NUnit.Framework;
	
	using TelbeVex.Data;
	using TelbeVex.Entities;
	
	/// <summary>
	/// Test fixture for the TbGajiSupirTest entity class.
	/// </summary>
	[TestFixture()]
	public class TbGajiSupirTest
	{
		/// <summary>
		/// The mock instance.
		/// </summary>
		protected TelbeVex.Entities.TbGajiSupir mock;
		
		/// <summary>
		/// The mock collection containing TbGajiSupir instances.
		/// </summary>
		protected TelbeVex.Entities.TList<TelbeVex.Entities.TbGajiSupir> mockCollection;
		
		/// <summary>
		///  Create a transaction if the provider supports it.
		/// </summary>
		protected static TransactionManager CreateTransaction()
		{			
			// create a connection
			TransactionManager transaction = null;
			
			// Returns null when the provider has no transaction support; callers wrap the result
			// in using, which accepts a null reference without error.
			if(DataRepository.Provider.IsTransactionSupported)
			{
				transaction = DataRepository.Provider.CreateTransaction();
				// ReadCommitted lets each test read back its own uncommitted inserts through the
				// same transaction while not seeing other sessions' uncommitted rows.
				transaction.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
			}
			
			// No Commit is called anywhere in this fixture, so each test's changes end with the
			// disposal of this manager.
			return transaction;
		}
		
		/// <summary>
		/// Initializes the test fixture.
		/// </summary>
		[TestFixtureSetUp()]
		public void Init()
		{
			Init_Generated();
		}
		
		public static void Init_Generated()
		{
			// write header
			Console.WriteLine(new String('-',75));
			// The provider name in the header shows which data provider the run was made against.
			Console.WriteLine(@"-- Testing the TbGajiSupir Entity with the {0} --", DataRepository.Provider.Name);
			// write header
			Console.WriteLine(new String('-',75));
		}
		
		/// <summary>
		/// Performs a final cleanup when all tests have completed. 
		/// </summary>
		[TestFixtureTearDown()]
		public void Dispose()
		{
			CleanUp_Generated();
		}
		
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}	
		
		#region Tests
		/// <summary>
		/// Verifies the <see cref="TbGajiSupirProviderBase.Insert()"/> method.
		/// </summary>
		[Test()]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}

		private void Step_01_Insert_Generated() 
		{
			// A null transaction from CreateTransaction is allowed here; using skips Dispose on
			// null.
			using(TransactionManager transaction = CreateTransaction())
			{
				mock = CreateMockInstance(transaction);
				// Insert must return true; the mock field keeps the inserted instance for printing
				// below.
				Assert.IsTrue(DataRepository.TbGajiSupirProvider.Insert(transaction, mock), "Insert failed");
				Console.WriteLine("DataRepository.TbGajiSupirProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}
		
		/// <summary>
		/// Verifies the <see cref="TbGajiSupirProviderBase.Find(string)"/> method.
		/// </summary>
		[Test()]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		private void Step_02_SelectAll_Generated() 
		{
			using(TransactionManager transaction = CreateTransaction())
			{
				// Starts at -1 so the count >= 0 check proves the out value was really assigned by
				// the call.
				int count = -1;
			
				// A null filter and empty sort ask for page 0 with 10 rows; an empty table still
				// passes, since only count >= 0 and a non-null list are required.
				mockCollection = DataRepository.TbGajiSupirProvider.Find(transaction, null, "", 0, 10,  out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				
				Console.WriteLine("DataRepository.TbGajiSupirProvider.Find():");
				Console.WriteLine(mockCollection);
				
				// Reset so the GetPaged check is not satisfied by the count left over from Find.
				count = -1;
				mockCollection = DataRepository.TbGajiSupirProvider.GetPaged(transaction,  0, 10,  out count);
				
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count.ToString());
			}
		}
		
		/// <summary>
		/// Verifies the <see cref="TbGajiSupirProviderBase.DeepLoad()"/> method.
		/// </summary>
		/// <remarks>This method will call <see cref="DeepLoad"/> at 3 levels.</remarks>
		[Test()]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		private void Step_03_DeepLoad_Generated() 
		{
			using(TransactionManager transaction = CreateTransaction())
			{
				int count = -1;

				// get paged collection of 10 items			
				mock = CreateMockInstance(transaction);
				// Only the first page of at most 10 rows is fetched; the deep load below uses the
				// first of them.
				mockCollection = DataRepository.TbGajiSupirProvider.GetPaged(transaction,  0, 10,  out count);

				// add handler to listen to cancel event
				DataRepository.TbGajiSupirProvider.DeepLoading += delegate(object sender, TelbeVex.Data.Bases.DeepSessionEventArgs e)
				{
					// going more than 3 levels deep? 
					if ( ((System.Collections.Generic.List<string>)e.DeepSession).Count > 3 )
						e.Cancel = true;
				};
								
				// With an empty table there is nothing to deep load, so the test passes without
				// calling DeepLoad.
				if ( mockCollection.Count > 0 )
				{
					// perform the first-level deep load
					DataRepository.TbGajiSupirProvider.DeepLoad(transaction, mockCollection[0]);
					Console.WriteLine("TbGajiSupir instance correctly deep loaded at 1 level.");
					mockCollection.Add(mock);
				}
			}
		}
		
		/// <summary>
		/// Verifies the <see cref="TbGajiSupirProviderBase.Update()"/> method.
		/// </summary>
		[Test()]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		private void Step_04_Update_Generated() 
		{
			using(TransactionManager transaction = CreateTransaction())
			{
				TelbeVex.Entities.TbGajiSupir entity = CreateMockInstance(transaction); 
				
				// The row must exist before Update, or there is nothing for Update to change.
				Assert.IsTrue(DataRepository.TbGajiSupirProvider.Insert(transaction, entity), "Insert failed");
				
				// Changes every column except Idtrx, so Update targets the same key with new
				// values.
				UpdateMockInstance(transaction, entity);
				Assert.IsTrue(DataRepository.TbGajiSupirProvider.Update(transaction, entity), "Update failed.");
				Console.WriteLine("DataRepository.TbGajiSupirProvider.Update(mock):");
				Console.WriteLine(entity);
			}
		}	
		
		/// <summary>
		/// Verifies the <see cref="TbGajiSupirProviderBase.Delete()"/> method.
		/// </summary>
		[Test()]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}

		private void Step_05_Delete_Generated() 
		{
			using(TransactionManager transaction = CreateTransaction())
			{
				mock = CreateMockInstance(transaction);
				// The Insert result is not asserted here; only Delete is checked.
				DataRepository.TbGajiSupirProvider.Insert(transaction, mock);
				
				Assert.IsTrue(DataRepository.TbGajiSupirProvider.Delete(transaction, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbGajiSupirProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}	
		
		[Test()]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		private void Step_06_SerializeEntity_Generated() 
		{
			using(TransactionManager transaction = CreateTransaction())
			{
				mock = CreateMockInstance(transaction);

				// serialize the mock to a file.
				string entityFile = Path.Combine(Path.GetTempPath(), "temp_TbGajiSupir.xml");
				// Writes to a fixed name in the temp folder; Step_07 reads this exact file.
				EntityHelper.SerializeXml((IEntity)mock, entityFile);
				
				Assert.IsTrue(File.Exists(entityFile), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		[Test()]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}

		private void Step_07_DeserializeEntity_Generated() 
		{
			// see if the file exists.
			string entityFile = Path.Combine(Path.GetTempPath(), "temp_TbGajiSupir.xml");
			// Depends on Step_06 having run first and left the file; the numbered names keep that
			// order when tests run alphabetically.
			Assert.IsTrue(File.Exists(entityFile), "Serialized mock file not found to deserialize");
					
			// attempt to read the serialized file into a TbGajiSupir instance.
			using(StreamReader reader = File.OpenText(entityFile))
			{
				// Only checks that deserialization does not throw; the result is not compared with
				// the mock.
				object entity = EntityHelper.DeserializeEntityXml<TelbeVex.Entities.TbGajiSupir>((String)reader.ReadToEnd());
				reader.Close();
			}
			
			// Removes the file so a later run cannot pass Step_07 on a stale copy.
			File.Delete(entityFile);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		[Test()]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		private void Step_08_SerializeCollection_Generated() 
		{
			using(TransactionManager transaction = CreateTransaction())
			{	
				// serialize the mock to a file.
				string entityFile = Path.Combine(Path.GetTempPath(), "temp_TbGajiSupirCollection.xml");
				mock = CreateMockInstance(transaction);
				
				TList<TbGajiSupir> list = new TList<TbGajiSupir>();
				list.Add(mock);
				// Written to a separate file from the single entity so Step_07 and Step_09 do not
				// clash.
				EntityHelper.SerializeXml<TbGajiSupir>(list, entityFile);
				
				Assert.IsTrue(File.Exists(entityFile), "Serialized mock collection not found");
				Console.WriteLine("TList<TbGajiSupir> correctly serialized to a temporary file.");
			}
		}
		
		[Test()]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}

		private void Step_09_DeserializeCollection_Generated() 
		{
			// see if the file exists.
			String entityFile = Path.Combine(Path.GetTempPath(), "temp_TbGajiSupirCollection.xml");
			// Depends on Step_08 having written this file earlier in the run.
			Assert.IsTrue(File.Exists(entityFile), "Serialized mock file not found to deserialize");
			
			// attempt to read the serialized file into a TList<TbGajiSupir> instance.
			XmlSerializer ser = new XmlSerializer(typeof(TList<TbGajiSupir>));
			
			// FileMode.Open throws if the file is missing, but the assert above stops the test
			// first.
			using(FileStream stream = new FileStream(entityFile, FileMode.Open))
			{
				TList<TbGajiSupir> entities = (TList<TbGajiSupir>)ser.Deserialize(stream);
				stream.Close();
			}
			
			// Deleted after reading so the next run must serialize it again.
			File.Delete(entityFile);
			Console.WriteLine("TList<TbGajiSupir> correctly deserialized from a temporary file.");
		}
		
		/// <summary> A test for FK MasterSopirNamaSopir </summary>
		[Test()]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

		private void Step_10_FK_Generated() 
		{
			// Create a new transaction
			using(TransactionManager transaction = CreateTransaction()) 
			{
				TelbeVex.Entities.TbGajiSupir entity = CreateMockInstance(transaction); 
				// Idtrx and IdSopir are random 24-character strings; the insert is the whole check
				// here.
				bool success = DataRepository.TbGajiSupirProvider.Insert(transaction, entity);
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
			}
		}
		
		/// <summary> A test for IX_TbGajiSupir </summary>
		[Test()]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}

		private void Step_11_IX_Generated() 
		{
			// Create a new transaction
			using(TransactionManager transaction = CreateTransaction()) 
			{
				TelbeVex.Entities.TbGajiSupir entity = CreateMockInstance(transaction); 
				bool success = DataRepository.TbGajiSupirProvider.Insert(transaction, entity);
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
				// Reads the row back by the key just inserted, within the same transaction so the
				// uncommitted row is visible.
				TelbeVex.Entities.TbGajiSupir entity2 = DataRepository.TbGajiSupirProvider.GetByIdtrx(transaction, entity.Idtrx);
			}
		}
		
		/// <summary>
		/// Verifies the <see cref="TbGajiSupirBase.Clone()"/> method.
		/// </summary>
		[Test()]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}

		private void Step_20_TestEntityHelper_Generated() 
		{
			using(TransactionManager transaction = CreateTransaction())
			{	
				mock = CreateMockInstance(transaction);
				// Copy method

				TelbeVex.Entities.TbGajiSupir copy = mock.Copy();				
				// Clone method
				copy = (TelbeVex.Entities.TbGajiSupir)mock.Clone();				
				// Test the properties
				Assert.IsTrue(TbGajiSupirBase.ValueEquals(copy, mock), "Clone is not working");
			}
		}

		/// <summary>
		/// Verifies the <see cref="TbGajiSupirQuery"/> find method.
		/// </summary>
		[Test()]
		public void Step_30_TestFindByQuery()
		{
			Step_30_TestFindByQuery_Generated();
		}

		private void Step_30_TestFindByQuery_Generated() 
		{
			using(TransactionManager transaction = CreateTransaction())
			{	
				TelbeVex.Entities.TbGajiSupir entity = CreateMockInstance(transaction); 
				bool success = DataRepository.TbGajiSupirProvider.Insert(transaction, entity);
				Assert.IsTrue(success, "Could Not Test FindByQuery, Insert Failed");				
				TelbeVex.Data.TbGajiSupirQuery query = new TelbeVex.Data.TbGajiSupirQuery();
				// Idtrx is always part of the filter, so at most the one row with this key can
				// match.
				query.AppendEquals(TelbeVex.Entities.TbGajiSupirColumn.Idtrx, entity.Idtrx.ToString());
				// Each other column is added only when set, so a null column does not become an
				// equality test against an empty or null value.
				if(entity.Tgl != null)
					query.AppendEquals(TelbeVex.Entities.TbGajiSupirColumn.Tgl, entity.Tgl.ToString());
				if(entity.IdSopir != null)
					query.AppendEquals(TelbeVex.Entities.TbGajiSupirColumn.IdSopir, entity.IdSopir.ToString());
				if(entity.Nama != null)
					query.AppendEquals(TelbeVex.Entities.TbGajiSupirColumn.Nama, entity.Nama.ToString());
				if(entity.D != null)
					query.AppendEquals(TelbeVex.Entities.TbGajiSupirColumn.D, entity.D.ToString());
				if(entity.K != null)
					query.AppendEquals(TelbeVex.Entities.TbGajiSupirColumn.K, entity.K.ToString());
				if(entity.Refrensi != null)
					query.AppendEquals(TelbeVex.Entities.TbGajiSupirColumn.Refrensi, entity.Refrensi.ToString());
			
				TList<TbGajiSupir> results = DataRepository.TbGajiSupirProvider.Find(transaction, query as IFilterParameterCollection);
				// Exactly one match is required: the freshly inserted row, identified by its
				// random Idtrx.
				Assert.IsTrue(results.Count == 1, "Find is not working correctly.  Failed to find the mock instance");
			}
		}
		#endregion Tests
		
		#region MockObject
		/// <summary>
		/// A "smart" instance of an entity with random data.
		/// </summary>
		public static TelbeVex.Entities.TbGajiSupir CreateMockInstance(TransactionManager tm)
		{
			// Random data is made first, then SetSpecialTestData may override fields for tests
			// that need fixed values.
			TelbeVex.Entities.TbGajiSupir entity = CreateMockInstance_Generated(tm);
			SetSpecialTestData(entity);
			return entity;
		}
		
		/// <summary>
		/// A "smart" instance of an entity with random data.
		/// </summary>
		public static TelbeVex.Entities.TbGajiSupir CreateMockInstance_Generated(TransactionManager tm)
		{
			// create a new entity with all properties filled with random data
			// Idtrx  - System.String size: 24			
			TelbeVex.Entities.TbGajiSupir entity = new TelbeVex.Entities.TbGajiSupir();
					
			// ForeignKey property.  ForeignKeyResourceBase
			entity.Idtrx = TestUtility.Instance.RandomString(24, false);
					
			// primitive
			// Primitive : Tgl with reference True Reference Key :  , 		
			entity.Tgl = TestUtility.Instance.RandomDateTime();
					// ForeignKey property.  ForeignKeyResourceBase
			entity.IdSopir = TestUtility.Instance.RandomString(24, false);
					
			// primitive
			// Primitive : Nama with reference True Reference Key :  , 		
			entity.Nama = TestUtility.Instance.RandomString(24, false);
					
			// primitive
			// Primitive : D with reference True Reference Key :  , 		
			entity.D = (decimal)TestUtility.Instance.RandomShort();
					
			// primitive
			// Primitive : K with reference True Reference Key :  , 		
			entity.K = (decimal)TestUtility.Instance.RandomShort();
					
			// primitive
			// Primitive : Refrensi with reference True Reference Key :  , 		
			entity.Refrensi = TestUtility.Instance.RandomString(99, false);
					
				
			// EntityCollection Property
			// There are no Foreign Keys are using this entity as a many.  Therefore we will not create any
			// data to any entity collections
			
			// SourceFile: [TelbeVex.Entities.TbGajiSupirBase]  
			
			// add an instance of the TbGajiSupir entity to the collection
			TList<TbGajiSupir> testCollection = new TList<TbGajiSupir>();
			// Adding and removing leaves the entity standing alone; the returned entity is not
			// left in any list.
			testCollection.Add(entity);
			testCollection.Remove(entity);

			return entity;
		}

		/// <summary>
		/// Updates an instance of the TbGajiSupir class.
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TelbeVex.Entities.TbGajiSupir mock)
		{
			// Same order as creation: random values first, then any fixed overrides.
			UpdateMockInstance_Generated(tm, mock);
			SetSpecialTestData(mock);
		}
		
		/// <summary>
		/// Updates an instance of the TbGajiSupir class.
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TelbeVex.Entities.TbGajiSupir mock)
		{
						
			// populate all properties except the primary key(s) 

			// primitive		
			mock.Tgl = TestUtility.Instance.RandomDateTime();
			// ForeignKey property. ForeignKeyResourceBase
			mock.IdSopir = TestUtility.Instance.RandomString(24, false);
			// primitive		
			mock.Nama = TestUtility.Instance.RandomString(24, false);
			// primitive		
			mock.D = (decimal)TestUtility.Instance.RandomShort();
			// primitive		
			mock.K = (decimal)TestUtility.Instance.RandomShort();
			// primitive		
			mock.Refrensi = TestUtility.Instance.RandomString(99, false);
			
		}

		/// <summary>
		/// Sets test data to tailor the mock object to make it easier to test
		/// </summary>
		private static void SetSpecialTestData(TelbeVex.Entities.TbGajiSupir mock)
		{
		}
		#endregion MockObject
	}
}
