/*
 * Exercises the TbUangSakuDetil data provider and entity helpers against whichever
 * DataRepository.Provider is configured, through NUnit tests named Step_01 to Step_30. Each public
 * test forwards to a private _Generated method. Most of these open a transaction with
 * CreateTransaction, build a randomly filled entity with CreateMockInstance, and then call the
 * provider's Insert, Find, GetPaged, DeepLoad, Update, Delete or GetByIdtrx, or serialize to XML.
 * Several steps overwrite the shared mock and mockCollection fields. Steps 07 and 09 read temp
 * files that only Steps 06 and 08 write, so each deserialize step passes only after its serialize
 * step has run.
 */
#region using directives

using System;
using System.IO;
using System.Configuration.Provider;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Data;

using TelbeVex.Entities;
using TelbeVex.Data;
using TelbeVex.Data.Bases;


using NUnit.Framework;
#endregion

namespace TelbeVex.UnitTests
{
	/// <summary>
	/// This class is test suite for the TbUangSakuDetil class.
	/// It is a TestFixture of NUnit testing framework.
	/// All methods must be public.
	/// </summary>
	[TestFixture]
	public class TbUangSakuDetilTest
	{
		#region Declarations
		/// <summary>
		/// Holds the entity most recently built by Insert, Delete, SerializeEntity,
		/// SerializeCollection, DeepLoad or TestEntityHelper; each of those steps replaces it, and
		/// it is never reused across steps except through this field.
		/// </summary>
		protected TbUangSakuDetil mock;
		
		/// <summary>
		/// Set by SelectAll and DeepLoad to a page of at most 10 rows, starting at row 0; DeepLoad
		/// also appends an unsaved mock to it in memory.
		/// </summary>
		protected TList<TbUangSakuDetil> mockCollection;
		
		#endregion

		#region Constructors/Destructors
		
		#endregion
		
		
		/// <summary>
		/// Runs once before any test in the fixture and only prints a banner naming the active
		/// provider; it prepares no data.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}
		
		/// <summary>
		/// Runs once after all tests and only prints a completion line; it deletes no rows and no
		/// temp files.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}
		
		/// <summary>
		/// Each public step holds no logic of its own and calls the matching private _Generated
		/// method, so test behaviour is changed there.
		/// </summary>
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
		/// Needs the temp file written by Step_06; run alone, its first assertion fails.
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
		/// Needs the temp file written by Step_08; run alone, its first assertion fails.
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
		
		#region Generated Unit Test Code
		
		/// <summary>
		/// Creates a filled instance of TbUangSakuDetil for testing purpose.
		/// </summary>
		/// <param name="tm">The Transaction Manager.</param>
		/// <returns>A TbUangSakuDetil instance.</returns>
		public static TbUangSakuDetil CreateMockInstance(TransactionManager tm)
		{
			// Fills every property at random, then applies SetSpecialTestData, which is empty, so
			// the entity is returned exactly as generated.
			TbUangSakuDetil entity = CreateMockInstance_Generated(tm);
			SetSpecialTestData(entity);
			return entity;
		}
		
		/// <summary>
		/// Updates a filled instance of TbUangSakuDetil for testing purpose.
		/// </summary>
		/// <param name="tm">The Transaction Manager.</param>
		/// <param name="mock">The mock instance to update.</param>
		public static void UpdateMockInstance(TransactionManager tm, TbUangSakuDetil mock)
		{
			// Regenerates every property except Idtrx, so an Update after this call targets the
			// same row that was inserted.
			UpdateMockInstance_Generated(tm, mock);
			SetSpecialTestData(mock);
		}
		
		/// <summary>
		/// Sets Special Test Data into a TbUangSakuDetil instance.
		/// </summary>
		/// <param name="mock">The mock instance to update.</param>
		private static void SetSpecialTestData(TbUangSakuDetil mock)
		{		
		}

		/// <summary> 
		/// Creates and begins a new transaction if supported.
		/// </summary>
		protected static TransactionManager CreateTransaction()
		{
			// Stays null when the provider reports no transaction support. The using blocks in the
			// steps accept a null resource, because C# skips Dispose on null.
			TransactionManager transaction = null;
			
			// Begins the transaction if supported.
			if (DataRepository.Provider.IsTransactionSupported)
			{
				transaction = DataRepository.Provider.CreateTransaction();
				// The transaction is started at ReadCommitted isolation before it is handed to any
				// provider call.
				transaction.BeginTransaction(IsolationLevel.ReadCommitted);
			}
			
			return transaction;
		}
		
		#region Generated Code
		public static void Init_Generated()
		{
			// Prints a 75-character dash rule above and below the provider name.
			Console.WriteLine(new String('-', 75));
			Console.WriteLine("-- Testing the TbUangSakuDetil Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new String('-', 75));
		}

		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		
		private void Step_01_Insert_Generated()
		{
			// The transaction is disposed when the block ends; no step in this class calls a
			// commit.
			using(TransactionManager transaction = CreateTransaction())
			{
				this.mock = CreateMockInstance(transaction);
				// Insert must return true, or the test fails with "Insert failed"; the inserted
				// entity stays in mock afterwards.
				Assert.IsTrue(DataRepository.TbUangSakuDetilProvider.Insert(transaction, this.mock), "Insert failed");
				
				Console.WriteLine("DataRepository.TbUangSakuDetilProvider.Insert(mock):");
				Console.WriteLine(this.mock);
			}
		}
		
		private void Step_02_SelectAll_Generated() 
		{
			using(TransactionManager transaction = CreateTransaction())
			{
				int totalCount = -1;
				// Asks for an unfiltered page beginning at row 0 with up to 10 rows. Since
				// totalCount is an out argument, Find sets it, so the check really tests for a
				// non-negative count and a non-null list; an empty table passes.
				this.mockCollection = DataRepository.TbUangSakuDetilProvider.Find(transaction, null, String.Empty, 0, 10, out totalCount);
				Assert.IsTrue(totalCount >= 0 && this.mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.TbUangSakuDetilProvider.Find():");
				Console.WriteLine(this.mockCollection);
				
				totalCount = -1;
				// Repeats the same 0–10 window through GetPaged and replaces the list that Find
				// returned.
				this.mockCollection = DataRepository.TbUangSakuDetilProvider.GetPaged(transaction, 0, 10, out totalCount);
				Assert.IsTrue(totalCount >= 0 && this.mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + totalCount);
			}
		}
		
		private void Step_03_DeepLoad_Generated()
		{
			using(TransactionManager transaction = CreateTransaction())
			{
				int totalCount = -1;
				// This mock is only built, never inserted; it is appended to the in-memory
				// collection further down.
				this.mock = CreateMockInstance(transaction);
				
				// Get the items in the database
				this.mockCollection = DataRepository.TbUangSakuDetilProvider.GetPaged(transaction, 0, 10, out totalCount);
				
				// Add a custom event handler	
				DataRepository.TbUangSakuDetilProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
					{
						// simple collection size check.
						if (e.DeepSession.Count > 3)
							e.Cancel = true;
						// The handler attached above cancels deep loading once the session holds
						// more than 3 entries; a count of 3 continues and a count of 4 cancels.
						return;
					};
				
				// On an empty table nothing is deep loaded and no assertion runs, so the step
				// passes having printed nothing.
				if (this.mockCollection.Count > 0)
				{
					// Deep Load the first instance
					DataRepository.TbUangSakuDetilProvider.DeepLoad(transaction, this.mockCollection[0]);
					Console.WriteLine("TbUangSakuDetil instance correctly deep loaded at 1 level.");
					// Only changes the list in memory; nothing is written to the database.
					this.mockCollection.Add(mock);
				}
			}
		}

		private void Step_04_Update_Generated()
		{
			using(TransactionManager transaction = CreateTransaction())
			{
				// The same tmp is inserted and then updated; since its Idtrx is kept by
				// UpdateMockInstance, both calls address one row.
				TbUangSakuDetil tmp = CreateMockInstance(transaction);
				Assert.IsTrue(DataRepository.TbUangSakuDetilProvider.Insert(transaction, tmp), "Insert failed");
				UpdateMockInstance(transaction, tmp);
				Assert.IsTrue(DataRepository.TbUangSakuDetilProvider.Update(transaction, tmp), "Update failed.");
				Console.WriteLine("DataRepository.TbUangSakuDetilProvider.Update(mock):");
				Console.WriteLine(tmp);
			}
		}

		private void Step_05_Delete_Generated()
		{
			using(TransactionManager transaction = CreateTransaction())
			{
				// The Insert result below is not asserted; only the Delete return value decides
				// the test.
				mock = CreateMockInstance(transaction);

				// Insert then delete
				DataRepository.TbUangSakuDetilProvider.Insert(transaction, mock);
				Assert.IsTrue(DataRepository.TbUangSakuDetilProvider.Delete(transaction, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbUangSakuDetilProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}
		
		private void Step_06_SerializeEntity_Generated()
		{
			using(TransactionManager transaction = CreateTransaction())
			{
				mock = CreateMockInstance(transaction);
				// A fixed file name in the temp folder, so each run overwrites the previous file;
				// Step_07 reads this exact path.
				string filepath = Path.Combine(Path.GetTempPath(), "temp_TbUangSakuDetil.xml");
				// The entity is serialized from memory; it was never inserted.
				EntityHelper.SerializeXml(this.mock, filepath);
				Assert.IsTrue(File.Exists(filepath), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		private void Step_07_DeserializeEntity_Generated()
		{
			string filepath = Path.Combine(Path.GetTempPath(), "temp_TbUangSakuDetil.xml");
			// Fails with this message when Step_06 has not left the file behind.
			Assert.IsTrue(File.Exists(filepath), "Serialized mock file not found to deserialize");
			using(StreamReader sr = File.OpenText(filepath))
			{
				// The deserialized object is not compared with anything; the step fails only if
				// reading or deserializing throws.
				object o = EntityHelper.DeserializeEntityXml<TbUangSakuDetil>(sr.ReadToEnd());
				sr.Close();
			}
			// The file is removed, so running Step_07 again without Step_06 fails at the
			// File.Exists assertion.
			File.Delete(filepath);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		private void Step_08_SerializeCollection_Generated()
		{
			using(TransactionManager transaction = CreateTransaction())
			{
				string filepath = Path.Combine(Path.GetTempPath(), "temp_TbUangSakuDetilCollection.xml");
				mock = CreateMockInstance(transaction);
				TList<TbUangSakuDetil> col = new TList<TbUangSakuDetil>();
				col.Add(mock);
				// Writes a one-element list to the collection temp file that Step_09 reads.
				EntityHelper.SerializeXml<TbUangSakuDetil>(col, filepath);
				Assert.IsTrue(File.Exists(filepath), "Serialized mock collection not found");
				Console.WriteLine("TList<TbUangSakuDetil> correctly serialized to a temporary file.");
			}
		}
		
		private void Step_09_DeserializeCollection_Generated()
		{
			string filepath = Path.Combine(Path.GetTempPath(), "temp_TbUangSakuDetilCollection.xml");
			Assert.IsTrue(File.Exists(filepath), "Serialized mock file not found to deserialize");
			// Reads the file with a plain XmlSerializer for the typed list, not through
			// EntityHelper, so the file must match the XmlSerializer layout of
			// TList<TbUangSakuDetil>.
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbUangSakuDetil>));
			using (FileStream fs = new FileStream(filepath, System.IO.FileMode.Open))
			{
				// The list is not inspected; only an exception here fails the step.
				TList<TbUangSakuDetil> col = (TList<TbUangSakuDetil>)serializer.Deserialize(fs);
				fs.Close();
			}
			File.Delete(filepath);	
			Console.WriteLine("TList<TbUangSakuDetil> correctly deserialized from a temporary file.");
		}
		
		private void Step_10_FK_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				TbUangSakuDetil tmp = CreateMockInstance(transaction);
				bool insertResult = (DataRepository.TbUangSakuDetilProvider.Insert(transaction, tmp));
				// Only the insert is asserted; no related-row lookup follows.
				Assert.IsTrue(insertResult, "Could Not Test FK, Insert Failed");
			}
		}
		
		private void Step_11_IX_Generated()
		{
			using (TransactionManager transaction = CreateTransaction())
			{
				TbUangSakuDetil tmp = CreateMockInstance(transaction);
				bool insertResult = (DataRepository.TbUangSakuDetilProvider.Insert(transaction, tmp));
				// After this assertion the row is read back with GetByIdtrx using tmp.Idtrx, but
				// the returned entity is neither compared nor asserted.
				Assert.IsTrue(insertResult, "Could Not Test IX, Insert Failed");
				// Find
				TbUangSakuDetil tmpResult = DataRepository.TbUangSakuDetilProvider.GetByIdtrx(transaction, tmp.Idtrx);
			}
		}
		
		private void Step_20_TestEntityHelper_Generated()
		{
			using(TransactionManager transaction = CreateTransaction())
			{
				mock = CreateMockInstance(transaction);
				
				// The Copy result is overwritten straight away by Clone, so only Clone is checked
				// against mock by ValueEquals.
				TbUangSakuDetil tmp = mock.Copy() as TbUangSakuDetil;
				tmp = mock.Clone() as TbUangSakuDetil;
				Assert.IsTrue(TbUangSakuDetilBase.ValueEquals(tmp, mock), "Clone is not working");
			}
		}
		
		private void Step_30_TestFindByQuery_Generated()
		{
			using(TransactionManager transaction = CreateTransaction())
			{
				// create new instance
				TbUangSakuDetil tmp = CreateMockInstance(transaction);
				
				// insert that instance
				bool insertResult = (DataRepository.TbUangSakuDetilProvider.Insert(transaction, tmp));
				Assert.IsTrue(insertResult, "Could Not Test FindByQuery, Insert Failed");
				
				// search it
				TbUangSakuDetilQuery qry = new TbUangSakuDetilQuery();
				// Idtrx is always added to the filter, and each other column is added only when
				// its value is non-null. CreateMockInstance sets all of them, so every column ends
				// up filtered by its ToString form; for example, a Pn of 123 becomes "123".
				qry.AppendEquals(TbUangSakuDetilColumn.Idtrx, tmp.Idtrx.ToString());
				if (tmp.IdUangsaku != null) qry.AppendEquals(TbUangSakuDetilColumn.IdUangsaku, tmp.IdUangsaku.ToString());
				if (tmp.Pn.HasValue) qry.AppendEquals(TbUangSakuDetilColumn.Pn, tmp.Pn.ToString());
				if (tmp.Makan.HasValue) qry.AppendEquals(TbUangSakuDetilColumn.Makan, tmp.Makan.ToString());
				if (tmp.AirMineral.HasValue) qry.AppendEquals(TbUangSakuDetilColumn.AirMineral, tmp.AirMineral.ToString());
				if (tmp.UmSupir.HasValue) qry.AppendEquals(TbUangSakuDetilColumn.UmSupir, tmp.UmSupir.ToString());
				if (tmp.Tol.HasValue) qry.AppendEquals(TbUangSakuDetilColumn.Tol, tmp.Tol.ToString());
				if (tmp.ParkirBandara.HasValue) qry.AppendEquals(TbUangSakuDetilColumn.ParkirBandara, tmp.ParkirBandara.ToString());
				if (tmp.Bbm.HasValue) qry.AppendEquals(TbUangSakuDetilColumn.Bbm, tmp.Bbm.ToString());
				if (tmp.ParkirRm.HasValue) qry.AppendEquals(TbUangSakuDetilColumn.ParkirRm, tmp.ParkirRm.ToString());
				if (tmp.ParkirPelabuhan.HasValue) qry.AppendEquals(TbUangSakuDetilColumn.ParkirPelabuhan, tmp.ParkirPelabuhan.ToString());
				if (tmp.Lain.HasValue) qry.AppendEquals(TbUangSakuDetilColumn.Lain, tmp.Lain.ToString());
				if (tmp.GajiSupir.HasValue) qry.AppendEquals(TbUangSakuDetilColumn.GajiSupir, tmp.GajiSupir.ToString());
				if (tmp.GajiAsisten.HasValue) qry.AppendEquals(TbUangSakuDetilColumn.GajiAsisten, tmp.GajiAsisten.ToString());
				if (tmp.KodeAsisten != null) qry.AppendEquals(TbUangSakuDetilColumn.KodeAsisten, tmp.KodeAsisten.ToString());
				if (tmp.Keterangan != null) qry.AppendEquals(TbUangSakuDetilColumn.Keterangan, tmp.Keterangan.ToString());

				TList<TbUangSakuDetil> tmpCollection = DataRepository.TbUangSakuDetilProvider.Find(transaction, qry);
				// Exactly one match is required, so the test fails if another visible row shares
				// all these values or if a string form does not compare equal to the stored value.
				Assert.IsTrue(tmpCollection.Count == 1, "Find is not working correctly.  Failed to find the mock instance");				
			}
		}
		#endregion
		
		#region Mock Code
		/// <summary>
		/// Creates a filled instance of TbUangSakuDetil for testing purpose.
		/// </summary>
		/// <param name="tm">The Transaction Manager.</param>
		/// <returns>A TbUangSakuDetil instance.</returns>
		public static TbUangSakuDetil CreateMockInstance_Generated(TransactionManager tm)
		{
			// Create a new TbUangSakuDetil instance
			TelbeVex.Entities.TbUangSakuDetil entity = new TbUangSakuDetil();

			// Init properties
			entity.Idtrx = TestUtility.Instance.RandomString(24,false);
			// IdUangsaku, KodeAsisten and Keterangan come from the same RandomString call as
			// Idtrx, so the query in Step_30 filters on them as text.
			entity.IdUangsaku = TestUtility.Instance.RandomString(24,false);
			// Each amount is a short from RandomShort converted to decimal with no rounding; -5
			// becomes -5m.
			entity.Pn = (Convert.ToDecimal(TestUtility.Instance.RandomShort()));
			entity.Makan = (Convert.ToDecimal(TestUtility.Instance.RandomShort()));
			entity.AirMineral = (Convert.ToDecimal(TestUtility.Instance.RandomShort()));
			entity.UmSupir = (Convert.ToDecimal(TestUtility.Instance.RandomShort()));
			entity.Tol = (Convert.ToDecimal(TestUtility.Instance.RandomShort()));
			entity.ParkirBandara = (Convert.ToDecimal(TestUtility.Instance.RandomShort()));
			entity.Bbm = (Convert.ToDecimal(TestUtility.Instance.RandomShort()));
			entity.ParkirRm = (Convert.ToDecimal(TestUtility.Instance.RandomShort()));
			entity.ParkirPelabuhan = (Convert.ToDecimal(TestUtility.Instance.RandomShort()));
			entity.Lain = (Convert.ToDecimal(TestUtility.Instance.RandomShort()));
			entity.GajiSupir = (Convert.ToDecimal(TestUtility.Instance.RandomShort()));
			entity.GajiAsisten = (Convert.ToDecimal(TestUtility.Instance.RandomShort()));
			entity.KodeAsisten = TestUtility.Instance.RandomString(24, false);
			entity.Keterangan = TestUtility.Instance.RandomString(24, false);
			// Create a collection, add the item and remove it again
			TList<TbUangSakuDetil> tmpCollection = new TList<TbUangSakuDetil>(); 
			// Adding and then removing the entity leaves it outside any collection, and the list
			// is thrown away.
			tmpCollection.Add(entity);
			tmpCollection.Remove(entity);
			
			return entity;
		}
		
		/// <summary>
		/// Updates a filled instance of TbUangSakuDetil for testing purpose.
		/// </summary>
		/// <param name="tm">The Transaction Manager.</param>
		/// <param name="mock">The mock instance to update.</param>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TelbeVex.Entities.TbUangSakuDetil mock)
		{
			// Idtrx is intentionally not reassigned here, which keeps the key that Step_04
			// inserted.
			mock.IdUangsaku = TestUtility.Instance.RandomString(24,false);
			mock.Pn = (Convert.ToDecimal(TestUtility.Instance.RandomShort()));
			mock.Makan = (Convert.ToDecimal(TestUtility.Instance.RandomShort()));
			mock.AirMineral = (Convert.ToDecimal(TestUtility.Instance.RandomShort()));
			mock.UmSupir = (Convert.ToDecimal(TestUtility.Instance.RandomShort()));
			mock.Tol = (Convert.ToDecimal(TestUtility.Instance.RandomShort()));
			mock.ParkirBandara = (Convert.ToDecimal(TestUtility.Instance.RandomShort()));
			mock.Bbm = (Convert.ToDecimal(TestUtility.Instance.RandomShort()));
			mock.ParkirRm = (Convert.ToDecimal(TestUtility.Instance.RandomShort()));
			mock.ParkirPelabuhan = (Convert.ToDecimal(TestUtility.Instance.RandomShort()));
			mock.Lain = (Convert.ToDecimal(TestUtility.Instance.RandomShort()));
			mock.GajiSupir = (Convert.ToDecimal(TestUtility.Instance.RandomShort()));
			mock.GajiAsisten = (Convert.ToDecimal(TestUtility.Instance.RandomShort()));
			mock.KodeAsisten = TestUtility.Instance.RandomString(24, false);
			mock.Keterangan = TestUtility.Instance.RandomString(24, false);
		}

		#endregion
		#endregion
	}
}
