/*
 * Calls TbSopirService's Insert and Find against the live database, each time with a driver id
 * made unique by a GUID fragment. The three cases are a valid insert, an insert rejected by
 * validation, and an insert made inside a transaction that the test opens and then disposes.
 */
using System;
using NUnit.Framework;
using TelbeVex.Data;
using TelbeVex.Entities;
using TelbeVex.Servise;

namespace TelbeVex.UnitTests
{
	/// <summary>
	/// The services the screens call, through ServiceBase.
	/// </summary>
	[TestFixture]
	public class ServiceTest
	{
		[Test]
		public void InsertSavesAValidEntityThatFindReturns()
		{
			TbSopirService service = new TbSopirService();
			TbSopir sopir = new TbSopir();
			sopir.IdSopir = "SV-" + Guid.NewGuid().ToString("N").Substring(0, 8);
			sopir.Nama = "Budi";
			try
			{
				Assert.IsTrue(service.Insert(sopir));
				TList<TbSopir> found = service.Find("IdSopir=" + sopir.IdSopir);
				Assert.AreEqual(1, found.Count);
				Assert.AreEqual("Budi", found[0].Nama);
			}
			finally
			{
				DataRepository.TbSopirProvider.Delete(null, sopir.IdSopir);
			}
		}

		[Test]
		public void InsertOfAnInvalidEntityThrowsAndSavesNothing()
		{
			TbSopirService service = new TbSopirService();
			TbSopir sopir = new TbSopir();
			sopir.IdSopir = "SV-" + Guid.NewGuid().ToString("N").Substring(0, 8);
			// A 51-character Nama must fail validation, so Insert throws and Find must find no
			// row.
			sopir.Nama = new string('x', 51);
			EntityNotValidException error = Assert.Throws<EntityNotValidException>(delegate { service.Insert(sopir); });
			StringAssert.Contains("Nama", error.Message);
			Assert.AreEqual(0, service.Find("IdSopir=" + sopir.IdSopir).Count);
		}

		[Test]
		public void InsertInTheCallersTransactionIsLeftToTheCaller()
		{
			TbSopirService service = new TbSopirService();
			TbSopir sopir = new TbSopir();
			sopir.IdSopir = "SV-" + Guid.NewGuid().ToString("N").Substring(0, 8);
			sopir.Nama = "Budi";
			TransactionManager tm = DataRepository.Provider.CreateTransaction();
			tm.BeginTransaction();
			// With the manager on ConnectionScope.Current, the service's Insert and Find must run
			// inside this transaction, which is why Find sees the uncommitted row.
			ConnectionScope.Current.TransactionManager = tm;
			try
			{
				Assert.IsTrue(service.Insert(sopir));
				Assert.IsTrue(tm.IsOpen, "the service must not commit the caller's transaction");
				Assert.AreEqual(1, service.Find("IdSopir=" + sopir.IdSopir).Count);
			}
			finally
			{
				// The scope is cleared before the transaction is disposed without a commit. The
				// Find below therefore runs outside it and must not see the row.
				ConnectionScope.Current.TransactionManager = null;
				tm.Dispose();
			}
			Assert.AreEqual(0, service.Find("IdSopir=" + sopir.IdSopir).Count);
		}
	}
}
