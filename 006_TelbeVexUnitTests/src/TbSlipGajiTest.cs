#region Using Directives

using System;
using System.Data;
using System.Xml.Serialization;
using System.IO;
using System.Collections.ObjectModel;
using System.Configuration.Provider;

using NUnit.Framework;

using TelbeVex.Entities;
using TelbeVex.Data;
using TelbeVex.Data.Bases;

#endregion

namespace TelbeVex.UnitTests
{
    /// <summary>
	/// Provides unit testing for the TbSlipGaji entity
	/// </summary>
	[TestFixture]
	public class TbSlipGajiTest
	{		
        // Reference to the shared mock
        protected TbSlipGaji mock;

        // Reference to the collection of mocks
        protected TelbeVex.Entities.TList<TbSlipGaji> mockCollection;
        
		#region Constructors

        public TbSlipGajiTest()
		{
		}

		#endregion Constructors

        #region SetUp / TearDown

		[TestFixtureSetUp]
		public void Init()
		{	
            // Initialize any constructs, such as sharing a mock item between tests
            Init_Generated();
        }
        
		[TestFixtureTearDown]
		public void Dispose()
		{            
            // Clean up any constructs in Dispose() that should be destroyed when all tests have completed
			CleanUp_Generated();
		}

		#endregion SetUp / TearDown

		#region Testing Methods

        [Test] 
		public void Step_01_Insert()
		{  
		   this.Step_01_Insert_Generated();
        }

        [Test] 
		public void Step_02_SelectAll()
		{  
		    this.Step_02_SelectAll_Generated();
        }
        
		[Test] 
		public void Step_03_DeepLoad()
		{  
		    this.Step_03_DeepLoad_Generated();
        }
        
		[Test] 
		public void Step_04_Update()
		{  
		    this.Step_04_Update_Generated();
        }
        
        [Test] 
		public void Step_05_Delete() 
		{  
		    this.Step_05_Delete_Generated();
        }   

        [Test] 
		public void Step_06_SerializeEntity() 
		{  
		   this.Step_06_SerializeEntity_Generated();
        }

        /// <summary>
        /// This step reads the file written by Step_06 and deletes it afterwards. The numbered
        /// names sort in step order, so that write happens before this read; renaming either test
        /// can break the handoff.
        /// </summary>
        [Test] 
		public void Step_07_DeserializeEntity() 
		{  
		    this.Step_07_DeserializeEntity_Generated();
        }

        [Test] 
		public void Step_08_SerializeCollection() 
		{  
		    this.Step_08_SerializeCollection_Generated();
        }

        /// <summary>
        /// This step depends on Step_08 having written the collection file, in the same way Step_07
        /// depends on Step_06.
        /// </summary>
        [Test] 
		public void Step_09_DeserializeCollection() 
		{  
		    this.Step_09_DeserializeCollection_Generated();
        }

        [Test] 
		public void Step_10_FK() 
		{  
		  this.Step_10_FK_Generated();
       }

        [Test] 
		public void Step_11_IX() 
		{  
		   this.Step_11_IX_Generated();
        }
       
		[Test] 
		public void Step_20_TestEntityHelper()
		{
		    this.Step_20_TestEntityHelper_Generated();
		}

        [Test]
        public void Step_30_TestFindByQuery()
        {
            this.Step_30_TestFindByQuery_Generated();
        }

        #endregion Testing Methods

        #region Mock Object Controls

        public static TbSlipGaji CreateMockInstance(TransactionManager tm)
        {
			TbSlipGaji entity = CreateMockInstance_Generated(tm);
			 
			// Runs after the generated values are set, so anything assigned in SetSpecialTestData
			// overrides the random data.
			SetSpecialTestData(entity);
	
            return entity;
        }

        public static void UpdateMockInstance(TransactionManager tm, TbSlipGaji mock)
        {
            UpdateMockInstance_Generated(tm, mock);
         	
			// Same order as in CreateMockInstance: hand-set values win over the regenerated random
			// ones.
			SetSpecialTestData(mock);
        }

        private static void SetSpecialTestData(TbSlipGaji mock)
        {
            // Set values to attributes that could not be set during Generation	
            
		}
		
		#endregion Mock Object Controls

        #region Generated Unit Test Code

        protected static TransactionManager CreateTransaction()
        {
            TransactionManager _tranManager = null;

            // When the provider has no transaction support this returns null; a using block over a
            // null reference is allowed and simply skips disposal, so every test still runs, with
            // a null manager passed to the provider calls.
            if (DataRepository.Provider.IsTransactionSupported)
            {
                _tranManager = DataRepository.Provider.CreateTransaction();
                // ReadCommitted keeps rows inserted by one test out of reach of others until this
                // transaction ends. No commit is called in any test block, so inserted slips are
                // meant to stay inside the transaction.
                _tranManager.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
            }

            return _tranManager;
        }

		public static void Init_Generated() {
			// Initializing data for entities that are commonly used
			Console.WriteLine(new string('-', 75));
			// Shows which provider the run uses, since transaction support and query behaviour
			// depend on it.
			Console.WriteLine("-- Testing the {0} Entity with the {1} --", "TbSlipGaji", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}


		public static void CleanUp_Generated()
		{
			// Cleanup will run after all unit tests have been finished

			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

		private void Step_01_Insert_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
                // Create a new mock instance
                this.mock = CreateMockInstance(tm);
				bool result;

				result = DataRepository.TbSlipGajiProvider.Insert(tm, this.mock);
				
				Assert.IsTrue( result , "Insert failed");	
									
				Console.WriteLine("DataRepository.TbSlipGajiProvider.Insert(mock):");											
				Console.WriteLine(this.mock);                							
			}
		}

		private void Step_02_SelectAll_Generated() 
		{		
			using (TransactionManager tm = CreateTransaction())
			{

				int count = -1;							
				// A null filter with an empty sort asks for the first page of 10 rows, unfiltered.
				// Count is preset to -1 so the assertion reads the value this call returns.
				this.mockCollection = DataRepository.TbSlipGajiProvider.Find(tm, null, "", 0, 10, out count);									
				Assert.IsTrue((count >= 0 && ( this.mockCollection != null)), "Query Failed to issue Find Command.");

				Console.WriteLine("DataRepository.TbSlipGajiProvider.Find():");
				Console.WriteLine(this.mockCollection);
                // Reset so the next assertion checks GetPaged's own count rather than the one left
                // over from Find.
                count = -1;
                this.mockCollection = DataRepository.TbSlipGajiProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue((count >= 0 && (this.mockCollection != null)), "Query Failed to issue GetPaged Command.");
                Console.WriteLine("#get paged count: " + count.ToString());
				
			}
		}

		private void Step_03_DeepLoad_Generated()
		{            
			using (TransactionManager tm = CreateTransaction())
			{
                int count = -1;            
                // This mock is not inserted. It is only appended to the loaded collection below.
                this.mock = CreateMockInstance(tm);
                this.mockCollection = DataRepository.TbSlipGajiProvider.GetPaged(tm, 0, 10, out count);
				
				// Hook up a little safety net to our deep load attempt to make sure we don't go 
				// too deep.  Typically we should not go more than three levels deep.				
		        DataRepository.TbSlipGajiProvider.DeepLoading += 
			        delegate(object sender, DeepSessionEventArgs e) {				        			
				        // Cancels any deep load once the session holds more than three entries.
				        // The handler is attached each time this step runs.
				        if (e.DeepSession.Count > 3)
					        // cancel the deep loading attempt
					        e.Cancel = true;				        
			        };			
				// An empty table skips both the deep load and the seeding, so this step passes on
				// an empty table without exercising DeepLoad.
				if (this.mockCollection.Count > 0)
				{
                    // test deep loading
					DataRepository.TbSlipGajiProvider.DeepLoad(tm, this.mockCollection[0]);                    
					Console.WriteLine("TbSlipGaji instance correctly deep loaded at 1 level.");
					
					// seed the collection to make sure we have at least one ready to be removed later
					this.mockCollection.Add(this.mock);
				}
                              	  			
			}
		}
		
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{

                TbSlipGaji mock = CreateMockInstance(tm);
                // The row must exist before Update is tried, so the insert is asserted first.
                Assert.IsTrue(DataRepository.TbSlipGajiProvider.Insert(tm, mock), "Insert failed");
			
				UpdateMockInstance(tm, mock);
				bool result = DataRepository.TbSlipGajiProvider.Update(tm, mock);	
				Assert.IsTrue( result, "Update failed." );	

				Console.WriteLine("DataRepository.TbSlipGajiProvider.Update(mock):");												
				Console.WriteLine(mock);
			}
		}

		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{

                // First try delete our one and only instance
                this.mock = CreateMockInstance(tm);
                // The insert result isn't asserted, so a failed insert shows up as a failed
                // delete.
                DataRepository.TbSlipGajiProvider.Insert(tm, this.mock);
                bool result = DataRepository.TbSlipGajiProvider.Delete(tm, this.mock);
                Assert.IsTrue(result, "Delete failed.");	

				Console.WriteLine("DataRepository.TbSlipGajiProvider.Delete(mock):");												
				Console.WriteLine(this.mock);
			}
		}

		private void Step_06_SerializeEntity_Generated() 
		{    
			using (TransactionManager tm = CreateTransaction())
			{

                // Prepare a mock instance used for testing
                this.mock = CreateMockInstance(tm);

                // Write the data to a file (serialize)
                string filePath = Path.Combine(Path.GetTempPath() , @"temp_" + typeof(TbSlipGaji).Name + ".xml");				
                // Same temp path as Step_07 uses. Running both steps again overwrites the file.
                EntityHelper.SerializeXml(this.mock, filePath);

				// check to see that our file was created
				Assert.IsTrue( File.Exists(filePath), "Serialized mock not found" );					                
                Console.WriteLine("mock correctly serialized to a temporary file.");               			
			}
		}
		
		private void Step_07_DeserializeEntity_Generated()
		{ 
            // Read the data from a file (deserialize)
            string filePath = Path.Combine(Path.GetTempPath() , @"temp_" + typeof(TbSlipGaji).Name + ".xml");				
			// check to see that our file was created
			Assert.IsTrue( File.Exists(filePath), "Serialized mock file not found to deserialize" );	

			using(StreamReader reader = File.OpenText(filePath))
			{       
				// run the method

				object entity = EntityHelper.DeserializeEntityXml<TbSlipGaji>(reader.ReadToEnd());				
				reader.Close();
			}
			// Removes the file only after the reader block has closed it, so the delete doesn't
			// hit an open handle.
			File.Delete(filePath);
            Console.WriteLine("mock correctly deserialized from a temporary file.");            			
		}

		private void Step_08_SerializeCollection_Generated() 
		{
			using (TransactionManager tm = CreateTransaction())
			{
                // Write the data to a file (serialize)
                string filePath = Path.Combine(Path.GetTempPath() , @"temp_" + typeof(TbSlipGaji).Name + "Collection.xml");				
			                
                // create our mock object
                this.mock = CreateMockInstance(tm);

				// create a list to hold our mock items
				TList<TbSlipGaji> myCollection = new TList<TbSlipGaji>();
				myCollection.Add(this.mock);				
             
                // run the method
				EntityHelper.SerializeXml<TbSlipGaji>(myCollection, filePath);				

				// check to see that our file was created
				Assert.IsTrue( File.Exists(filePath), "Serialized mock collection not found" );	                

                Console.WriteLine("TList<TbSlipGaji> correctly serialized to a temporary file.");
			}

		}

		private void Step_09_DeserializeCollection_Generated()
		{
            // Read the data from a file (deserialize)
            string filePath = Path.Combine(Path.GetTempPath() , @"temp_" + typeof(TbSlipGaji).Name + "Collection.xml");								
			// check to see that our file was created
			Assert.IsTrue( File.Exists(filePath), "Serialized mock file not found to deserialize" );	

			// run the method
			XmlSerializer xs = new XmlSerializer(typeof(TList<TbSlipGaji>));
			using(FileStream fstream = new FileStream(filePath,FileMode.Open))
			{				
				// run the method
				TList<TbSlipGaji> myCollection = (TList<TbSlipGaji>)xs.Deserialize(fstream);
				
				fstream.Close();
			}
			// As in Step_07, the file is deleted after the stream is closed.
			File.Delete(filePath);
            Console.WriteLine("TList<TbSlipGaji> correctly deserialized from a temporary file.");            
		}

		private void Step_10_FK_Generated()
		{            
			using (TransactionManager tm = CreateTransaction())
			{
				// Create a new mock object instance for us to test with
                TbSlipGaji entity = CreateMockInstance(tm);
                // Only the insert is checked here. No foreign-key lookups run in this step.
                bool result = DataRepository.TbSlipGajiProvider.Insert(tm, entity);
                Assert.IsTrue(result, "Could Not Test FK, Insert Failed");
			}
		}

		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// Create a new mock object instance for us to test with
                TbSlipGaji entity = CreateMockInstance(tm);
                // The entity must be inserted before it can be read back by its IdTrans.
                bool result = DataRepository.TbSlipGajiProvider.Insert(tm, entity);
                Assert.IsTrue(result, "Could Not Test IX, Insert Failed");
				
				// test GetByIdTrans method using PK
				// be sure the SP exists, as these SPs are optional...
                TbSlipGaji tmpEntityGetByIdTrans = DataRepository.TbSlipGajiProvider.GetByIdTrans(tm, entity.IdTrans);
			}
			
		}

		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
                this.mock = CreateMockInstance(tm);

				// test the copy method                
				TbSlipGaji copy = (TbSlipGaji)this.mock.Copy();                             
                copy = (TbSlipGaji)this.mock.Clone();                		
                // ValueEquals compares column values, so the clone must carry every field of the
                // mock.
                Assert.IsTrue(TbSlipGaji.ValueEquals(copy, this.mock), "Clone is not working");                				                                              
			}
		}
		
		private void Step_30_TestFindByQuery_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// Create a new mock object instance for us to test with
                TbSlipGaji entity = CreateMockInstance(tm);
				bool result;
				
                // test Insert
				result = DataRepository.TbSlipGajiProvider.Insert(tm, entity);
                Assert.IsTrue(result, "Could Not Test FindByQuery, Insert Failed");
								
				// Set the query object, This is a 'dynamic' query object where each property corresponds to a column
                // don't add any property, then results will not be filtered
                TbSlipGajiQuery query = new TbSlipGajiQuery();
                					
									
								// IdTrans is always added to the filter. Because it is a random
								// 24-character string, the filter should match only the row just
								// inserted, which is why the assertion below expects exactly one
								// row.
								query.AppendEquals(TbSlipGajiColumn.IdTrans, entity.IdTrans.ToString());
				                				
									
										// Nullable columns are filtered only when they hold a
										// value, so a null field never adds a condition to the
										// query.
										if (entity.Tanggal.HasValue)
											query.AppendEquals(TbSlipGajiColumn.Tanggal, entity.Tanggal.ToString());
                				
									
								if (entity.IdManifest != null)
								{
									query.AppendEquals(TbSlipGajiColumn.IdManifest, entity.IdManifest.ToString());				
								}
								
				                				
									
								if (entity.IdSupir != null)
								{
									query.AppendEquals(TbSlipGajiColumn.IdSupir, entity.IdSupir.ToString());				
								}
								
				                				
									
								if (entity.NamaSupir != null)
								{
									query.AppendEquals(TbSlipGajiColumn.NamaSupir, entity.NamaSupir.ToString());				
								}
								
				                				
									
										if (entity.PnBerangkat.HasValue)
											query.AppendEquals(TbSlipGajiColumn.PnBerangkat, entity.PnBerangkat.ToString());
                				
									
										if (entity.Gaji.HasValue)
											query.AppendEquals(TbSlipGajiColumn.Gaji, entity.Gaji.ToString());
                				
									
										if (entity.SimpananWajib.HasValue)
											query.AppendEquals(TbSlipGajiColumn.SimpananWajib, entity.SimpananWajib.ToString());
                				
									
										if (entity.PnPulang.HasValue)
											query.AppendEquals(TbSlipGajiColumn.PnPulang, entity.PnPulang.ToString());
                				
									
										if (entity.GajiPulang.HasValue)
											query.AppendEquals(TbSlipGajiColumn.GajiPulang, entity.GajiPulang.ToString());
                				
									
										if (entity.Bon.HasValue)
											query.AppendEquals(TbSlipGajiColumn.Bon, entity.Bon.ToString());
                				
									
										if (entity.Makanpulsa.HasValue)
											query.AppendEquals(TbSlipGajiColumn.Makanpulsa, entity.Makanpulsa.ToString());
                				
									
										if (entity.Paket.HasValue)
											query.AppendEquals(TbSlipGajiColumn.Paket, entity.Paket.ToString());
                				
				                
				// get your results
				TList<TbSlipGaji> rows = DataRepository.TbSlipGajiProvider.Find(tm, query as IFilterParameterCollection);                
                // Exactly one row, not at least one. A second row with the same values, or a value
                // whose string form doesn't match the stored one, makes this fail.
                Assert.IsTrue(rows.Count == 1, "Find is not working correctly.  Failed to find the mock instance");                				                	                					
			}

		}

        #endregion Generated Unit Test Code

		#region Generated Unit Test Code Mock Object Controls

        public static TbSlipGaji CreateMockInstance_Generated(TransactionManager tm)
        {
            TbSlipGaji entity = new TbSlipGaji();
            							
										// Key and text columns get 24-character random strings.
										// Numeric columns get random shorts, and Tanggal gets a
										// random date.
										entity.IdTrans = TestUtility.Instance.RandomString(24, false);
										entity.Tanggal = TestUtility.Instance.RandomDateTime();
										entity.IdManifest = TestUtility.Instance.RandomString(24, false);
										entity.IdSupir = TestUtility.Instance.RandomString(24, false);
										entity.NamaSupir = TestUtility.Instance.RandomString(24, false);
										entity.PnBerangkat = TestUtility.Instance.RandomShort();
										entity.Gaji = TestUtility.Instance.RandomShort();
										entity.SimpananWajib = TestUtility.Instance.RandomShort();
										entity.PnPulang = TestUtility.Instance.RandomShort();
										entity.GajiPulang = TestUtility.Instance.RandomShort();
										entity.Bon = TestUtility.Instance.RandomShort();
										entity.Makanpulsa = TestUtility.Instance.RandomShort();
										entity.Paket = TestUtility.Instance.RandomShort();
				            
										
			TList<TbSlipGaji> myCollection = new TList<TbSlipGaji>();
			// Seed the collection and remove it.  We need to be able to remove an item from the live collection
			myCollection.Add(entity);
			// The entity is left outside the collection when it is returned.
			myCollection.Remove(entity);
			
			
            return entity;
        }

        /// <summary>
        /// IdTrans is left unchanged, so Update can still find the inserted row by its key while
        /// every other column gets a fresh random value.
        /// </summary>
        public static void UpdateMockInstance_Generated(TransactionManager tm, TbSlipGaji mock)
        {
            							
									mock.Tanggal = TestUtility.Instance.RandomDateTime();
										mock.IdManifest = TestUtility.Instance.RandomString(24, false);
										mock.IdSupir = TestUtility.Instance.RandomString(24, false);
										mock.NamaSupir = TestUtility.Instance.RandomString(24, false);
										mock.PnBerangkat = TestUtility.Instance.RandomShort();
										mock.Gaji = TestUtility.Instance.RandomShort();
										mock.SimpananWajib = TestUtility.Instance.RandomShort();
										mock.PnPulang = TestUtility.Instance.RandomShort();
										mock.GajiPulang = TestUtility.Instance.RandomShort();
										mock.Bon = TestUtility.Instance.RandomShort();
										mock.Makanpulsa = TestUtility.Instance.RandomShort();
										mock.Paket = TestUtility.Instance.RandomShort();
					            
						
        }
        
		#endregion Generated Unit Test Code Mock Object Controls

	} // end class
} // end namespace
