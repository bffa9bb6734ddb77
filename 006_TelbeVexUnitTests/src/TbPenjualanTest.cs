using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml.Serialization;
using NUnit.Framework;
using TelbeVex.Entities;
using TelbeVex.Data;
using TelbeVex.Data.Bases;

namespace TelbeVex.UnitTests 
{
	[TestFixture]
	public class TbPenjualanTest
	{
		// properties -------------------------------------	
		protected TbPenjualan mock;
		protected TList<TbPenjualan> mockCollection;


		// constructors -------------------------------------
		public TbPenjualanTest()
		{
		}


		//-- Fixture Setup And TearDown ------------------------------

		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}

		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}

		//-- Provider ------------------------------------------    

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

		// deep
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

		//-- Serializing ------------------------------------------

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


		//-- Foreign Keys -----------------------------------------

		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}


		//-- Indexes ----------------------------------------------

		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}

	
		//-- Helper Methods ------------------------------------------


		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}


		//-- Find methods by queries ------------------------------

		[Test]
		public void Step_30_TestFindByQuery()
		{
			Step_30_TestFindByQuery_Generated();
		}

		// Create a 'dummy' mock instance		
		public static TbPenjualan CreateMockInstance(TransactionManager tm)
		{
			TbPenjualan entity = CreateMockInstance_Generated(tm);
			SetSpecialTestData(entity); 
			return entity;
		}
		
		// Modify the mock instance identified by the primary key		
		public static void UpdateMockInstance(TransactionManager tm, TbPenjualan mock)
		{
			UpdateMockInstance_Generated(tm, mock);
			SetSpecialTestData(mock); 
		}

		//---------------------------------------------------------		
		private static void SetSpecialTestData(TbPenjualan mock)
		{
			// fill in any other fields that need to be populated for successful inserts
		}


		//---------------------------------------------------------		
		protected static TransactionManager CreateTransaction() 
		{
			TransactionManager transaction = null;

			// if transaction is supported
			if(DataRepository.Provider.IsTransactionSupported)
			{
				// create the transaction
				transaction = (DataRepository.Provider as NetTiersProviderBase).CreateTransaction();
				
				// begin the transaction with read committed isolation

				transaction.BeginTransaction(IsolationLevel.ReadCommitted);
			}

			return transaction;
		}


		#region Auto-Generated Code - DO NOT EDIT

		public static void Init_Generated() 
		{
			System.Console.WriteLine(new String('-', 75));
			System.Console.WriteLine("-- Testing the TbPenjualan Entity with the {0} --", DataRepository.Provider.Name);
			System.Console.WriteLine(new String('-', 75));
			return;
		}
		
		public static void CleanUp_Generated() 
		{
			System.Console.WriteLine("All Tests Completed");
			System.Console.WriteLine();
		}
		private void Step_01_Insert_Generated()
		{
			using ( TransactionManager t = CreateTransaction() )
			{
				mock = CreateMockInstance(t);
				Assert.IsTrue(DataRepository.TbPenjualanProvider.Insert(t, mock), "Insert failed");
				System.Console.WriteLine("DataRepository.TbPenjualanProvider.Insert(mock):");
				System.Console.WriteLine(mock);
			}
		}
		
		//-------------------------------------------------------------------
		
		private void Step_02_SelectAll_Generated()
		{
			using ( TransactionManager t = CreateTransaction() )
			{
				int count = -1;
				mockCollection = DataRepository.TbPenjualanProvider.Find(t, null, "", 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");
				System.Console.WriteLine("DataRepository.TbPenjualanProvider.Find():");
				System.Console.WriteLine(mockCollection);
				
				count = -1;
				mockCollection = DataRepository.TbPenjualanProvider.GetPaged(t, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				System.Console.WriteLine("#get paged count: " + count.ToString());
			}
		}
		
		//-------------------------------------------------------------------
		
		private void Step_03_DeepLoad_Generated() 
		{	// Deep Load 						
			using ( TransactionManager t = CreateTransaction() )
			{
				int count = -1;
				mock = CreateMockInstance(t);

				mockCollection = DataRepository.TbPenjualanProvider.GetPaged(t, 0, 10, out count);
				DataRepository.TbPenjualanProvider.DeepLoading += delegate(object sender, DeepSessionEventArgs e)
				{ if ( (e.DeepSession as List<String>).Count > 3 ) e.Cancel = true; };
				if ( mockCollection.Count > 0 )
				{
					DataRepository.TbPenjualanProvider.DeepLoad(t, mockCollection[0]);
					System.Console.WriteLine("TbPenjualan instance correctly deep loaded at 1 level.");
					mockCollection.Add(mock);							
				}
			}
		}
		//-------------------------------------------------------------------
		
		private void Step_04_Update_Generated()
		{
			using ( TransactionManager t = CreateTransaction() )
			{
				TbPenjualan entity = CreateMockInstance(t);
	
				Assert.IsTrue(DataRepository.TbPenjualanProvider.Insert(t, entity), "Insert failed");
	
				UpdateMockInstance(t, entity);
				Assert.IsTrue(DataRepository.TbPenjualanProvider.Update(t, entity), "Update failed.");
				System.Console.WriteLine("DataRepository.TbPenjualanProvider.Update(mock):");
				System.Console.WriteLine(entity);
			}
		}
		
		//-------------------------------------------------------------------
		
		private void Step_05_Delete_Generated()
		{
			using ( TransactionManager t = CreateTransaction() )
			{
				mock = CreateMockInstance(t);
				DataRepository.TbPenjualanProvider.Insert(t, mock);
				Assert.IsTrue(DataRepository.TbPenjualanProvider.Delete(t, mock), "Delete failed.");
				System.Console.WriteLine("DataRepository.TbPenjualanProvider.Delete(mock):");
				System.Console.WriteLine(mock);
			}
		}
		
		
		//-------------------------------------------------------------------
		
		#region SerializeEntity
		private void Step_06_SerializeEntity_Generated()
		{
			using ( TransactionManager t = CreateTransaction() )
			{
				mock = CreateMockInstance(t);
				string temp = Path.Combine(System.IO.Path.GetTempPath(), "temp_TbPenjualan.xml");
				EntityHelper.SerializeXml(mock, temp);
				Assert.IsTrue(File.Exists(temp), "Serialized mock not found");
				System.Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}
		
		//-------------------------------------------------------------------
		
		private void Step_07_DeserializeEntity_Generated()
		{
			string temp = Path.Combine(System.IO.Path.GetTempPath(), "temp_TbPenjualan.xml");
			Assert.IsTrue(File.Exists(temp), "Serialized mock file not found to deserialize");
			
			using ( StreamReader sr = File.OpenText(temp) )
			{
				Object temp2 = EntityHelper.DeserializeEntityXml<TbPenjualan>(sr.ReadToEnd());
				sr.Close();
			}
			File.Delete(temp);

			System.Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		#endregion
		
		//-------------------------------------------------------------------
		
		#region SerializeCollection
		private void Step_08_SerializeCollection_Generated()
		{
			using ( TransactionManager t = CreateTransaction() )
			{
				string temp = Path.Combine(System.IO.Path.GetTempPath(), "temp_TbPenjualanCollection.xml");
				mock = CreateMockInstance(t);
				TList<TbPenjualan> templist = new TList<TbPenjualan>();
				templist.Add(mock);	
				EntityHelper.SerializeXml<TbPenjualan>(templist, temp);
				Assert.IsTrue(File.Exists(temp), "Serialized mock collection not found");
				System.Console.WriteLine("TList<TbPenjualan> correctly serialized to a temporary file.");
			}
		}

		//-------------------------------------------------------------------
		
		private void Step_09_DeserializeCollection_Generated()
		{
			string temp = Path.Combine(System.IO.Path.GetTempPath(), "temp_TbPenjualanCollection.xml");
			Assert.IsTrue(File.Exists(temp), "Serialized mock file not found to deserialize");
			
			XmlSerializer serializer = new XmlSerializer(typeof(TList<TbPenjualan>));
			using ( FileStream fs = new FileStream(temp, FileMode.Open) ) 
			{
				TList<TbPenjualan> dbTemp = (TList<TbPenjualan>)serializer.Deserialize(fs);
				fs.Close();
			}
			File.Delete(temp);

			System.Console.WriteLine("TList<TbPenjualan> correctly deserialized from a temporary file.");
		}
		#endregion
				
		//-------------------------------------------------------------------
		// Foreign key tests
		private void Step_10_FK_Generated()
		{
			using ( TransactionManager t = CreateTransaction() )
			{
				TbPenjualan mock = CreateMockInstance(t);
				bool success = DataRepository.TbPenjualanProvider.Insert(t, mock);
		
				Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
			}
		}
		
		//-------------------------------------------------------------------
		// Index tests		
		private void Step_11_IX_Generated()
		{
			using ( TransactionManager t = CreateTransaction() )
			{
				TbPenjualan mock = CreateMockInstance(t);
				bool success = DataRepository.TbPenjualanProvider.Insert(t, mock);
		
				Assert.IsTrue(success, "Could Not Test IX, Insert Failed");
				
				TbPenjualan _testmock = DataRepository.TbPenjualanProvider.GetByIdTransaksi(t, mock.IdTransaksi);
			}
		}
		
		//-------------------------------------------------------------------

		
		#region EntityHelper
		private void Step_20_TestEntityHelper_Generated()
		{
			using ( TransactionManager t = CreateTransaction() )	
			{
				// Copy
				this.mock = CreateMockInstance(t);
				TbPenjualan _tempEntity2 = mock.Copy() as TbPenjualan;
				_tempEntity2 = mock.Clone() as TbPenjualan;
				Assert.IsTrue(TbPenjualan.ValueEquals(_tempEntity2, mock), "Clone is not working");
			}
		}
		#endregion	



		#region FindByQuery

		private void Step_30_TestFindByQuery_Generated()
		{
			using ( TransactionManager t = CreateTransaction() )
			{
				TbPenjualan mock = CreateMockInstance(t);
				bool success = DataRepository.TbPenjualanProvider.Insert(t, mock);
				Assert.IsTrue(success, "Could Not Test FindByQuery, Insert Failed");

				TbPenjualanQuery query = new TbPenjualanQuery();
				query.AppendEquals(TbPenjualanColumn.IdTransaksi, mock.IdTransaksi.ToString());
				if ( mock.Tgl != null ) query.AppendEquals(TbPenjualanColumn.Tgl, mock.Tgl.ToString());
				if ( mock.TglBerangkat != null ) query.AppendEquals(TbPenjualanColumn.TglBerangkat, mock.TglBerangkat.ToString());
				if ( mock.NamaPenumpang != null ) query.AppendEquals(TbPenjualanColumn.NamaPenumpang, mock.NamaPenumpang.ToString());
				if ( mock.NoHp != null ) query.AppendEquals(TbPenjualanColumn.NoHp, mock.NoHp.ToString());
				if ( mock.Alamat != null ) query.AppendEquals(TbPenjualanColumn.Alamat, mock.Alamat.ToString());
				if ( mock.AlamatJemput != null ) query.AppendEquals(TbPenjualanColumn.AlamatJemput, mock.AlamatJemput.ToString());
				if ( mock.AlamatAntar != null ) query.AppendEquals(TbPenjualanColumn.AlamatAntar, mock.AlamatAntar.ToString());
				if ( mock.Tujuan != null ) query.AppendEquals(TbPenjualanColumn.Tujuan, mock.Tujuan.ToString());
				if ( mock.Jumlah != null ) query.AppendEquals(TbPenjualanColumn.Jumlah, mock.Jumlah.ToString());
				if ( mock.Hargasatuan != null ) query.AppendEquals(TbPenjualanColumn.Hargasatuan, mock.Hargasatuan.ToString());
				if ( mock.Total != null ) query.AppendEquals(TbPenjualanColumn.Total, mock.Total.ToString());
				if ( mock.Potongan != null ) query.AppendEquals(TbPenjualanColumn.Potongan, mock.Potongan.ToString());
				if ( mock.NominalLb != null ) query.AppendEquals(TbPenjualanColumn.NominalLb, mock.NominalLb.ToString());
				if ( mock.Grandtotal != null ) query.AppendEquals(TbPenjualanColumn.Grandtotal, mock.Grandtotal.ToString());
				if ( mock.Jenis != null ) query.AppendEquals(TbPenjualanColumn.Jenis, mock.Jenis.ToString());
				if ( mock.Tagihan != null ) query.AppendEquals(TbPenjualanColumn.Tagihan, mock.Tagihan.ToString());
				if ( mock.GajiSupir != null ) query.AppendEquals(TbPenjualanColumn.GajiSupir, mock.GajiSupir.ToString());
				if ( mock.Refrensi != null ) query.AppendEquals(TbPenjualanColumn.Refrensi, mock.Refrensi.ToString());
				if ( mock.Dari != null ) query.AppendEquals(TbPenjualanColumn.Dari, mock.Dari.ToString());
					
				TList<TbPenjualan> found = DataRepository.TbPenjualanProvider.Find(t, query as IFilterParameterCollection);		
				Assert.IsTrue(found.Count == 1, "Find is not working correctly.  Failed to find the mock instance");
			}
		}
		#endregion Find By Query

		
		// Create a 'dummy' mock instance		
		public static TbPenjualan CreateMockInstance_Generated(TransactionManager tm)
		{
		
			TbPenjualan mock = new TbPenjualan();
			mock.IdTransaksi = (string)TestUtility.Instance.RandomString(24, false);
			mock.Tgl = (System.DateTime?)TestUtility.Instance.RandomDateTime();
			mock.TglBerangkat = (System.DateTime?)TestUtility.Instance.RandomDateTime();
			mock.NamaPenumpang = (string)TestUtility.Instance.RandomString(24, false);
			mock.NoHp = (string)TestUtility.Instance.RandomString(24, false);
			mock.Alamat = (string)TestUtility.Instance.RandomString(24, false);
			mock.AlamatJemput = (string)TestUtility.Instance.RandomString(499, false);
			mock.AlamatAntar = (string)TestUtility.Instance.RandomString(499, false);
			mock.Tujuan = (string)TestUtility.Instance.RandomString(24, false);
			mock.Jumlah = (decimal?)TestUtility.Instance.RandomShort();
			mock.Hargasatuan = (decimal?)TestUtility.Instance.RandomShort();
			mock.Total = (decimal?)TestUtility.Instance.RandomShort();
			mock.Potongan = (decimal?)TestUtility.Instance.RandomShort();
			mock.NominalLb = (decimal?)TestUtility.Instance.RandomShort();
			mock.Grandtotal = (decimal?)TestUtility.Instance.RandomShort();
			mock.Jenis = (string)TestUtility.Instance.RandomString(24, false);
			mock.Tagihan = (decimal?)TestUtility.Instance.RandomShort();
			mock.GajiSupir = (decimal?)TestUtility.Instance.RandomShort();
			mock.Refrensi = (string)TestUtility.Instance.RandomString(24, false);
			mock.Dari = (string)TestUtility.Instance.RandomString(24, false);
			TList<TbPenjualan> deleteList = new TList<TbPenjualan>();
			deleteList.Add(mock);
			deleteList.Remove(mock);
			return mock;
		}
		
		
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbPenjualan mock) 
		{
			
			mock.Tgl = (System.DateTime?)TestUtility.Instance.RandomDateTime();
			mock.TglBerangkat = (System.DateTime?)TestUtility.Instance.RandomDateTime();
			mock.NamaPenumpang = (string)TestUtility.Instance.RandomString(24, false);
			mock.NoHp = (string)TestUtility.Instance.RandomString(24, false);
			mock.Alamat = (string)TestUtility.Instance.RandomString(24, false);
			mock.AlamatJemput = (string)TestUtility.Instance.RandomString(499, false);
			mock.AlamatAntar = (string)TestUtility.Instance.RandomString(499, false);
			mock.Tujuan = (string)TestUtility.Instance.RandomString(24, false);
			mock.Jumlah = (decimal?)TestUtility.Instance.RandomShort();
			mock.Hargasatuan = (decimal?)TestUtility.Instance.RandomShort();
			mock.Total = (decimal?)TestUtility.Instance.RandomShort();
			mock.Potongan = (decimal?)TestUtility.Instance.RandomShort();
			mock.NominalLb = (decimal?)TestUtility.Instance.RandomShort();
			mock.Grandtotal = (decimal?)TestUtility.Instance.RandomShort();
			mock.Jenis = (string)TestUtility.Instance.RandomString(24, false);
			mock.Tagihan = (decimal?)TestUtility.Instance.RandomShort();
			mock.GajiSupir = (decimal?)TestUtility.Instance.RandomShort();
			mock.Refrensi = (string)TestUtility.Instance.RandomString(24, false);
			mock.Dari = (string)TestUtility.Instance.RandomString(24, false);
		}

		#endregion
	}
}
