/*
 * Runs an NUnit fixture that drives the TbArmada entity through DataRepository.TbArmadaProvider:
 * insert, find and paged select, deep load, update, delete, XML round trips, lookup by PlatNomer,
 * clone and query-based find. Each public Step_ test only calls a private _Generated method
 * holding the real work. Data steps get a TransactionManager from CreateTransaction, which is null
 * when the provider lacks transaction support. Steps share the mock and mockCollection fields and
 * two temp files, so the deserialize steps need the files written by the matching serialize steps,
 * which the Step_NN names place earlier when tests run in name order.
 */
using System;
using System.Data;
using System.IO;

using NUnit.Framework;

using TelbeVex.Data;
using TelbeVex.Entities;

namespace TelbeVex.UnitTests
{
    [TestFixture]
    public class TbArmadaTest
    {
        /// <summary>
        /// Holds the entity made most recently by steps 01, 03, 05, 06, 08 or 20; steps 10, 11 and
        /// 30 declare a local of the same name that hides this field.
        /// </summary>
        protected TelbeVex.Entities.TbArmada mock = null;
        /// <summary>
        /// Filled by the Find and GetPaged calls in step 02 and again by GetPaged in step 03.
        /// </summary>
        protected TelbeVex.Entities.TList<TelbeVex.Entities.TbArmada> mockCollection = null;
        private static TelbeVex.Data.Bases.EntityProviderBaseCore<TelbeVex.Entities.TbArmada, TbArmadaKey>.DeepLoadingEventHandler dlo;

        
        public TbArmadaTest()
        {
 
        }

        /// <summary>
        /// Runs once before any test in the fixture and only prints a banner naming the active
        /// provider.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {  
               Init_Generated(); 
        }
        
        /// <summary>
        /// Runs once after every test in the fixture has finished and only prints a closing line.
        /// </summary>
        [TestFixtureTearDown]
        public void Dispose()
        {
              CleanUp_Generated(); 
        }
        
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
        
		/// <summary>
		/// Random values come first and SetSpecialTestData runs last, so anything the hook assigns
		/// overrides the generated data for every test that builds a mock.
		/// </summary>
		public static TbArmada CreateMockInstance(TransactionManager tm)
		{
			TbArmada entity = CreateMockInstance_Generated(tm);
			SetSpecialTestData(entity);
			return entity;
		}
	
		/// <summary>
		/// Same two-stage order as CreateMockInstance: fresh random values, then the special-data
		/// hook gets the final say.
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TbArmada mock)
		{
			UpdateMockInstance_Generated(tm, mock);
		    SetSpecialTestData(mock);
		}
		
		/// <summary>
		/// Empty hook; assignments placed here reach both created and updated mocks because both
		/// paths call it after the random fill.
		/// </summary>
		private static void SetSpecialTestData(TbArmada mock)
		{
		}
		
	    /// <summary>
	    /// When transactions are unsupported this returns null, and the using blocks that call it
	    /// accept that, since C# skips Dispose on a null resource; provider calls then receive a
	    /// null manager. Otherwise the transaction is begun at ReadCommitted before it is handed
	    /// out.
	    /// </summary>
	    protected static TransactionManager CreateTransaction()
	    {
		    TransactionManager tm = null;
		    if (DataRepository.Provider.IsTransactionSupported) 
		    {
			    tm = DataRepository.Provider.CreateTransaction();
			    tm.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);			
		    }
		    return tm;	
	    }		
		
		public static void Init_Generated()
		{
		    Console.WriteLine(new string('-', 75));
		    Console.WriteLine("-- Testing the TbArmada Entity with the {0} --", DataRepository.Provider.Name);
		    Console.WriteLine(new string('-', 75));
		}
		
		public static void CleanUp_Generated()
		{
	        Console.WriteLine("All Tests Completed");
	        Console.WriteLine();
		}
		
        private void Step_01_Insert_Generated()
        {
            using (TransactionManager tm = CreateTransaction())
            {
                mock = CreateMockInstance(tm);
                Assert.IsTrue(DataRepository.TbArmadaProvider.Insert(tm, mock), "Insert failed");
                Console.WriteLine("DataRepository.TbArmadaProvider.Insert(mock):");
                Console.WriteLine(mock);
            }
        }
        
        private void Step_02_SelectAll_Generated()
        {
            using (TransactionManager tm = CreateTransaction())
            {
                int count = -1;
                // Passes a null and an empty filter with start 0 and page length 10; count starts
                // at -1 and the assertion below requires a non-negative total and a non-null list.
                mockCollection = DataRepository.TbArmadaProvider.Find(tm, null, "", 0, 10, out count);

                Assert.IsTrue( (count >= 0) && mockCollection != null, "Query Failed to issue Find Command.");
                Console.WriteLine("DataRepository.TbArmadaProvider.Find():");
                Console.WriteLine(mockCollection);
                
                // get paged            
                count = -1;
                // Same 0..10 page through GetPaged, with count reset to -1 first so the check
                // tests the value GetPaged reports.
                mockCollection = DataRepository.TbArmadaProvider.GetPaged(tm, 0, 10, out count);
                Assert.IsTrue( (count >= 0) && mockCollection != null, "Query Failed to issue GetPaged Command.");
                
                Console.WriteLine("#get paged count: " + count);
            }
        }

        private void Step_03_DeepLoad_Generated()
        {
            using (TransactionManager tm = CreateTransaction())
            {
                int count = -1;
                
                mock = CreateMockInstance(tm);
                mockCollection = DataRepository.TbArmadaProvider.GetPaged(tm, 0, 10, out count);

                // The handler cancels a deep load once the session already tracks more than three
                // entries, e.g. a fourth nested load gives Count 4 and sets e.Cancel. It is
                // attached to the shared provider, so it stays subscribed after this step.
                DataRepository.TbArmadaProvider.DeepLoading += new TelbeVex.Data.Bases.EntityProviderBaseCore<TelbeVex.Entities.TbArmada, TbArmadaKey>.DeepLoadingEventHandler(delegate(object sender, TelbeVex.Data.Bases.DeepSessionEventArgs e) {                                               
                    if (e.DeepSession.Count > 3)
                    {
                            e.Cancel = true;
                    }
                    
                });
                
                // An empty table skips the deep load entirely, so the step passes without
                // asserting anything.
                if (mockCollection.Count > 0)
                {
                    //DeepLoad Single
                    DataRepository.TbArmadaProvider.DeepLoad(tm, mockCollection[0]);
                    Console.WriteLine("TbArmada instance correctly deep loaded at 1 level.");
                    // The unsaved mock is only appended to the in-memory list; nothing is written
                    // for it.
                    mockCollection.Add(mock);
                }
            }
        }
        
        private void Step_04_Update_Generated()
        {
            using (TransactionManager tm = CreateTransaction())
            {
                TbArmada ent = CreateMockInstance(tm);
                
                // The row must exist before Update can succeed, so the insert is asserted first.
                Assert.IsTrue(DataRepository.TbArmadaProvider.Insert(tm, ent), "Insert failed");
                
                UpdateMockInstance(tm, ent);

                Assert.IsTrue(DataRepository.TbArmadaProvider.Update(tm, ent), "Update failed.");
                Console.WriteLine("DataRepository.TbArmadaProvider.Update(mock):");
                Console.WriteLine(ent);
            }
        }
    
        private void Step_05_Delete_Generated()
        {
            using (TransactionManager tm = CreateTransaction())
            {
                mock = CreateMockInstance(tm);
                
                // The insert result is not checked here; only the Delete return value decides the
                // test.
                DataRepository.TbArmadaProvider.Insert(tm, mock);

                Assert.IsTrue(DataRepository.TbArmadaProvider.Delete(tm, mock), "Delete failed.");

                Console.WriteLine("DataRepository.TbArmadaProvider.Delete(mock):");
                Console.WriteLine(mock);
            }
        }

        private void Step_06_SerializeEntity_Generated()
        {
            using(TransactionManager tm = CreateTransaction())
            {
                mock = CreateMockInstance(tm);
                
                // Step 07 reads this same file name from the temp folder, so both must stay in
                // step.
                string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(),"temp_TbArmada.xml");

                EntityHelper.SerializeXml(mock, path);
                Assert.IsTrue(File.Exists(path), "Serialized mock not found");

                Console.WriteLine("mock correctly serialized to a temporary file.");                         
            }
        }

        private void Step_07_DeserializeEntity_Generated()
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(),"temp_TbArmada.xml");
            // Fails unless step 06 has already written the file in this run.
            Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");

            TbArmada mockDeserialized;
            using(StreamReader sr = File.OpenText(path))
            {                                         
                mockDeserialized = (TbArmada) EntityHelper.DeserializeEntityXml<TbArmada>(sr.ReadToEnd());
                sr.Close();
            }
            // Removing the file means a later run of step 07 alone finds nothing and fails the
            // existence check.
            File.Delete(path);  //delete file after deserialization

            Console.WriteLine("mock correctly deserialized from a temporary file.");
        }

        private void Step_08_SerializeCollection_Generated()
        {
            using(TransactionManager tm = CreateTransaction())
            {
                string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(),"temp_TbArmadaCollection.xml");
                mock = CreateMockInstance(tm);
                TList<TbArmada> list = new TList<TbArmada>();
                list.Add(mock);

                // Writes a one-element list to the file that step 09 reads back.
                EntityHelper.SerializeXml< TbArmada >(list, path);
                Assert.IsTrue(File.Exists(path), "Serialized mock collection not found");

                Console.WriteLine("TList<TbArmada> correctly serialized to a temporary file.");                           
            }
        }
        
        private void Step_09_DeserializeCollection_Generated()
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(),"temp_TbArmadaCollection.xml");
            Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");

            // Create an instance of the XML serializer
            System.Xml.Serialization.XmlSerializer mySerializer = new System.Xml.Serialization.XmlSerializer(typeof(TList<TbArmada>));
            // Reads the collection with a plain XmlSerializer for TList<TbArmada> instead of
            // EntityHelper, so this checks the list type serializes in the standard .NET format.
            using(System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Open))
            {                  
                TList<TbArmada> listDeserialized = (TList<TbArmada>) mySerializer.Deserialize(fs);
                fs.Close();
            }
            File.Delete(path);  //delete file after deserialization

            Console.WriteLine("TList<TbArmada> correctly deserialized from a temporary file.");
        }
        
        private void Step_10_FK_Generated()
        {
            using (TransactionManager tm = CreateTransaction())
            {
                // Local variable hiding the shared field; the inserted row stays inside this
                // step's transaction.
                TbArmada mock = CreateMockInstance(tm);
                bool success = DataRepository.TbArmadaProvider.Insert(tm, mock);
                Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
            }
        }

        private void Step_11_IX_Generated()
        {
            using (TransactionManager tm = CreateTransaction())
            {
                TbArmada mock = CreateMockInstance(tm);
                // The row is inserted in the same transaction so the GetByPlatNomer call below can
                // see it; the lookup result is not asserted.
                bool success = DataRepository.TbArmadaProvider.Insert(tm, mock);
                
                Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
                

            	// Get By PlatNomer
            	TbArmada _TbArmada_PlatNomer = DataRepository.TbArmadaProvider.GetByPlatNomer(tm, mock.PlatNomer);
			
            }
        }

        private void Step_20_TestEntityHelper_Generated()
        {
            using(TransactionManager tm = CreateTransaction())
            {
                mock = CreateMockInstance(tm);

                // Copy is called and its result then replaced by Clone, so the ValueEquals check
                // compares only the clone with the original.
                TbArmada copy = mock.Copy() as TbArmada;
                copy = mock.Clone() as TbArmada;

                Assert.IsTrue(TbArmada.ValueEquals(copy, mock), "Clone is not working"); 
            }
        }
        
        private void Step_30_TestFindByQuery_Generated()
        {
            using(TransactionManager tm = CreateTransaction())
            {
                TbArmada mock = CreateMockInstance(tm);
                
                bool success = DataRepository.TbArmadaProvider.Insert(tm, mock);
                Assert.IsTrue(success, "Could Not Test FindByQuery, Insert Failed");

                // Builds one equality filter per column, always for PlatNomer and for other
                // columns only when non-null; with a random 24-character PlatNomer the inserted
                // row is expected to be the sole match, which the Count == 1 assertion relies on.
                TbArmadaQuery query = new TbArmadaQuery();
				query.AppendEquals(TbArmadaColumn.PlatNomer, mock.PlatNomer.ToString());
				if ( mock.JumlahPenumpang != null)
				query.AppendEquals(TbArmadaColumn.JumlahPenumpang, mock.JumlahPenumpang.ToString());
				if ( mock.Keterangan != null)
				query.AppendEquals(TbArmadaColumn.Keterangan, mock.Keterangan.ToString());
				if ( mock.Kernet != null)
				query.AppendEquals(TbArmadaColumn.Kernet, mock.Kernet.ToString());
				if ( mock.Berangkat != null)
				query.AppendEquals(TbArmadaColumn.Berangkat, mock.Berangkat.ToString());
				if ( mock.Pulang != null)
				query.AppendEquals(TbArmadaColumn.Pulang, mock.Pulang.ToString());
				if ( mock.Cartert != null)
				query.AppendEquals(TbArmadaColumn.Cartert, mock.Cartert.ToString());
				

                TList<TbArmada> list = DataRepository.TbArmadaProvider.Find(tm, query as IFilterParameterCollection);
                
                Assert.IsTrue(list.Count == 1, "Find is not working correctly.  Failed to find the mock instance");
            }
        }
        
        
        public static TbArmada CreateMockInstance_Generated(TransactionManager tm)
        {
        	TbArmada entity = new TbArmada();
        	
        	// Each column gets fresh random data, with string lengths 24, 49 and 10 for PlatNomer,
        	// Keterangan and Kernet.
        	entity.PlatNomer = TestUtility.Instance.RandomString(24, false);
        	entity.JumlahPenumpang = TestUtility.Instance.RandomNumber();
        	entity.Keterangan = TestUtility.Instance.RandomString(49, false);
        	entity.Kernet = TestUtility.Instance.RandomString(10, false);
        	entity.Berangkat = TestUtility.Instance.RandomShort();
        	entity.Pulang = TestUtility.Instance.RandomShort();
        	entity.Cartert = TestUtility.Instance.RandomShort();
        	
        	TList<TbArmada> mockCollection = new TList<TbArmada>();
        	mockCollection.Add(entity);
        	mockCollection.Remove(entity);

			return entity;
        }
        
        /// <summary>
        /// Every column except PlatNomer gets a new random value, so an update changes row content
        /// while the PlatNomer value used by GetByPlatNomer and the query test stays the same.
        /// </summary>
        public static void UpdateMockInstance_Generated(TransactionManager tm, TbArmada mock)
        {
			mock.JumlahPenumpang = TestUtility.Instance.RandomNumber();
			mock.Keterangan = TestUtility.Instance.RandomString(49, false);
			mock.Kernet = TestUtility.Instance.RandomString(10, false);
			mock.Berangkat = TestUtility.Instance.RandomShort();
			mock.Pulang = TestUtility.Instance.RandomShort();
			mock.Cartert = TestUtility.Instance.RandomShort();
        }       
    }
}
