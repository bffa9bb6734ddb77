/*
 * NUnit fixture that exercises the TbPerawatan data provider and its XML helpers against whatever
 * provider DataRepository is configured with. Each public Step_NN test delegates to a private
 * Step_NN_Generated method. Most steps open their own transaction through CreateTransaction and
 * build a fresh random entity through CreateMockInstance, which layers SetSpecialTestData over
 * CreateMockInstance_Generated. The instance fields mock and mockCollection are overwritten by
 * several steps rather than handed from one to the next. The only cross-test dependency is through
 * temp files: the deserialize steps read files that the serialize steps write.
 */
using System;
using System.Configuration.Provider;
using System.Xml.Serialization;
using System.IO;

using TelbeVex.Data;
using TelbeVex.Data.Bases;
using TelbeVex.Entities;

namespace TelbeVex.UnitTests
{
	/// <summary>
	/// Test class for TbPerawatan.
	/// </summary>
	[NUnit.Framework.TestFixture]
	public class TbPerawatanTest
	{
		/// <summary>		
		/// Mock TbPerawatan instance		
		/// </summary>		
		protected TbPerawatan mock;
		/// <summary>		
		/// Mock TbPerawatan instances		
		/// </summary>		
		protected TList<TbPerawatan> mockCollection;


		/// <summary>
		/// Runs once before any test in the fixture; it only prints a banner naming the active
		/// provider.
		/// </summary>
		[NUnit.Framework.TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}

		[NUnit.Framework.TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}

		[NUnit.Framework.Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}

		[NUnit.Framework.Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		[NUnit.Framework.Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		[NUnit.Framework.Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		[NUnit.Framework.Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}

		[NUnit.Framework.Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		[NUnit.Framework.Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}

		[NUnit.Framework.Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		[NUnit.Framework.Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}

		[NUnit.Framework.Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

		[NUnit.Framework.Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}

		[NUnit.Framework.Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}

		[NUnit.Framework.Test]
		public void Step_30_TestFindByQuery()
		{
			Step_30_TestFindByQuery_Generated();
		}

		#region Helper Methods
		/// <summary>
		/// Entry point for building test entities, so per-table adjustments in SetSpecialTestData
		/// apply after the random values are set.
		/// </summary>
		public static TbPerawatan CreateMockInstance(TelbeVex.Data.TransactionManager tm)
		{
			TbPerawatan mock = CreateMockInstance_Generated(tm);
			SetSpecialTestData(mock);			
			return mock;
		}

		/// <summary>
		/// Applies the same special-data hook after re-randomizing, so values set there survive an
		/// update.
		/// </summary>
		public static void UpdateMockInstance(TelbeVex.Data.TransactionManager tm, TbPerawatan mock)
		{
			UpdateMockInstance_Generated(tm, mock);
			SetSpecialTestData(mock);			
		}

		/// <summary>
		/// Empty hook; any field set here overrides the random value in both created and updated
		/// mocks.
		/// </summary>
		private static void SetSpecialTestData(TbPerawatan mock)
		{
		}

		/// <summary>
		/// <para>
		/// If the Provider is transaction-aware create and return a new transaction.
		/// Otherwise, simply return null.
		/// </para>
		/// <para>
		/// NOTE: Every call to this method should be 1:1 with a balanced call
		/// to the root transaction CloseTransaction method.
		/// </para>
		/// </summary>
		/// <returns></returns>
		protected static TelbeVex.Data.TransactionManager CreateTransaction()
		{
			TransactionManager tx = null;

			// When the provider cannot do transactions, tx stays null and the provider calls
			// receive null; a using block over a null reference simply skips disposal.
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tx = DataRepository.Provider.CreateTransaction();
				// ReadCommitted means work done inside this transaction is not visible to other
				// connections until it commits.
				tx.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
			}

			return tx;
		}
		#endregion


		#region Generated Unit Tests

		/// <summary>
		/// Static so it can be called from Init; it writes a 75-character dashed rule above and
		/// below the provider name.
		/// </summary>
		public static void Init_Generated()
		{
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbPerawatan Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}

		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

		private void Step_01_Insert_Generated()
		{
			// The transaction is disposed at the end of the block without an explicit commit call
			// in this method.
			using(TransactionManager tx = CreateTransaction())
			{
				mock = CreateMockInstance(tx);
				NUnit.Framework.Assert.IsTrue(DataRepository.TbPerawatanProvider.Insert(tx, mock), "Insert failed");
				Console.WriteLine("DataRepository.TbPerawatanProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}

		private void Step_02_SelectAll_Generated()
		{
			using(TransactionManager tx = CreateTransaction())
			{
				// Seeding count with -1 makes the assert catch a call that leaves the out value
				// negative instead of setting it.
				int count = -1;
				// Passes a null filter and an empty sort string, with 0 and 10 as the paging
				// arguments.
				mockCollection = DataRepository.TbPerawatanProvider.Find(tx, null, "", 0, 10, out count);
				NUnit.Framework.Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbPerawatanProvider.Find():");
				Console.WriteLine(mockCollection);
				
				// Testing GetPaged() 
				count = -1;
				mockCollection = DataRepository.TbPerawatanProvider.GetPaged(tx, 0, 10, out count);
				NUnit.Framework.Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count);
			}
		}

		private void Step_03_DeepLoad_Generated()
		{
			using(TransactionManager tx = CreateTransaction())
			{
				int count = -1;

				// This mock is built but never inserted; it is only appended to the in-memory
				// collection further down.
				mock = CreateMockInstance(tx);			
				
				mockCollection = DataRepository.TbPerawatanProvider.GetPaged(tx, 0, 10, out count);

				// set deep loading filter
				DataRepository.TbPerawatanProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
				{
					// set cancel flag after 3 objects in the deep session
					if (e.DeepSession.Count > 3)
						e.Cancel = true;
				};
				
				// With an empty table nothing is deep loaded and the step passes with no
				// assertion.
				if( mockCollection.Count > 0 )
				{
					DataRepository.TbPerawatanProvider.DeepLoad(tx, mockCollection[0]);
					Console.WriteLine("TbPerawatan instance correctly deep loaded at 1 level.");
					
					mockCollection.Add(mock);
				}
			}
		}

		private void Step_04_Update_Generated()
		{
			using(TransactionManager tx = CreateTransaction())
			{
				// A local entity is used so the shared mock field is left as the previous step set
				// it.
				TbPerawatan tmp = CreateMockInstance(tx);
				NUnit.Framework.Assert.IsTrue(DataRepository.TbPerawatanProvider.Insert(tx, tmp), "Insert failed");
				
				// Changes every column except IdTrx, so Update targets the same key that Insert
				// just wrote.
				UpdateMockInstance(tx, tmp);
				NUnit.Framework.Assert.IsTrue(DataRepository.TbPerawatanProvider.Update(tx, tmp), "Update failed.");
				Console.WriteLine("DataRepository.TbPerawatanProvider.Update(mock):");
				Console.WriteLine(tmp);
			}
		}
		
		private void Step_05_Delete_Generated()
		{
			using(TransactionManager tx = CreateTransaction())
			{
				mock = CreateMockInstance(tx);
				// The insert result is not asserted; only the Delete outcome decides the test.
				DataRepository.TbPerawatanProvider.Insert(tx, mock);
				NUnit.Framework.Assert.IsTrue(DataRepository.TbPerawatanProvider.Delete(tx, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbPerawatanProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}
		
		private void Step_06_SerializeEntity_Generated()
		{
			using(TransactionManager tx = CreateTransaction())
			{
				mock = CreateMockInstance(tx);
				// Fixed file name under the temp folder; Step_07 reads this same path and removes
				// it.
				string path = Path.Combine(Path.GetTempPath(), "temp_TbPerawatan.xml");
				
				EntityHelper.SerializeXml(mock, path);
			    NUnit.Framework.Assert.IsTrue(File.Exists(path), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		private void Step_07_DeserializeEntity_Generated()
		{
			string path = Path.Combine(Path.GetTempPath(), "temp_TbPerawatan.xml");
		    // Fails at once if Step_06 has not left its file at this path.
		    NUnit.Framework.Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");
			using (StreamReader reader = File.OpenText(path))
			{
				var entity = EntityHelper.DeserializeEntityXml<TbPerawatan>(reader.ReadToEnd());
				reader.Close();
			}
			// Deleting the file means a second run of this step without Step_06 fails its first
			// assert.
			File.Delete(path);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}

		private void Step_08_SerializeCollection_Generated()
		{
			using(TransactionManager tx = CreateTransaction())
			{
				string path = Path.Combine(Path.GetTempPath(), "temp_TbPerawatanCollection.xml");

				mock = CreateMockInstance(tx);
				
				TList<TbPerawatan> list = new TList<TbPerawatan>();
				list.Add(mock);
				
				// The collection is written to a separate file so entity and collection files do
				// not overwrite each other.
				EntityHelper.SerializeXml<TbPerawatan>(list, path);
			    NUnit.Framework.Assert.IsTrue(File.Exists(path), "Serialized mock collection not found");
				Console.WriteLine("TList<TbPerawatan> correctly serialized to a temporary file.");
			}
		}
		
		private void Step_09_DeserializeCollection_Generated()
		{
			string path = Path.Combine(Path.GetTempPath(), "temp_TbPerawatanCollection.xml");
		    NUnit.Framework.Assert.IsTrue(File.Exists(path), "Serialized mock file not found to deserialize");
			
			// read serialized list from file
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbPerawatan>));
			// Uses XmlSerializer directly on TList rather than the EntityHelper reader used for
			// the single entity.
			using (FileStream reader = new FileStream(path, FileMode.Open))
			{
				var entity = (TList<TbPerawatan>) serializer.Deserialize(reader);
				reader.Close();
			}
			// Removes the collection file so the next run of this step starts from the serialize
			// step again.
			File.Delete(path);
			
			Console.WriteLine("TList<TbPerawatan> correctly deserialized from a temporary file.");
		}
		
		private void Step_10_FK_Generated()
		{
			using(TransactionManager tx = CreateTransaction())
			{
				TbPerawatan entity = CreateMockInstance(tx);
				
				// Only the insert is asserted; no foreign-key related rows are loaded.
				bool success = DataRepository.TbPerawatanProvider.Insert(tx, entity);
				NUnit.Framework.Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
			}
		}
		
		private void Step_11_IX_Generated()
		{
			using(TransactionManager tx = CreateTransaction())
			{
				TbPerawatan entity = CreateMockInstance(tx);
				bool success = DataRepository.TbPerawatanProvider.Insert(tx, entity);
				NUnit.Framework.Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
						
				// Reads the row back by IdTrx inside the same transaction, so the uncommitted
				// insert is visible to it; the result is not checked.
				TbPerawatan tmp = DataRepository.TbPerawatanProvider.GetByIdTrx(tx, entity.IdTrx);
			}
		}
		
		private void Step_20_TestEntityHelper_Generated()
		{
			using(TransactionManager tx = CreateTransaction())
			{
				mock = CreateMockInstance(tx);
				
				//verify the copy method is working.
				TbPerawatan copy = mock.Copy();
				// The Copy result is replaced immediately, so only Clone is compared with the
				// original by ValueEquals.
				copy = (TbPerawatan)mock.Clone();
			    NUnit.Framework.Assert.IsTrue(TbPerawatan.ValueEquals(copy, mock), "Clone is not working");
			}
		}

		private void Step_30_TestFindByQuery_Generated()
		{
			using(TransactionManager tx = CreateTransaction())
			{
				TbPerawatan entity = CreateMockInstance(tx);
				bool success = DataRepository.TbPerawatanProvider.Insert(tx, entity);
				NUnit.Framework.Assert.IsTrue(success, "Could Not Test FindByQuery, Insert Failed");
				
				//find by query which will return mock instance
		        TelbeVex.Data.TbPerawatanQuery query = new TelbeVex.Data.TbPerawatanQuery();
				// IdTrx is always added; each other column is added only when it holds a value,
				// since a null value would match nothing by equality.
				query.AppendEquals(TbPerawatanColumn.IdTrx, entity.IdTrx.ToString());
// Nullable ToString yields the DateTime text in the current culture, so the provider must parse
// that same format.
if (entity.TglTrx.HasValue)
			query.AppendEquals(TbPerawatanColumn.TglTrx, entity.TglTrx.ToString());
if (entity.PlatNomer != null)
			query.AppendEquals(TbPerawatanColumn.PlatNomer, entity.PlatNomer.ToString());
if (entity.Nominal.HasValue)
			query.AppendEquals(TbPerawatanColumn.Nominal, entity.Nominal.ToString());
if (entity.Keteranga != null)
			query.AppendEquals(TbPerawatanColumn.Keteranga, entity.Keteranga.ToString());
if (entity.Penerima != null)
			query.AppendEquals(TbPerawatanColumn.Penerima, entity.Penerima.ToString());
				
				// Expecting exactly one row relies on the random 24-character IdTrx not matching
				// any existing row.
				TList<TbPerawatan> results = DataRepository.TbPerawatanProvider.Find(tx, query as IFilterParameterCollection);
			    
				// one result expected
			    NUnit.Framework.Assert.IsTrue(results.Count == 1, "Find is not working correctly.  Failed to find the mock instance");
			}
		}
		#endregion

		#region Generated Test Mocks
		public static TbPerawatan CreateMockInstance_Generated(TelbeVex.Data.TransactionManager tm)
		{
			TbPerawatan mock = new TbPerawatan();			
			// IdTrx, PlatNomer and Penerima get 24 random characters each, while Keteranga gets
			// only 2.
			mock.IdTrx = TestUtility.Instance.RandomString(24, false);			
			mock.TglTrx = TestUtility.Instance.RandomDateTime();			
			mock.PlatNomer = TestUtility.Instance.RandomString(24, false);			
			mock.Nominal = TestUtility.Instance.RandomShort();			
			mock.Keteranga = TestUtility.Instance.RandomString(2, false);			
			mock.Penerima = TestUtility.Instance.RandomString(24, false);
			
			// The mock is added and then removed again, so the returned entity is left out of the
			// list.
			TList<TbPerawatan> list = new TList<TbPerawatan>();
			list.Add(mock);
			list.Remove(mock);
			
			return mock;
		}
		
		public static void UpdateMockInstance_Generated(TelbeVex.Data.TransactionManager tm, TbPerawatan mock)
		{
			// IdTrx is left unchanged here because it is the key used to locate the row on Update.
			mock.TglTrx = TestUtility.Instance.RandomDateTime();
			mock.PlatNomer = TestUtility.Instance.RandomString(24, false);
			mock.Nominal = TestUtility.Instance.RandomShort();
			mock.Keteranga = TestUtility.Instance.RandomString(2, false);
			mock.Penerima = TestUtility.Instance.RandomString(24, false);
		}
		#endregion

#region Delegate for Unit Testing
		/// <summary>
		/// Typed to the provider base's DeepLoadingEventHandler delegate for TbPerawatan and its
		/// key type.
		/// </summary>
		private static EntityProviderBaseCore<TbPerawatan, TbPerawatanKey>.DeepLoadingEventHandler deepLoadingHandler;
		#endregion

	}
}
