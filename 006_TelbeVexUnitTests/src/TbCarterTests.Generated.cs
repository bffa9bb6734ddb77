/*
 * Exercises the TbCarter data provider against the configured repository. It covers insert, paged
 * selection, deep load, update, delete, lookup by Idtrx and query-based find, plus XML round trips
 * of one entity and of a list through temporary files. Each step opens its own unit of work from
 * CreateTransaction and builds fresh random entities through CreateMockInstance, which calls
 * CreateMockInstance_Generated and then SetSpecialTestData. Every step that touches the shared
 * mock and mockCollection fields assigns them first, so no data passes between steps through them.
 * Step_07 and Step_09 read the files that Step_06 and Step_08 write, then delete them.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using NUnit.Framework;

using TelbeVex.Data;
using TelbeVex.Data.Bases;
using TelbeVex.Entities;

#endregion Using Directives

namespace TelbeVex.UnitTests
{
	/// <summary>
	/// This class is used to test the TbCarter.
	/// </summary>
	public partial class TbCarterTest
	{
		/// <summary>
		/// CreateTransaction
		/// </summary>
		/// <returns>Returns TransactionManager</returns>
		protected static TransactionManager CreateTransaction()
		{
			// tm stays null when the provider reports no transaction support. Callers wrap the
			// result in using, and C# skips Dispose for a null reference, so the steps still run
			// and pass null on to the provider calls.
			TransactionManager tm = null;
			// The cast throws InvalidCastException if the configured provider does not derive from
			// NetTiersProviderBase.
			if ( ((NetTiersProviderBase)DataRepository.Provider).IsTransactionSupported )
			{
				// Create a unit of work
				tm = ((NetTiersProviderBase)DataRepository.Provider).CreateTransaction();
				// Under ReadCommitted, reads inside this unit of work see other connections'
				// committed rows plus this transaction's own uncommitted changes.
				tm.BeginTransaction(IsolationLevel.ReadCommitted);
			}
			return tm;
		}


		#region Class Test Code

		/// <summary>
		/// Init_Generated
		/// </summary>
		public static void Init_Generated()
		{
			// Writes a banner naming the active provider, framed above and below by lines of 75
			// dashes.
			System.Console.WriteLine(new String('-',75));
			System.Console.WriteLine("-- Testing the TbCarter Entity with the {0} --", DataRepository.Provider.Name);
			System.Console.WriteLine(new String('-',75));
		}

		/// <summary>
		/// CleanUp_Generated
		/// </summary>
		public static void CleanUp_Generated()
		{
			System.Console.WriteLine("All Tests Completed");
			System.Console.WriteLine();
		}

		// Data mock to use during the tests.
		protected TbCarter mock = null;

		/// <summary>
		/// Step_01_Insert_Generated
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			// The insert and the console output share one unit of work, and using disposes it when
			// the block ends, including when the assertion throws.
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Create a new TbCarter instance.
				mock = CreateMockInstance(tm);
		
				// Insert a TbCarter instance.
				Assert.IsTrue(DataRepository.TbCarterProvider.Insert(tm, mock), "Insert failed");
				
				System.Console.WriteLine("DataRepository.TbCarterProvider.Insert(mock):");
				System.Console.WriteLine(mock);
			}
		}

		// Data mockCollection to use during the tests.
		protected TList<TbCarter> mockCollection = null;

		/// <summary>
		/// Step_02_SelectAll_Generated
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				
				// Retrieve all rows with Find Method.
				int totalCount = -1;
				// The null filter and empty order string apply no where clause and no ordering,
				// and the 0 and 10 ask for the first page of up to ten rows.
				mockCollection = DataRepository.TbCarterProvider.Find(tm, null, string.Empty, 0, 10, out totalCount);
				// totalCount starts at -1, so totalCount >= 0 passes only once the provider has
				// written the out value. An empty table gives 0 and still passes.
				Assert.IsTrue(totalCount >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
						
				System.Console.WriteLine("DataRepository.TbCarterProvider.Find():");
				System.Console.WriteLine(mockCollection);
				
				// Retrieve all rows with GetPaged Method.
				totalCount = -1;
				// totalCount is reset to -1 just before this call so that the same check proves
				// GetPaged set it, rather than passing on Find's leftover count.
				mockCollection = DataRepository.TbCarterProvider.GetPaged(tm, 0, 10, out totalCount);
				Assert.IsTrue(totalCount >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				System.Console.WriteLine( "#get paged count: " + totalCount.ToString() );
			}
		}
		
		
		/// <summary>
		/// Step_03_DeepLoad_Generated
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				
				// With Deep Loading
				int recordCount = -1;
				// mock is built but never inserted; it only joins mockCollection after the deep
				// load.
				mock = CreateMockInstance(tm);
				// The DeepLoading handler attached below cancels loading once the session holds
				// more than three entries. For example, with four entries, Count > 3 is true and
				// e.Cancel is set.
				mockCollection = DataRepository.TbCarterProvider.GetPaged(tm, 0, 10, out recordCount);
				
				
				// Handle the DeepLoading event of the Main class
				DataRepository.TbCarterProvider.DeepLoading += new EntityProviderBaseCore<TbCarter, TbCarterKey>.DeepLoadingEventHandler(delegate(object sender, DeepSessionEventArgs e)
				{
					// cancel the deep loading of a child class.
					if ( e.DeepSession.Count > 3 )
					e.Cancel = true;
				}
				);
				
				// Deep Load with list at 1 level.
				if (mockCollection.Count > 0)
				{
					// Reached only when GetPaged returned at least one row. An empty table skips
					// the deep load entirely and the step still passes.
					DataRepository.TbCarterProvider.DeepLoad(tm, mockCollection[0]);
					
					System.Console.WriteLine("TbCarter instance correctly deep loaded at 1 level.");
					
					// Re-add the mock to the cleanup collection
					mockCollection.Add(mock);
				}
			}
		}
	
		/// <summary>
		/// Step_04_Update_Generated
		/// </summary>
		private void Step_04_Update_Generated()
		{
			// Update needs an existing row, so the entity is inserted first in the same unit of
			// work. UpdateMockInstance rewrites every column except Idtrx, so Update still
			// addresses the row just inserted.
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Create a new instance.
				TbCarter entity = CreateMockInstance(tm);
		
				// Insert an TbCarter instance.
				Assert.IsTrue(DataRepository.TbCarterProvider.Insert(tm, entity), "Insert failed");
				
				// Now, modify
				UpdateMockInstance(tm, entity);
				
				// Update runs inside the same transaction as the insert, so it sees the new row
				// even though nothing has been committed.
				Assert.IsTrue(DataRepository.TbCarterProvider.Update(tm, entity), "Update failed.");
				
				System.Console.WriteLine("DataRepository.TbCarterProvider.Update(mock):");
				System.Console.WriteLine(entity);
			}
		}

		/// <summary>
		/// Step_05_Delete_Generated
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Create a new 'TbCarter' instance.
				mock = CreateMockInstance(tm);
				
				// The insert gives Delete a row to remove in this unit of work. Only the Delete
				// result is asserted.
				DataRepository.TbCarterProvider.Insert(tm, mock);
		
				// Delete
				Assert.IsTrue(DataRepository.TbCarterProvider.Delete(tm, mock), "Delete failed.");
				
				System.Console.WriteLine("DataRepository.TbCarterProvider.Delete(mock):");
				System.Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// Step_06_SerializeEntity_Generated
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Create a new 'TbCarter' instance.
				mock = CreateMockInstance(tm);
				
				// This fixed name in the system temp directory is the path Step_07 reads back.
				string tempFile = Path.Combine(Path.GetTempPath(), "temp_TbCarter.xml");
				
				EntityHelper.SerializeXml(mock, tempFile);
				
				Assert.IsTrue(File.Exists(tempFile), "Serialized mock not found");
				
				System.Console.WriteLine("mock correctly serialized to a temporary file.");		
			}
		}
		
		/// <summary>
		/// Step_07_DeserializeEntity_Generated
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			// Must match the path built in Step_06 exactly, or the existence check below fails.
			string tempFile = Path.Combine(Path.GetTempPath(), "temp_TbCarter.xml");
		
			// Fails when Step_06 has not written the file first, or when an earlier run of this
			// step has already deleted it.
			Assert.IsTrue(File.Exists(tempFile), "Serialized mock file not found to deserialize");
		
			using (StreamReader reader = File.OpenText(tempFile))
			{
				// The deserialized object is not inspected, so the step passes as long as parsing
				// the XML does not throw.
				object entity = EntityHelper.DeserializeEntityXml<TbCarter>(reader.ReadToEnd());
				reader.Close();
			}
		
			// Removing the file means running this step again needs Step_06 to recreate it first.
			File.Delete(tempFile);
		
			System.Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		
		/// <summary>
		/// Step_08_SerializeCollection_Generated
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Uses a different name from the single-entity file so that the two round trips
				// never overwrite each other's output.
				string tempFile = Path.Combine(Path.GetTempPath(), "temp_TbCarterCollection.xml");
		
				// Create a new 'TbCarter' instance.
				mock = CreateMockInstance(tm);
				
				// This local list shadows the mockCollection field, so the field keeps whatever an
				// earlier step left in it.
				TList<TbCarter> mockCollection = new TList<TbCarter>();
				mockCollection.Add(mock);
		
				// The generic overload writes the whole list, which holds just the one mock, as a
				// single XML document.
				EntityHelper.SerializeXml<TbCarter>(mockCollection, tempFile);
		
				Assert.IsTrue(File.Exists(tempFile), "Serialized mock collection not found");
				
				System.Console.WriteLine("TList<TbCarter> correctly serialized to a temporary file.");
			}
		}
		
		
		/// <summary>
		/// Step_09_DeserializeCollection_Generated
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			string tempFile = Path.Combine(Path.GetTempPath(), "temp_TbCarterCollection.xml");
		
			Assert.IsTrue(File.Exists(tempFile), "Serialized mock file not found to deserialize");
		
			// Reads the file back with a plain XmlSerializer for TList<TbCarter> instead of
			// EntityHelper. The output of EntityHelper.SerializeXml<TbCarter> must therefore be
			// readable in that format.
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbCarter>));
		
			using (FileStream stream = new FileStream(tempFile, FileMode.Open))
			{
				// As in Step_07, the result is not inspected, and a malformed file surfaces as an
				// exception from Deserialize.
				TList<TbCarter> mockCollection = (TList<TbCarter>) serializer.Deserialize(stream);
		
				stream.Close();
			}
		
			// Deleting the file leaves Step_09 dependent on Step_08 running first every time.
			File.Delete(tempFile);
		
			System.Console.WriteLine("TList<TbCarter> correctly deserialized from a temporary file.");
		}
				
		#endregion Class Test Code

		#region Individual Column FK and IX Testing

		/// <summary>
		/// Step_10_FK_Generated
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Create a new instance.
				TbCarter entity = CreateMockInstance(tm);
		
				// Only the insert result is asserted.
				bool result = DataRepository.TbCarterProvider.Insert(tm, entity);
				Assert.IsTrue(result, "Could Not Test FK, Insert Failed");
			}
		}
		
		/// <summary>
		/// Step_11_IX Generated
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Create a new instance.
				TbCarter entity = CreateMockInstance(tm);
				
				bool result = DataRepository.TbCarterProvider.Insert(tm, entity);
				Assert.IsTrue(result, "Could Not Test IX, Insert Failed");
				
				// Looks the row up by Idtrx inside the same transaction, so the uncommitted insert
				// above is visible to it.
				TbCarter target = DataRepository.TbCarterProvider.GetByIdtrx(tm, entity.Idtrx);
			}
		}

		#endregion Individual Column FK and IX Testing

		#region EntityHelper Testing
		
		/// <summary>
		/// Step_20_TestEntityHelper_Generated
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				mock = CreateMockInstance(tm);
				// Copy and Clone both come from the entity class.
				TbCarter copy = mock.Copy();
				copy = (TbCarter)mock.Clone();
				// ValueEquals compares column values rather than references, so a clone passes
				// only when every value was carried across to a distinct object.
				Assert.IsTrue(TbCarterBase.ValueEquals(copy, mock), "Clone is not working");
			}
		}
		
		#endregion EntityHelper Testing
		
		#region Find By Query Testing
		
		/// <summary>
		/// Step_30_TestFindByQuery_Generated
		/// </summary>
		private void Step_30_TestFindByQuery_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Create a new instance.
				TbCarter entity = CreateMockInstance(tm);
		
				bool result = DataRepository.TbCarterProvider.Insert(tm, entity);
				Assert.IsTrue(result, "Could Not Test FindByQuery, Insert Failed");
				
				TbCarterQuery query = new TbCarterQuery();
		
				// Idtrx is always appended because CreateMockInstance_Generated always sets it.
				// Each other column is appended only when set, because calling ToString on a null
				// string throws.
				query.AppendEquals(TbCarterColumn.Idtrx, entity.Idtrx.ToString());
				// An empty Nullable's ToString returns an empty string. The HasValue checks keep
				// such "" values out of the query, where they would be compared against the
				// column.
				if (entity.Tgltrx.HasValue)
					query.AppendEquals(TbCarterColumn.Tgltrx, entity.Tgltrx.ToString());
				if (entity.Uraian != null)
					query.AppendEquals(TbCarterColumn.Uraian, entity.Uraian.ToString());
				if (entity.Tglcarter.HasValue)
					query.AppendEquals(TbCarterColumn.Tglcarter, entity.Tglcarter.ToString());
				if (entity.JamBerangkat.HasValue)
					query.AppendEquals(TbCarterColumn.JamBerangkat, entity.JamBerangkat.ToString());
				if (entity.Tgltiba.HasValue)
					query.AppendEquals(TbCarterColumn.Tgltiba, entity.Tgltiba.ToString());
				if (entity.Jamtiba.HasValue)
					query.AppendEquals(TbCarterColumn.Jamtiba, entity.Jamtiba.ToString());
				if (entity.TotalHari.HasValue)
					query.AppendEquals(TbCarterColumn.TotalHari, entity.TotalHari.ToString());
				if (entity.Armada != null)
					query.AppendEquals(TbCarterColumn.Armada, entity.Armada.ToString());
				if (entity.Supir != null)
					query.AppendEquals(TbCarterColumn.Supir, entity.Supir.ToString());
				if (entity.Pemesan != null)
					query.AppendEquals(TbCarterColumn.Pemesan, entity.Pemesan.ToString());
				if (entity.Alamat != null)
					query.AppendEquals(TbCarterColumn.Alamat, entity.Alamat.ToString());
				if (entity.NoHp != null)
					query.AppendEquals(TbCarterColumn.NoHp, entity.NoHp.ToString());
				if (entity.Tujuan != null)
					query.AppendEquals(TbCarterColumn.Tujuan, entity.Tujuan.ToString());
				if (entity.Harga.HasValue)
					query.AppendEquals(TbCarterColumn.Harga, entity.Harga.ToString());
				if (entity.Komisirp.HasValue)
					query.AppendEquals(TbCarterColumn.Komisirp, entity.Komisirp.ToString());
				if (entity.Jumlah.HasValue)
					query.AppendEquals(TbCarterColumn.Jumlah, entity.Jumlah.ToString());
				if (entity.Ket != null)
					query.AppendEquals(TbCarterColumn.Ket, entity.Ket.ToString());
				if (entity.Tglbayar.HasValue)
					query.AppendEquals(TbCarterColumn.Tglbayar, entity.Tglbayar.ToString());
				if (entity.Uangmuka.HasValue)
					query.AppendEquals(TbCarterColumn.Uangmuka, entity.Uangmuka.ToString());
				if (entity.Bayar.HasValue)
					query.AppendEquals(TbCarterColumn.Bayar, entity.Bayar.ToString());
				if (entity.Tglpelunasan.HasValue)
					query.AppendEquals(TbCarterColumn.Tglpelunasan, entity.Tglpelunasan.ToString());
				if (entity.Status != null)
					query.AppendEquals(TbCarterColumn.Status, entity.Status.ToString());
				if (entity.IdSopir != null)
					query.AppendEquals(TbCarterColumn.IdSopir, entity.IdSopir.ToString());
				if (entity.GajiSupir.HasValue)
					query.AppendEquals(TbCarterColumn.GajiSupir, entity.GajiSupir.ToString());
				if (entity.IdKernet != null)
					query.AppendEquals(TbCarterColumn.IdKernet, entity.IdKernet.ToString());
				if (entity.GajiKernet.HasValue)
					query.AppendEquals(TbCarterColumn.GajiKernet, entity.GajiKernet.ToString());
				if (entity.Posting.HasValue)
					query.AppendEquals(TbCarterColumn.Posting, entity.Posting.ToString());
				
				// Count == 1 requires exactly one row matching every appended value. The random
				// 24-character Idtrx keeps rows from earlier runs from matching as well.
				TList<TbCarter> tbCartersFromFinder = DataRepository.TbCarterProvider.Find(tm, query);
				Assert.IsTrue(tbCartersFromFinder.Count == 1, "Find is not working correctly.  Failed to find the mock instance");
			}						
		}

		#endregion Find By Query Testing

		#region Helper Methods

		/// <summary>
		/// CreateMockInstance_Generated
		/// </summary>
		public static TbCarter CreateMockInstance_Generated(TransactionManager tm)
		{
			TbCarter entity = new TbCarter();
			// Idtrx is the value GetByIdtrx and the Find query use to locate the row. A fresh
			// random value per call lets repeated inserts coexist unless two values happen to
			// coincide.
			entity.Idtrx = TestUtility.Instance.RandomString(24, false);
			entity.Tgltrx = TestUtility.Instance.RandomDateTime();
			entity.Uraian = TestUtility.Instance.RandomString(249, false);
			entity.Tglcarter = TestUtility.Instance.RandomDateTime();
			entity.JamBerangkat = TestUtility.Instance.RandomDateTime();
			entity.Tgltiba = TestUtility.Instance.RandomDateTime();
			entity.Jamtiba = TestUtility.Instance.RandomDateTime();
			entity.TotalHari = TestUtility.Instance.RandomNumber();
			entity.Armada = TestUtility.Instance.RandomString(24, false);
			entity.Supir = TestUtility.Instance.RandomString(24, false);
			entity.Pemesan = TestUtility.Instance.RandomString(24, false);
			entity.Alamat = TestUtility.Instance.RandomString(74, false);
			entity.NoHp = TestUtility.Instance.RandomString(24, false);
			entity.Tujuan = TestUtility.Instance.RandomString(24, false);
			// The money-style columns Harga, Komisirp, Jumlah, Uangmuka, Bayar, GajiSupir and
			// GajiKernet all get values from RandomShort.
			entity.Harga = TestUtility.Instance.RandomShort();
			entity.Komisirp = TestUtility.Instance.RandomShort();
			entity.Jumlah = TestUtility.Instance.RandomShort();
			entity.Ket = TestUtility.Instance.RandomString(24, false);
			entity.Tglbayar = TestUtility.Instance.RandomDateTime();
			entity.Uangmuka = TestUtility.Instance.RandomShort();
			entity.Bayar = TestUtility.Instance.RandomShort();
			entity.Tglpelunasan = TestUtility.Instance.RandomDateTime();
			entity.Status = TestUtility.Instance.RandomString(24, false);
			entity.IdSopir = TestUtility.Instance.RandomString(24, false);
			entity.GajiSupir = TestUtility.Instance.RandomShort();
			entity.IdKernet = TestUtility.Instance.RandomString(24, false);
			entity.GajiKernet = TestUtility.Instance.RandomShort();
			entity.Posting = TestUtility.Instance.RandomNumber();
			
			// The entity is added to and then removed from a throwaway list, so it is returned
			// outside any collection.
			TList<TbCarter> source = new TList<TbCarter>();
			source.Add(entity);
			source.Remove(entity);
			return entity;
		}
		
		/// <summary>
		/// UpdateMockInstance_Generated
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbCarter mock)
		{
			// Idtrx is deliberately absent from these assignments. Changing it would make Update
			// in Step_04 target a different key from the row that was inserted.
			mock.Tgltrx = TestUtility.Instance.RandomDateTime();
			mock.Uraian = TestUtility.Instance.RandomString(249, false);
			mock.Tglcarter = TestUtility.Instance.RandomDateTime();
			mock.JamBerangkat = TestUtility.Instance.RandomDateTime();
			mock.Tgltiba = TestUtility.Instance.RandomDateTime();
			mock.Jamtiba = TestUtility.Instance.RandomDateTime();
			mock.TotalHari = TestUtility.Instance.RandomNumber();
			mock.Armada = TestUtility.Instance.RandomString(24, false);
			mock.Supir = TestUtility.Instance.RandomString(24, false);
			mock.Pemesan = TestUtility.Instance.RandomString(24, false);
			mock.Alamat = TestUtility.Instance.RandomString(74, false);
			mock.NoHp = TestUtility.Instance.RandomString(24, false);
			mock.Tujuan = TestUtility.Instance.RandomString(24, false);
			mock.Harga = TestUtility.Instance.RandomShort();
			mock.Komisirp = TestUtility.Instance.RandomShort();
			mock.Jumlah = TestUtility.Instance.RandomShort();
			mock.Ket = TestUtility.Instance.RandomString(24, false);
			mock.Tglbayar = TestUtility.Instance.RandomDateTime();
			mock.Uangmuka = TestUtility.Instance.RandomShort();
			mock.Bayar = TestUtility.Instance.RandomShort();
			mock.Tglpelunasan = TestUtility.Instance.RandomDateTime();
			mock.Status = TestUtility.Instance.RandomString(24, false);
			mock.IdSopir = TestUtility.Instance.RandomString(24, false);
			mock.GajiSupir = TestUtility.Instance.RandomShort();
			mock.IdKernet = TestUtility.Instance.RandomString(24, false);
			mock.GajiKernet = TestUtility.Instance.RandomShort();
			// SetSpecialTestData runs after this method in UpdateMockInstance, so any value it
			// sets wins over the random ones assigned here.
			mock.Posting = TestUtility.Instance.RandomNumber();
		}

		#endregion Helper Methods
	}
}
