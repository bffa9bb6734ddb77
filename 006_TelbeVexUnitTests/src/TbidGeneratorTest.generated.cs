using System;
using System.IO;
using System.Collections.Generic;
using System.Xml.Serialization;
using TelbeVex.Data;
using TelbeVex.Entities;
using TelbeVex.Data.Bases;
using NUnit.Framework;

namespace TelbeVex.UnitTests
{
	/// <summary>
	/// This class is used to test the TbidGenerator object and DataRepository.TbidGeneratorProvider.
	/// </summary>
	public partial class TbidGeneratorTest
	{
		#region Declarations

		protected TbidGenerator mock;
		protected TList<TbidGenerator> mockCollection;

		#endregion Declarations

		#region Helper Methods

		/// <summary>
		/// Returns null when the provider does not support transactions, so every caller must
		/// accept a null manager; a using block on null skips Dispose without error.
		/// </summary>
		protected static TransactionManager CreateTransaction()
		{
			TransactionManager transaction = null;  
			if ( DataRepository.Provider.IsTransactionSupported )
			{
			
				// Create a transaction
				transaction = DataRepository.Provider.CreateTransaction();
				// ReadCommitted keeps uncommitted rows from other sessions out of the queries run
				// inside this transaction.
				transaction.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
			}			
			// Nothing here commits, so a test's inserts and deletes stay in the open transaction
			// until the manager is disposed.
			return transaction;
		}
		
		/// <summary>
		/// Sets up resources for testing. (Executed once before all unit tests in this class)
		/// </summary>
		public static void Init_Generated()
		{
			// Display that we're using the Generated Provider for this test.
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbidGenerator Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}
		
		/// <summary>
		/// Frees resources held by Init.  (Executed once after all unit tests in this class)
		/// </summary>		
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
	
		#endregion Helper Methods
		
		#region StepTests

		/// <summary>
		/// Step 1: Insert test.
		/// </summary>
		private void Step_01_Insert_Generated()		
		{
			// Open Transaction
			using( TransactionManager transaction = TbidGeneratorTest.CreateTransaction() )
			{
				// Create a mock instance to test with.
				mock = TbidGeneratorTest.CreateMockInstance(transaction);
				
				// Try to save the object.  If the save fails, it will throw an exception.
				Assert.IsTrue(DataRepository.TbidGeneratorProvider.Insert(transaction, mock), "Insert failed");
	
				// Write results to console for debugging.
				Console.WriteLine("DataRepository.TbidGeneratorProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}
	
		/// <summary>
		/// Step 2: SelectAll test.
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			// Open Transaction
			using( TransactionManager transaction = TbidGeneratorTest.CreateTransaction() )
			{
				// Get all the TbidGenerator.
				int totalCount = -1;
				// A null filter and an empty order-by ask for every row; start index 0 and page
				// length 10 cap the returned page at ten rows while totalCount reports the full
				// count.
				mockCollection = DataRepository.TbidGeneratorProvider.Find(transaction, null, "", 0, 10, out totalCount);
				// Passes on an empty table too, since totalCount may be 0; it only checks that the
				// command ran.
				Assert.IsTrue(totalCount >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
	
				// Write results to console for debugging.
				Console.WriteLine("DataRepository.TbidGeneratorProvider.Find():");
				Console.WriteLine(mockCollection);
	
				// Get TbidGenerator with 10 PageSize
				totalCount = -1;
				// Same page bounds as Find above, so both calls should return at most ten rows.
				mockCollection = DataRepository.TbidGeneratorProvider.GetPaged(transaction, 0, 10, out totalCount);
				Assert.IsTrue(totalCount >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + totalCount);	
			}
		}
		
		/// <summary>
		/// Step 3: DeepLoad test.
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			// Open Transaction
			using( TransactionManager transaction = TbidGeneratorTest.CreateTransaction() )
			{
				int totalCount = -1;
				
				// Create a mock instance to test with.
				mock = TbidGeneratorTest.CreateMockInstance(transaction);
	
				// First find a copy in the database, otherwise deep load will fail
				mockCollection = DataRepository.TbidGeneratorProvider.GetPaged(transaction, 0, 10, out totalCount);
				
				// Deep Loading 1 level of the object.
				DataRepository.TbidGeneratorProvider.DeepLoading += delegate( object sender, DeepSessionEventArgs e ) 
				{
					// Cancel the deep load once a certain depth is reached to prevent an infinite
					// loop between a Parent and Child and Grand-Child object.
					if ( e.DeepSession.Count > 3 )
						e.Cancel= true;
				};
				// An empty table skips the deep load, so the test passes without loading anything.
				if ( mockCollection.Count > 0 )
				{
					DataRepository.TbidGeneratorProvider.DeepLoad(transaction, mockCollection[0]);
					Console.WriteLine("TbidGenerator instance correctly deep loaded at 1 level.");
	
					// Adds the unsaved mock only to the in-memory list; nothing here writes it to
					// the database.
					mockCollection.Add(mock);
				}
			}
		}

		/// <summary>
		/// Step 4: Update test.
		/// </summary>		
		private void Step_04_Update_Generated()
		{
			// Open Transaction
			using( TransactionManager transaction = TbidGeneratorTest.CreateTransaction() )
			{
				// Create a mock instance to test with.
				TbidGenerator generatorMock = TbidGeneratorTest.CreateMockInstance(transaction);
				
				// Now, Insert into the database
				Assert.IsTrue(DataRepository.TbidGeneratorProvider.Insert(transaction, generatorMock), "Insert failed");
	
				// Make changes to the object graph here.
				UpdateMockInstance(transaction, generatorMock);
				
				// Save the object.
				Assert.IsTrue(DataRepository.TbidGeneratorProvider.Update(transaction, generatorMock), "Update failed.");
	
				// Write results to console for debugging.
				Console.WriteLine("DataRepository.TbidGeneratorProvider.Update(mock):");
				Console.WriteLine(generatorMock);
			}
		}
		
		/// <summary>
		/// Step 5: Delete test.
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			// Open Transaction
			using( TransactionManager transaction = TbidGeneratorTest.CreateTransaction() )
			{
				// Create a mock instance to test with.
				mock = TbidGeneratorTest.CreateMockInstance(transaction);
	
				// Save the object.
				DataRepository.TbidGeneratorProvider.Insert(transaction, mock);
				// Insert's result is not asserted, so a failed insert shows up here as a failed
				// delete.
				Assert.IsTrue(DataRepository.TbidGeneratorProvider.Delete(transaction, mock), "Delete failed.");
	
				// Write results to console for debugging.
				Console.WriteLine("DataRepository.TbidGeneratorProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}
	
		/// <summary>
		/// Step 6: Serialize the Mock Entity.
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			// Open Transaction
			using( TransactionManager transaction = TbidGeneratorTest.CreateTransaction() )
			{
				// Create a mock instance to test with.
				mock = TbidGeneratorTest.CreateMockInstance(transaction);
				
				// Fixed name in the temp folder; Step 7 reads this same path, so both must change
				// together.
				string backupFile = Path.Combine(Path.GetTempPath(), "temp_TbidGenerator.xml");
				
				EntityHelper.SerializeXml(mock, backupFile);
				// Checks only that the file exists, not its contents.
				Assert.IsTrue(File.Exists(backupFile), "Serialized mock not found");
				
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// Step 7: Deserialize the Mock Entity.
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			// Must match the path written by Step 6; if Step 6 has not run first, the assert below
			// fails.
			string backupFile = Path.Combine(Path.GetTempPath(), "temp_TbidGenerator.xml");

			Assert.IsTrue(File.Exists(backupFile), "Serialized mock file not found to deserialize");
	
			// Read from file and deserialize
			using( StreamReader rdr = File.OpenText (backupFile) )
			{
				// The result is not compared with the original; the step passes if deserialization
				// does not throw.
				object testEntity = EntityHelper.DeserializeEntityXml<TbidGenerator>(rdr.ReadToEnd());
				// Close inside using is redundant with Dispose but harmless.
				rdr.Close();
			}
						
			// Delete temporary backup
			File.Delete(backupFile);

			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		/// <summary>
		/// Step 8: Serialize the Mock Entity Collection.
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			// Open Transaction
			using( TransactionManager transaction = TbidGeneratorTest.CreateTransaction() )
			{
				// Step 9 reads this path, so the names must stay in step.
				string backupFile = Path.Combine(Path.GetTempPath(), "temp_TbidGeneratorCollection.xml");

				// Create a mock instance to test with.
				mock = TbidGeneratorTest.CreateMockInstance(transaction);
				
				TList<TbidGenerator> coll = new TList<TbidGenerator>();
				coll.Add(mock);
				
				EntityHelper.SerializeXml<TbidGenerator>(coll, backupFile);
	
				Assert.IsTrue(File.Exists(backupFile), "Serialized mock collection not found");
				
				Console.WriteLine("TList<TbidGenerator> correctly serialized to a temporary file.");
			}
		}
		
		/// <summary>
		/// Step 9: Deserialize the Mock Entitiy Collection.
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			string backupFile = Path.Combine(Path.GetTempPath(), "temp_TbidGeneratorCollection.xml");

			Assert.IsTrue(File.Exists(backupFile), "Serialized mock file not found to deserialize");
	
			// Read from file and deserialize
			XmlSerializer pump = new XmlSerializer( typeof(TList<TbidGenerator>) );				
			using( FileStream fileOut = new FileStream(backupFile, FileMode.Open) )
			{
				// Deserializes into the same collection type that was serialized; a different type
				// passed to XmlSerializer would make this cast or the read fail.
				TList<TbidGenerator> testEntityColl = (TList<TbidGenerator>)pump.Deserialize(fileOut);
				fileOut.Close();
			}

			// Delete temporary backup
			File.Delete(backupFile);
			
			Console.WriteLine("TList<TbidGenerator> correctly deserialized from a temporary file.");
		}
		
		/// <summary>
		/// Step 10: FK test.
		/// </summary>
		private void Step_10_FK_Generated()		
		{
			// Open Transaction
			using( TransactionManager transaction = TbidGeneratorTest.CreateTransaction() )
			{
				// Create a mock instance to test with.
				TbidGenerator generatorMock = TbidGeneratorTest.CreateMockInstance(transaction);
	
				// Only the insert is checked; no foreign-key lookup follows.
				bool result = DataRepository.TbidGeneratorProvider.Insert(transaction, generatorMock);
				Assert.IsTrue( result, "Could Not Test FK, Insert Failed");
	
			} // using transaction
		}
	
		/// <summary>
		/// Step 11: IX test.
		/// </summary>
		private void Step_11_IX_Generated()		
		{
			// Open Transaction
			using( TransactionManager transaction = TbidGeneratorTest.CreateTransaction() )
			{
				// Create a mock instance to test with.
				TbidGenerator generatorMock = TbidGeneratorTest.CreateMockInstance(transaction);
	
				// The row must exist within this transaction for the index lookup below to find
				// it.
				bool result = DataRepository.TbidGeneratorProvider.Insert(transaction, generatorMock);
				Assert.IsTrue( result, "Could Not Test IX, Insert Failed");
			
				// Try to get TbidGenerator using an ordinary index (named GetBy*)
				TbidGenerator mockByUnique = DataRepository.TbidGeneratorProvider.GetByNextNoTableNama(transaction, generatorMock.NextNo, generatorMock.TableNama);
			} // using transaction
		}

		/// <summary>
		/// Step 20: TestEntityHelper test.
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()		
		{
			using( TransactionManager transaction = TbidGeneratorTest.CreateTransaction() )
			{
				// Create a mock instance to test with.
				mock = TbidGeneratorTest.CreateMockInstance(transaction);
		
				// Copy's result is overwritten at once, so only Clone's output is compared.
				TbidGenerator copy = mock.Copy();
				copy = mock.Clone() as TbidGenerator;
				
				// ValueEquals compares property values, so this passes even though copy and mock
				// are different objects.
				Assert.IsTrue( TbidGenerator.ValueEquals( copy, mock ), "Clone is not working" );
			}
		}

		/// <summary>
		/// Step 30: TestFindByQuery using Find All query.
		/// </summary>		
		private void Step_30_TestFindByQuery_Generated()
		{
			// Open Transaction
			using( TransactionManager transaction = TbidGeneratorTest.CreateTransaction() )
			{
				// Create a mock instance to test with.
				TbidGenerator generatorMock = TbidGeneratorTest.CreateMockInstance(transaction);
				
				// Now, Insert into the database
				bool result = DataRepository.TbidGeneratorProvider.Insert(transaction, generatorMock);
				Assert.IsTrue( result, "Could Not Test FindByQuery, Insert Failed");
	
				// Create find all query
				TbidGeneratorQuery query = new TbidGeneratorQuery();
				// Both columns are filtered so the query matches the inserted mock; a random
				// NextNo and a 14-character random TableNama make a clash with existing rows
				// unlikely, but the count-of-one assert fails if one exists.
				query.AppendEquals(TbidGeneratorColumn.NextNo, generatorMock.NextNo.ToString());
				query.AppendEquals(TbidGeneratorColumn.TableNama, generatorMock.TableNama.ToString());
	
				// Execute
				TList<TbidGenerator> TbidGeneratorList = DataRepository.TbidGeneratorProvider.Find(transaction, query as IFilterParameterCollection);
	
				// Test
				Assert.IsTrue( TbidGeneratorList.Count == 1, "Find is not working correctly.  Failed to find the mock instance");
	
			} // using transaction
		}
	
		#endregion
		
		#region Utility Methods

		/// <summary>
		/// Creates a valid mock TbidGenerator instance.
		/// </summary>		
		public static TbidGenerator CreateMockInstance_Generated(TransactionManager tm)
		{
			// Create a new mock instance with at least the required(non null) and key properties set
			TbidGenerator mockInstance = new TbidGenerator();
			// NextNo and TableNama are the values later used for the index lookup and the query
			// filter.
			mockInstance.NextNo = TestUtility.Instance.RandomNumber();
			mockInstance.TableNama = TestUtility.Instance.RandomString(14, false);

			TList<TbidGenerator> _tbidGeneratorCollection = new TList<TbidGenerator>();
			_tbidGeneratorCollection.Add(mockInstance);
			// Leaves the collection empty and unused; the instance returned is unaffected.
			_tbidGeneratorCollection.Remove(mockInstance);
			
			return mockInstance;
		}

		/// <summary>
		/// Modifies a mock TbidGenerator instance.
		/// </summary>		
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbidGenerator mock)
		{
			// modify some properties of the entity
			// DO NOT modify the PrimaryKey Property !!!
		}

		#endregion Utility Methods
	}
}
