/*
 * Tests the data layer directly through DataRepository. They cover a raw SQL balance over rows
 * inserted by a provider, rollback of a transaction disposed without commit, Save choosing insert,
 * update or delete by entity state, and Find's parsing of where-clause text. Rows get random DA-
 * ids. Writes are undone either in a finally block or by disposing a transaction that was never
 * committed.
 */
using System;
using System.Data;
using NUnit.Framework;
using TelbeVex.Data;
using TelbeVex.Entities;

namespace TelbeVex.UnitTests
{
	/// <summary>
	/// The data access rules the screens rest on, against PostgreSQL.
	/// </summary>
	[TestFixture]
	public class DataAccessTest
	{
		/// <summary>
		/// The period is written month-first, 12/01 to 12/31 of 2026; the sum is debet less kredit,
		/// and 0 when no row matches.
		/// </summary>
		private const string SaldoSql = "select isnull(sum(debet-kredit),0) as saldo from tbkasditangan where tanggal between '12/01/2026' and '12/31/2026'";

		private static decimal Saldo()
		{
			DataSet result = DataRepository.Provider.ExecuteDataSet(CommandType.Text, SaldoSql);
			return Convert.ToDecimal(result.Tables[0].Rows[0]["saldo"]);
		}

		private static TbKasDitangan Kas(string id, DateTime tanggal, decimal debet, decimal kredit)
		{
			TbKasDitangan kas = new TbKasDitangan();
			kas.Idtransaksi = id;
			kas.Tanggal = tanggal;
			kas.Debet = debet;
			kas.Kredit = kredit;
			kas.Keterangan = "test";
			return kas;
		}

		[Test]
		public void FormsSqlSumsRowsInsertedThroughTheProviders()
		{
			// Eight hex characters of a new GUID keep these ids apart from other rows and from
			// other runs.
			string id = "DA-" + Guid.NewGuid().ToString("N").Substring(0, 8);
			// The balance is taken first and later compared as a difference, so rows already in
			// the period do not affect the result.
			decimal before = Saldo();
			try
			{
				Assert.IsTrue(DataRepository.TbKasDitanganProvider.Insert(null, Kas(id + "a", new DateTime(2026, 12, 5), 1000m, 250m)));
				Assert.IsTrue(DataRepository.TbKasDitanganProvider.Insert(null, Kas(id + "b", new DateTime(2026, 12, 31), 0m, 100m)));
				// 1 December 2026 read as day-first would be 12 January: outside the period.
				Assert.IsTrue(DataRepository.TbKasDitanganProvider.Insert(null, Kas(id + "c", new DateTime(2026, 1, 12), 5000m, 0m)));
				// Row a gives 1000 - 250 = 750 and row b gives -100 on the inclusive last day; row
				// c falls outside, so the balance rises by 650.
				Assert.AreEqual(before + 650m, Saldo());
			}
			finally
			{
				// Deletion sits in finally so the rows go even after a failed assert; the last
				// assert checks the balance is back to its start.
				foreach (string suffix in new string[] { "a", "b", "c" })
					DataRepository.TbKasDitanganProvider.Delete(null, id + suffix);
			}
			Assert.AreEqual(before, Saldo());
		}

		[Test]
		public void TransactionNotCommittedIsRolledBackOnDispose()
		{
			TbSopir sopir = new TbSopir();
			sopir.IdSopir = "DA-" + Guid.NewGuid().ToString("N").Substring(0, 8);
			sopir.Nama = "Budi";
			using (TransactionManager tm = DataRepository.Provider.CreateTransaction())
			{
				tm.BeginTransaction();
				Assert.IsTrue(DataRepository.TbSopirProvider.Insert(tm, sopir));
				Assert.IsNotNull(DataRepository.TbSopirProvider.GetByIdSopir(tm, sopir.IdSopir));
			}
			// Read without a transaction after tm is disposed, so only a committed row could be
			// found.
			Assert.IsNull(DataRepository.TbSopirProvider.GetByIdSopir(null, sopir.IdSopir));
		}

		[Test]
		public void SaveInsertsUpdatesAndDeletesByEntityState()
		{
			// tm is never committed, so every write in this test is undone on dispose.
			using (TransactionManager tm = DataRepository.Provider.CreateTransaction())
			{
				tm.BeginTransaction();
				TbSopir sopir = new TbSopir();
				sopir.IdSopir = "DA-" + Guid.NewGuid().ToString("N").Substring(0, 8);
				sopir.Nama = "Budi";
				// A new entity is Added, so Save inserts it.
				DataRepository.TbSopirProvider.Save(tm, sopir);
				Assert.AreEqual("Budi", DataRepository.TbSopirProvider.GetByIdSopir(tm, sopir.IdSopir).Nama);

				// AcceptChanges makes the entity Unchanged and the next edit makes it Changed, so
				// Save updates.
				sopir.AcceptChanges();
				sopir.Nama = "Andi";
				DataRepository.TbSopirProvider.Save(tm, sopir);
				Assert.AreEqual("Andi", DataRepository.TbSopirProvider.GetByIdSopir(tm, sopir.IdSopir).Nama);

				sopir.AcceptChanges();
				// MarkToDelete makes Save delete the row, which the null read confirms.
				sopir.MarkToDelete();
				DataRepository.TbSopirProvider.Save(tm, sopir);
				Assert.IsNull(DataRepository.TbSopirProvider.GetByIdSopir(tm, sopir.IdSopir));
			}
		}

		[Test]
		public void FindParsesTheWhereClauseWithoutCase()
		{
			using (TransactionManager tm = DataRepository.Provider.CreateTransaction())
			{
				tm.BeginTransaction();
				TbSopir sopir = new TbSopir();
				sopir.IdSopir = "DA-" + Guid.NewGuid().ToString("N").Substring(0, 8);
				sopir.Nama = "Budi Santoso";
				DataRepository.TbSopirProvider.Insert(tm, sopir);

				// The value may be unquoted and contain a space.
				Assert.AreEqual(1, DataRepository.TbSopirProvider.Find(tm, "Nama=Budi Santoso").Count);
				// A quoted lower-case value still matches the stored "Budi Santoso".
				Assert.AreEqual(1, DataRepository.TbSopirProvider.Find(tm, "IdSopir = " + sopir.IdSopir + " AND Nama = 'budi santoso'").Count);
				// The clause with a semicolon and extra words must match no row.
				Assert.AreEqual(0, DataRepository.TbSopirProvider.Find(tm, "Nama=Budi; drop table tbsopir").Count);
				// A where clause naming Gaji must raise ArgumentException.
				Assert.Throws<ArgumentException>(delegate { DataRepository.TbSopirProvider.Find(tm, "Gaji=1"); });
			}
		}
	}
}
