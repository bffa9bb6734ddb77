#region Using Directives
using System.Text;
using System.Data;
using System.Collections.Generic;
using System.Configuration.Provider;
using System.IO; 
using System.Xml.Serialization;
using NUnit.Framework;
using TelbeVex.Entities;
using TelbeVex.Data;
using TelbeVex.Data.Bases;

#endregion

namespace TelbeVex.UnitTests
{	
	#region TbPemngambilanGajiDetilTest
	/// <summary>
	/// Test TbPemngambilanGajiDetilTest.
	/// </summary>
	/// <remarks>
	/// This class is intended to encapsulate all the unit tests for 
	///	the 'TbPemngambilanGajiDetil' table.
	/// </remarks>
	[TestFixture]
	public class TbPemngambilanGajiDetilTest
	{
		#region Declarations
	
		/// <summary>
		/// Shared by several steps and reassigned by each, so no step should rely on a value left
		/// behind by another.
		/// </summary>
		protected TbPemngambilanGajiDetil mock;
		protected TList<TbPemngambilanGajiDetil> mockCollection;
		
		#region Transaction Support
		
		/// <summary>
		/// Returns null when the provider has no transaction support. Every test wraps the result
		/// in a using block, which skips Dispose on null, so each test then runs against the
		/// provider with a null manager. No test here calls Commit on the transaction.
		/// </summary>
		protected static TransactionManager CreateTransaction() 
		{
			TransactionManager transactionManager = null;
			
			if(DataRepository.Provider.IsTransactionSupported)
			{
				transactionManager = DataRepository.Provider.CreateTransaction();
				// ReadCommitted lets the queries in a test see rows inserted earlier in the same
				// transaction, such as the lookups after Insert in the IX and FindByQuery steps.
				transactionManager.BeginTransaction(IsolationLevel.ReadCommitted);
			}
			
			return transactionManager;
		}
		
		/// <summary>
		/// Sets up the deep load event handler.
		/// </summary>
		/// <remarks>
		/// <para>
		/// <code>
		/// DeepLoadingHandler
		/// //
		/// // Returns:
		/// //   false to cancel deep loading
		/// public bool SomeFunc(){}
		/// </code>
		/// </para>
		/// </remarks>
		private static EntityProviderBaseCore<TbPemngambilanGajiDetil, TbPemngambilanGajiDetilKey>.DeepLoadingEventHandler fnDeepLoading = null;
		
		/// <summary>
		/// An implementation of the 'fnDeepLoad' interface method which sets a limit on the depth of the deep load.
		/// </summary>
		/// <param name="sender">The object that sends the event (always null).</param>
		/// <param name="e">An <see cref="DeepSessionEventArgs"/> instance that contains the event data.</param>
		private static void FilterCancelColumns(object sender, DeepSessionEventArgs e)
		{
			// Cancel if this this session contains more than 3 items recursively
			if(((System.Collections.Generic.List<string>)e.DeepSession).Count > 3)
				e.Cancel = true;
		}
		#endregion
		
		#endregion
		
		#region TestFixture Setup
		/// <summary>
		/// Runs once per fixture, before any step, so the header names the provider the whole run
		/// uses.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}
		
		/// <summary>
		/// A method to test the Init.
		/// </summary>
		public static void Init_Generated()
		{
			// Test Console Header
			System.Console.WriteLine(new string('-',75));
			System.Console.WriteLine("-- Testing the TbPemngambilanGajiDetil Entity with the {0} --",DataRepository.Provider.Name);
			System.Console.WriteLine(new string('-',75));
		}
		
		#endregion
		
		#region TestFixture Clean up
		/// <summary>
		/// Runs once after all steps have finished, whether they passed or failed.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}
		
		/// <summary>
		/// A method to test the CleanUp.
		/// </summary>
		public static void CleanUp_Generated()
		{
			// Test Console Header
			System.Console.WriteLine("All Tests Completed");
			System.Console.WriteLine();
		}
		
		#endregion
		
		#region Insert Test
      
        /// <summary>
        ///  This method is used to test the 'Insert' method.
        ///  Use AddInsertTestProperties to add a per-property values.
        /// </summary>
        ///	<remarks>
		///		public bool Insert(TransactionManager transactionManager, T entity);
		///		public bool Insert(TransactionManager transactionManager, T entity, bool useStoredProcedure);
		///		public TbPemngambilanGajiDetil Save(TransactionManager transactionManager, TbPemngambilanGajiDetil entity);
		///		public void  Insert(TransactionManager transactionManager, object entityList, int count);
        ///  </remarks>
		///
		[Test]
		public void Step_01_Insert()
		{
            // Sets up Test
			Step_01_Insert_Generated();
		}
		/// <summary>
		/// A method to test the Step_01_Insert.
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			// The mock is built inside the transaction so that Insert and any later checks share
			// the same connection.
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				//If the object TbPemngambilanGajiDetil mock is not null.
				Assert.IsTrue(DataRepository.TbPemngambilanGajiDetilProvider.Insert(tm, mock), "Insert failed");

				// Print results   
				System.Console.WriteLine("DataRepository.TbPemngambilanGajiDetilProvider.Insert(mock):");
				System.Console.WriteLine(mock);			
			}
		}
		#endregion

		#region SelectAll Test
        
        /// <summary>
        /// This method is used to test the 'SelectAll' method.
        /// </summary>
        /// <remarks>
		///		public DataTable GetAll(TransactionManager transactionManager, System.Text.StringBuilder whereClause, System.Text.StringBuilder orderByClause, int start, int pageLength, out int count);
		///		public DataTable GetAll(TransactionManager transactionManager, int start, int pageLength, out int count);
		///		public DataTable GetAll(TransactionManager transactionManager, System.Text.StringBuilder whereClause, System.Text.StringBuilder orderByClause, int start, int pageLength, out int count, out Dictionary<string, object> SelectStatements);
		///		public DataTable GetAll(TransactionManager transactionManager, System.Text.StringBuilder whereClause, System.Text.StringBuilder orderByClause, int start, int pageLength, bool allowPaging, out int count);
		///		public void GetAll(TransactionManager transactionManager, ref TList<TbPemngambilanGajiDetil> rows);
		///		public void GetAll(TransactionManager transactionManager, TbPemngambilanGajiDetil filter, ref TList<TbPemngambilanGajiDetil> rows);
        /// </remarks>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		/// <summary>
		/// A method to test the Step_02_SelectAll.
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
						
				int count = -1;
				// A null filter with an empty order clause asks for every row. Start 0 and page
				// length 10 return at most the first ten rows.
				mockCollection = DataRepository.TbPemngambilanGajiDetilProvider.Find(tm, null, string.Empty, 0, 10, out count);				
				// count starts at -1, so the check only passes once Find has reported a total. An
				// empty table gives a count of 0 and still passes.
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				
                // Print results
				System.Console.WriteLine("DataRepository.TbPemngambilanGajiDetilProvider.Find():");
				System.Console.WriteLine(mockCollection);

				// Reset so this assertion depends on GetPaged's own count and not on the one left
				// over from Find.
				count = -1;
				mockCollection = DataRepository.TbPemngambilanGajiDetilProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
					
				// Print results
				System.Console.WriteLine("#get paged count: "+count.ToString());		
			}
		}
		#endregion
                
        #region DeepLoad Test
        /// <summary>
		/// This method is used to test the DeepLoad method.
		/// </summary>
		/// <remarks>
		///		public bool DeepLoad(TransactionManager transactionManager, 
		///													TbPemngambilanGajiDetil entity, 
		///													DeepLoadType deepLoadType,
		///													Type[] childTypes, 
		///													DeepSession innerList
		///												   );
		///		public bool DeepLoad(TransactionManager transactionManager, TbPemngambilanGajiDetil entity);
		///		public bool DeepLoad(TransactionManager transactionManager, TbPemngambilanGajiDetil entity, 
		///													DeepSession innerList);
		///		public bool DeepLoad(TransactionManager transactionManager, TbPemngambilanGajiDetil entity, 
		///													Type[] childTypes);
		///		public bool DeepLoad(TransactionManager transactionManager, TbPemngambilanGajiDetil entity, 
		///													bool deep, DeepLoadType deepLoadType);
		///		public bool DeepLoad(TransactionManager transactionManager, TbPemngambilanGajiDetil entity, 
		///													bool deep, DeepLoadType deepLoadType, 
		///													Type[] childTypes);
		///		public bool DeepLoad(TransactionManager transactionManager, TbPemngambilanGajiDetil entity, 
		///													bool deep, DeepLoadType deepLoadType, 
		///													Type[] childTypes, DeepSession innerList);
		///		public void DeepLoad(TransactionManager transactionManager, TList<TbPemngambilanGajiDetil> entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes);
		///		public void DeepLoad(TransactionManager transactionManager, TList<TbPemngambilanGajiDetil> entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList);
		///		public void DeepLoad(IDataReader reader, bool readNextReader, Entity entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes);
		///		public void DeepLoad(IDataReader reader, bool readNextReader, Entity entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList);
		///	</remarks>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}
		/// <summary>
		/// A method to test the DeepLoad.
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{		
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				mock = CreateMockInstance(tm);
				
				// The page comes from rows already in the table. The mock built above is not
				// inserted, so it never appears in this page.
				mockCollection = DataRepository.TbPemngambilanGajiDetilProvider.GetPaged(tm, 0, 10, out count);

				// The handler cancels deep loading once the session holds more than three entries.
				// With four entries it cancels, with three it goes on.
				DataRepository.TbPemngambilanGajiDetilProvider.DeepLoading += new EntityProviderBaseCore<TbPemngambilanGajiDetil, TbPemngambilanGajiDetilKey>.DeepLoadingEventHandler(FilterCancelColumns);
						
				// get a TList of TbPemngambilanGajiDetil
				if(mockCollection.Count > 0)
				{
					// Runs only when the table already has a row. On an empty table the deep load
					// is skipped and the step still passes.
					DataRepository.TbPemngambilanGajiDetilProvider.DeepLoad(tm, mockCollection[0]);
					System.Console.WriteLine("TbPemngambilanGajiDetil instance correctly deep loaded at 1 level.");

 					mockCollection.Add(mock);
				}
	        }
		}

        #endregion DeepLoad Test
        
		#region Update Test	 
        /// <summary>
		/// This method is used to test the 'Update' method.
		/// </summary>
		/// <remarks>
		/// Use AddUpdateTestProperties to add per-property values.
		/// 
		///	public bool Update(TransactionManager transactionManager, TbPemngambilanGajiDetil entity);
		///	public bool UpdateWithTransaction(TransactionManager transactionManager, TbPemngambilanGajiDetil entity);
		///	public void EntityBaseProvider.Update(IDbTransaction transactionManager, object entityList, int count);
		///	public bool Save(TransactionManager transactionManager, TbPemngambilanGajiDetil entity);
		///	public bool Save(TransactionManager transactionManager, TbPemngambilanGajiDetil entity, bool deep);
		///	public bool Save(TransactionManager transactionManager, TbPemngambilanGajiDetil entity, bool deep, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList);
		///</remarks>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		
		/// <summary>
		/// A method to test the Step_04_Update.
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// A local instance is used so this step does not depend on the shared mock.
				TbPemngambilanGajiDetil _mock = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.TbPemngambilanGajiDetilProvider.Insert(tm, _mock), "Insert failed");
				
				// UpdateMockInstance does not change IdPembayaranGajiDetil, so Update still
				// targets the row that was just inserted.
				UpdateMockInstance(tm, _mock);
					
				Assert.IsTrue(DataRepository.TbPemngambilanGajiDetilProvider.Update(tm, _mock), "Update failed.");
			
				// Print results
				System.Console.WriteLine("DataRepository.TbPemngambilanGajiDetilProvider.Update(mock):");
				System.Console.WriteLine(_mock);
			}
		}
		#endregion				

		#region Delete Test
		/// <summary>
		/// This method is used to test the 'Delete' method.
		/// </summary>
		/// <remarks>
		///		public bool Delete(TransactionManager transactionManager, object key);
		///		public bool Delete(TransactionManager transactionManager, TbPemngambilanGajiDetil entity);
		///		public void  Delete(TransactionManager transactionManager, object entityList, int count);
		///</remarks>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		
		/// <summary>
		/// A method to test the Step_05_Delete.
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// The result of Insert is not asserted here. If the insert does not happen, the
				// failure shows up in the Delete assertion below.
				DataRepository.TbPemngambilanGajiDetilProvider.Insert(tm,mock);
			
				Assert.IsTrue(DataRepository.TbPemngambilanGajiDetilProvider.Delete(tm,mock), "Delete failed.");
			
				// Print results
				System.Console.WriteLine("DataRepository.TbPemngambilanGajiDetilProvider.Delete(mock):");
				System.Console.WriteLine(mock);
			}
		}
		#endregion		
		
		#region Serialization Tests
		
         /// <summary>
		/// This method is used to test the Serialization.
		/// </summary>
		///
		[Test]
		public void Step_06_SerializeEntity()
		{	
			Step_06_SerializeEntity_Generated();
		}
		
		/// <summary>
		/// A method to test the Step_06_SerializeEntity.
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				
				// Serialize the TbPemngambilanGajiDetil instance to a temporary file
				string serializationFileName = Path.Combine(Path.GetTempPath(), "temp_TbPemngambilanGajiDetil.xml");
				// Step_07 reads this same path, so the file name must match the one used there.
				EntityHelper.SerializeXml(mock,serializationFileName);
				
				// Check if it was written successfully
				Assert.IsTrue(File.Exists(serializationFileName), "Serialized mock not found");
				System.Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}

         /// <summary>
		/// This method is used to test the Deserialization.
		/// </summary>
		///		
		[Test]
		public void Step_07_DeserializeEntity()
		{	
			Step_07_DeserializeEntity_Generated();
		}
		
		/// <summary>
		/// A method to test the Step_07_DeserializeEntity.
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			// Get the Serialized file name
			string serializationFileName = Path.Combine(Path.GetTempPath(), "temp_TbPemngambilanGajiDetil.xml");
			// This step depends on Step_06 having run first and left the file in the temp folder.
			// Run on its own, it fails at this assertion.
			Assert.IsTrue(File.Exists(serializationFileName), "Serialized mock file not found to deserialize");
			
			// Deserialize the file
			using (StreamReader reader = File.OpenText(serializationFileName))
			{
				// Passing this step only shows that the XML parses into the entity type. No field
				// values are compared.
				object instance = EntityHelper.DeserializeEntityXml<TbPemngambilanGajiDetil>(reader.ReadToEnd());
				reader.Close();
			}

			// Delete the serialized file
			File.Delete(serializationFileName);

			System.Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		/// <summary>
		/// This method is used to test the Serialization.
		/// </summary>
		///
		[Test]
		public void Step_08_SerializeCollection()
		{	
			Step_08_SerializeCollection_Generated();
		}
		
		/// <summary>
		/// A method to test the Step_08_SerializeCollection.
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// Serialize the TbPemngambilanGajiDetil instance to a temporary file
				string serializationFileName = Path.Combine(Path.GetTempPath(), "temp_TbPemngambilanGajiDetilCollection.xml");
				
				// Create new TList
				mock = CreateMockInstance(tm);
				TList<TbPemngambilanGajiDetil> _tmpTList = new TList<TbPemngambilanGajiDetil>();
				_tmpTList.Add(mock);

				// Step_09 reads this same path back, so the two file names must stay identical.
				EntityHelper.SerializeXml(_tmpTList, serializationFileName);
				
				// Check if it was written successfully
				Assert.IsTrue(File.Exists(serializationFileName), "Serialized mock collection not found");
				System.Console.WriteLine("TList<TbPemngambilanGajiDetil> correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		/// This method is used to test the Deserialization.
		/// </summary>
		///		
		[Test]
		public void Step_09_DeserializeCollection()
		{	
			Step_09_DeserializeCollection_Generated();
		}
		
		/// <summary>
		/// A method to test the Step_09_DeserializeCollection.
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			// Get the Serialized file name
			string serializationFileName = Path.Combine(Path.GetTempPath(), "temp_TbPemngambilanGajiDetilCollection.xml");

			// This step depends on Step_08 having written the collection file first.
			Assert.IsTrue(File.Exists(serializationFileName), "Serialized mock file not found to deserialize");
			
			// Deserialize the file
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbPemngambilanGajiDetil>));
			
			using (FileStream reader = new FileStream(serializationFileName, FileMode.Open))
			{
				// Deserializes with XmlSerializer directly and not through EntityHelper, so the
				// file has to be readable by the plain serializer for TList.
				TList<TbPemngambilanGajiDetil> result = (TList<TbPemngambilanGajiDetil>)serializer.Deserialize(reader);
				reader.Close();
			}

			// Delete the serialized file
			File.Delete(serializationFileName);

			System.Console.WriteLine("TList<TbPemngambilanGajiDetil> correctly deserialized from a temporary file.");
		}		
		#endregion Serialization Tests
		
		#region FK Test

		/// <summary>
		/// A method to test 'FK'.
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}
		
		/// <summary>
		/// A method to test 'FK'.
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				TbPemngambilanGajiDetil _mock = CreateMockInstance(tm);
				// A fresh random mock is inserted. Any foreign-key constraint on the table has to
				// accept random values for this insert to succeed.
				bool success = DataRepository.TbPemngambilanGajiDetilProvider.Insert(tm, _mock);
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");

			}
		}
		#endregion	
		
		#region IX Test

		/// <summary>
		/// A method to test 'IX'.
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}
		
		/// <summary>
		/// A method to test 'IX'.
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				TbPemngambilanGajiDetil _mock = CreateMockInstance(tm);
				bool success = DataRepository.TbPemngambilanGajiDetilProvider.Insert(tm, _mock);
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");

				// The lookup uses the key of the row inserted in this transaction. The result is
				// not asserted, so the step only checks that the lookup runs without throwing.
				TbPemngambilanGajiDetil retval = DataRepository.TbPemngambilanGajiDetilProvider.GetByIdPembayaranGajiDetil(tm, _mock.IdPembayaranGajiDetil);
				
			}
		}
		#endregion	
        #region TestEntityHelper 

        [Test]
        public void Step_20_TestEntityHelper()
        {
            Step_20_TestEntityHelper_Generated();
        }
        
        /// <summary>
        /// A method to test 'EntityHelper'.
        /// </summary>
        private void Step_20_TestEntityHelper_Generated()
        {
            // Nothing is saved in this step. Copy and Clone work only on the object in memory.
            using (TransactionManager tm = CreateTransaction())
            {			
                // Create new instance.
                mock = CreateMockInstance(tm);

                // Copy data from existing instance to the new one       
                TbPemngambilanGajiDetil original = mock.Copy();
                
                // Clone object
                original = (TbPemngambilanGajiDetil)mock.Clone();
                                
                // original was replaced by the Clone result above, so this checks only Clone. The
                // Copy result is not compared.
                Assert.IsTrue(TbPemngambilanGajiDetil.ValueEquals(original, mock), "Clone is not working");
            }
        }
        #endregion
        
        #region TestFindByQuery 

        [Test]
        public void Step_30_TestFindByQuery()
        {
            Step_30_TestFindByQuery_Generated();
        }
        
        /// <summary>
        /// A method to test 'TestFindBy'.
        /// </summary>
        private void Step_30_TestFindByQuery_Generated()
        {
            using (TransactionManager tm = CreateTransaction())
            {
			
                // Create new instance
                TbPemngambilanGajiDetil _mock = CreateMockInstance(tm);
                bool success = DataRepository.TbPemngambilanGajiDetilProvider.Insert(tm, _mock);
              
                Assert.IsTrue(success, "Could Not Test FindByQuery, Insert Failed");

			
                // Every non-null column of the mock is added as an equality filter, and the key is
                // always added. The expected count of 1 relies on the random 24-character key not
                // matching any other row.
                TelbeVex.Data.TbPemngambilanGajiDetilQuery query = new TelbeVex.Data.TbPemngambilanGajiDetilQuery();

                // Null columns are skipped, because the query filters on a value's string form and
                // a null has none to match.
                if (_mock.IdPembayaranGaji != null)
                        query.AppendEquals(TelbeVex.Entities.TbPemngambilanGajiDetilColumn.IdPembayaranGaji, _mock.IdPembayaranGaji.ToString());
                
                query.AppendEquals(TelbeVex.Entities.TbPemngambilanGajiDetilColumn.IdPembayaranGajiDetil, _mock.IdPembayaranGajiDetil.ToString());
                 
                if (_mock.NoUrut != null)
                        query.AppendEquals(TelbeVex.Entities.TbPemngambilanGajiDetilColumn.NoUrut, _mock.NoUrut.ToString());
                
                if (_mock.Jenis != null)
                        query.AppendEquals(TelbeVex.Entities.TbPemngambilanGajiDetilColumn.Jenis, _mock.Jenis.ToString());
                
                if (_mock.Keterangan != null)
                        query.AppendEquals(TelbeVex.Entities.TbPemngambilanGajiDetilColumn.Keterangan, _mock.Keterangan.ToString());
                
                // Debet and Kredit are compared through ToString, so a match depends on the string
                // form of the value matching the way the column stores it.
                if (_mock.Debet != null)
                        query.AppendEquals(TelbeVex.Entities.TbPemngambilanGajiDetilColumn.Debet, _mock.Debet.ToString());
                
                if (_mock.Kredit != null)
                        query.AppendEquals(TelbeVex.Entities.TbPemngambilanGajiDetilColumn.Kredit, _mock.Kredit.ToString());
                
                TList<TbPemngambilanGajiDetil> tmpList = DataRepository.TbPemngambilanGajiDetilProvider.Find(tm, query);

                // Exactly one row is required. Finding zero rows or a duplicate both fail the
                // step.
                Assert.IsTrue(tmpList.Count == 1, "Find is not working correctly.  Failed to find the mock instance");
            }
        }
        #endregion

        #region mock methods
		/// <summary>
        /// A Generated Method to create a test instance of the 'TbPemngambilanGajiDetil' table.
        /// </summary>
        public static TbPemngambilanGajiDetil CreateMockInstance_Generated(TransactionManager tm)
        {
            TbPemngambilanGajiDetil mock = new TbPemngambilanGajiDetil();
            // Both id fields get random 24-character strings, so each run inserts new keys and
            // does not collide with existing rows.
            mock.IdPembayaranGaji = TestUtility.Instance.RandomString(24, false);
            mock.IdPembayaranGajiDetil = TestUtility.Instance.RandomString(24, false);
            // Fills NoUrut with a random number from TestUtility.
            mock.NoUrut = TestUtility.Instance.RandomNumber();
            mock.Jenis = TestUtility.Instance.RandomString(74, false);
            mock.Keterangan = TestUtility.Instance.RandomString(124, false);
            // A short ranges from -32768 to 32767, and every such value converts to decimal
            // exactly.
            mock.Debet = (decimal?)TestUtility.Instance.RandomShort();
            mock.Kredit = (decimal?)TestUtility.Instance.RandomShort();
            TList<TbPemngambilanGajiDetil> collection = new TList<TbPemngambilanGajiDetil>();
            collection.Add(mock);
            collection.Remove(mock);
            return mock;
        }
		
		/// <summary>
        /// A Generated Method to update the test instance of the 'TbPemngambilanGajiDetil' table.
        /// </summary>
        public static void UpdateMockInstance_Generated(TransactionManager tm, TbPemngambilanGajiDetil mock)
        {
            // IdPembayaranGajiDetil is left out here on purpose. Changing it would change the key
            // that Update uses to find the row.
            mock.IdPembayaranGaji = TestUtility.Instance.RandomString(24, false);
            mock.NoUrut = TestUtility.Instance.RandomNumber();
            mock.Jenis = TestUtility.Instance.RandomString(74, false);
            mock.Keterangan = TestUtility.Instance.RandomString(124, false);
            mock.Debet = (decimal?)TestUtility.Instance.RandomShort();
            mock.Kredit = (decimal?)TestUtility.Instance.RandomShort();
        }
        #endregion mock methods
        	
		#region Manual Test Code
		
		/// <summary>
        /// Creates a new instance of the <see cref="TbPemngambilanGajiDetil"/> class
		/// and sets the members to randomized values.
        /// </summary>
        /// <param name="tm">The connection and transaction used for the tests.</param>
        /// <returns>A new <see cref="TbPemngambilanGajiDetil"/> instance.</returns>
        public static TbPemngambilanGajiDetil CreateMockInstance(TransactionManager tm)
        {
		    // The generated random values are set first, so any value set in SetSpecialTestData
		    // overrides them.
		    TbPemngambilanGajiDetil mock = CreateMockInstance_Generated(tm);
			SetSpecialTestData(mock);
			return mock;
        }

		/// <summary>
        /// Updates the <see cref="TbPemngambilanGajiDetil"/> class
		/// and sets the members to randomized values.
        /// </summary>
        /// <param name="tm">The connection and transaction used for the tests.</param>
        /// <param name="mock">The <see cref="TbPemngambilanGajiDetil"/> instance to update.</param>
		public static void UpdateMockInstance(TransactionManager tm, TbPemngambilanGajiDetil mock)
		{
			// Runs the same special-data hook after the random update, so values set there stay
			// the same after an update too.
			UpdateMockInstance_Generated(tm, mock);
			SetSpecialTestData(mock);
		}
		
		/// <summary>
		/// Set values before <see cref="TbPemngambilanGajiDetil"/> tests take place.
		/// </summary>
		/// <param name="mock"></param>
		private static void SetSpecialTestData(TbPemngambilanGajiDetil mock)
		{
		}
		
		#endregion
	}
	#endregion
}
