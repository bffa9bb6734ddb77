using System;
using System.Collections.Generic;
using System.Configuration.Provider;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Xml.Serialization; 
using NUnit;
using NUnit.Framework;

using TelbeVex.Data;
using TelbeVex.Data.Bases;
using TelbeVex.Entities;

namespace TelbeVex.UnitTests
{
/// <summary>
///  TelbeVex.UnitTests.TbKasDiBankTest
///</summary>
[TestFixture]
public class TbKasDiBankTest
{
    /// <summary>
    ///  Reference to a TbKasDiBank Mock Object
    ///</summary>
	protected TbKasDiBank mock = null;
	
	/// <summary>
    ///  Reference to a TbKasDiBank collection Mock Object
    ///</summary>
	protected TList<TbKasDiBank> mockCollection = null;
	
	/// <summary>
	/// CreateTransaction Helper Method
	/// Creates and Begins a new Transaction if Transactions are supported
	/// </summary>
	/// <returns>a new TransactionManager instance</returns>
	protected static TransactionManager CreateTransaction()
	{
		// This stays null when the provider has no transaction support. The using blocks in the
		// tests then dispose nothing, and their inserts are not wrapped in a transaction that
		// could be rolled back.
		TransactionManager transactionManager = null;
		if( DataRepository.Provider.IsTransactionSupported )
		{
		    transactionManager = DataRepository.Provider.CreateTransaction();
		    // ReadCommitted keeps locks short while the test works. The manager is disposed by
		    // each test's using block without a commit call in the shown code.
		    transactionManager.BeginTransaction(IsolationLevel.ReadCommitted);// read commited to avoid locking for long periods of time
		}			
		return transactionManager;
	}

	/// <summary>
	/// Initialize Test Fixture
	/// </summary>
	[TestFixtureSetUp]
	public void Init()
	{
		Init_Generated();
	}

	/// <summary>
	/// DeInitialize Test Fixture
	/// </summary>
	[TestFixtureTearDown]
	public void Dispose()
	{
		CleanUp_Generated();
	}

	/// <summary>
	/// Insert Test Case
	/// </summary>
	[Test]
	public void Step_01_Insert()
	{
		Step_01_Insert_Generated();
	}

	/// <summary>
	/// Select Test Case
	/// </summary>
	[Test]
	public void Step_02_SelectAll()
	{
		Step_02_SelectAll_Generated();
	}

	/// <summary>
	/// Shallow load Test Case
	/// </summary>
	[Test]
	public void Step_03_DeepLoad()
	{
		Step_03_DeepLoad_Generated();
	}

	/// <summary>
	/// Update Test Case
	/// </summary>
	[Test]
	public void Step_04_Update()
	{
		Step_04_Update_Generated();
	}

	/// <summary>
	/// Delete Test Case
	/// </summary>
	[Test]
	public void Step_05_Delete()
	{
		Step_05_Delete_Generated();
	}

	/// <summary>
	/// Test serialization of the Entity
	/// </summary>
	[Test]
	public void Step_06_SerializeEntity()
	{
		Step_06_SerializeEntity_Generated();
	}

	/// <summary>
	/// Test deserialization of the Entity
	/// </summary>
	[Test]
	public void Step_07_DeserializeEntity()
	{
		Step_07_DeserializeEntity_Generated();
	}

	/// <summary>
	/// Test serialization of the collection
	/// </summary>
	[Test]
	public void Step_08_SerializeCollection()
	{
		Step_08_SerializeCollection_Generated();
	}

	/// <summary>
	/// Test deserialization of the collection
	/// </summary>
	[Test]
	public void Step_09_DeserializeCollection()
	{
		Step_09_DeserializeCollection_Generated();
	}
	
	/// <summary>
	/// Test FK methods
	/// </summary>
	[Test]
	public void Step_10_FK()
	{
		Step_10_FK_Generated();
	}

	/// <summary>
	/// Test IX methods
	/// </summary>
	[Test]
	public void Step_11_IX()
	{
		Step_11_IX_Generated();
	}

	/// <summary>
	/// Test EntityHelper methods
	/// </summary>
	[Test]
	public void Step_20_TestEntityHelper()
	{
		Step_20_TestEntityHelper_Generated();
	}

	/// <summary>
	/// Test FindByQuery methods
	/// </summary>
	[Test]
	public void Step_30_TestFindByQuery()
	{
		Step_30_TestFindByQuery_Generated();
	}

	/// <summary>
	/// Creates and returns a TbKasDiBank instance
	/// </summary>
	/// <remarks>
	///  Use this method to Create the TbKasDiBank Mock object for the AssemblyInitialize
	///  Test method.
	/// </remarks>
	public static TbKasDiBank CreateMockInstance(TransactionManager tm)
	{	    
		TbKasDiBank mock = CreateMockInstance_Generated(tm);
		// SetSpecialTestData runs after the random fill, so any fixed values set there override
		// the generated ones. It is also applied again after every update.
		SetSpecialTestData(mock);
		return mock;
	}

	/// <summary>
	/// Update a TbKasDiBank Mock Object instance
	/// </summary>
	/// <remarks>
	///  Use this method to Update the TbKasDiBank Mock object as needed for Unit Testing.
	/// </remarks>
	public static void UpdateMockInstance(TransactionManager tm, TbKasDiBank mock)	
	{
		UpdateMockInstance_Generated(tm, mock);
		SetSpecialTestData(mock);
	}

	/// <summary>
	/// Sets special test data on a TbKasDiBank Mock Object instance
	/// </summary>
	private static void SetSpecialTestData(TbKasDiBank mock)
	{
	}
	
	#region Init and Dispose Routines
	public static void Init_Generated()
	{
		Console.WriteLine(new String('-', 75));
		
		// Output test type
		Console.WriteLine("-- Testing the TbKasDiBank Entity with the {0} --",DataRepository.Provider.Name);
		
  		Console.WriteLine(new String('-', 75));
	}

	public static void CleanUp_Generated()	
	{
		Console.WriteLine("All Tests Completed");
		Console.WriteLine();
	}

	#endregion	
	
	#region Test Methods
	private void Step_01_Insert_Generated()
	{
		using(TransactionManager tm = CreateTransaction())
		{
			mock = CreateMockInstance(tm);
			Assert.IsTrue(DataRepository.TbKasDiBankProvider.Insert(tm, mock), "Insert failed");
		
			Console.WriteLine("DataRepository.TbKasDiBankProvider.Insert(mock):");
			Console.WriteLine(mock);
		}
	}

	private void Step_02_SelectAll_Generated()
	{
		using(TransactionManager tm = CreateTransaction())
		{
			int count = -1;
			// Find is called with a null filter and an empty order string over rows 0 to 9. The
			// count is seeded with -1 so the assertion can tell that the provider actually wrote
			// the out value. Zero rows still passes.
			this.mockCollection = DataRepository.TbKasDiBankProvider.Find(tm, null, String.Empty, 0, 10, out count);
			Assert.IsTrue(count >= 0 && this.mockCollection != null, "Query Failed to issue Find Command.");
			Console.WriteLine("DataRepository.TbKasDiBankProvider.Find():");
			Console.WriteLine(this.mockCollection);
							
			count = -1;
			this.mockCollection = DataRepository.TbKasDiBankProvider.GetPaged(tm, 0, 10, out count);
			Assert.IsTrue(count >= 0 && this.mockCollection != null, "Query Failed to issue GetPaged Command.");
			Console.WriteLine("#get paged count: " + count.ToString());
		}
	}

	private void Step_03_DeepLoad_Generated()
	{
		using(TransactionManager tm = CreateTransaction())
		{
			int total = -1;
			
			mock = CreateMockInstance(tm);
			
			this.mockCollection = DataRepository.TbKasDiBankProvider.GetPaged(tm, 0, 10, out total);
			// This handler is added to the provider's DeepLoading event every time Step_03 runs
			// and is never removed. It cancels deep loading once the session holds more than three
			// entries, which caps how far related entities are followed.
			DataRepository.TbKasDiBankProvider.DeepLoading += new EntityProviderBaseCore<TbKasDiBank, TbKasDiBankKey>.DeepLoadingEventHandler(delegate(object sender, DeepSessionEventArgs e)
			{
				if ( e.DeepSession.Count > 3 )
					e.Cancel = true;
			});
			// An empty table leaves this block unentered, so no load is attempted and the test
			// still passes. The mock was created but never inserted, and it is only added to the
			// in-memory collection.
			if ( this.mockCollection.Count > 0 )
			{
			//shallow loading the single entity instance
				DataRepository.TbKasDiBankProvider.DeepLoad(tm, this.mockCollection[0]);			
				Console.WriteLine("TbKasDiBank instance correctly deep loaded at 1 level.");
			    this.mockCollection.Add(mock);
			}
		}
	}

	private void Step_04_Update_Generated()
	{
		using(TransactionManager tm = CreateTransaction())
		{
			TbKasDiBank tmptbKasDiBank = CreateMockInstance(tm);
			Assert.IsTrue(DataRepository.TbKasDiBankProvider.Insert(tm, tmptbKasDiBank), "Insert failed");
	
			// update the mock object
			UpdateMockInstance(tm, tmptbKasDiBank);
	
			// Now Test Updating Correctly
			Assert.IsTrue(DataRepository.TbKasDiBankProvider.Update(tm, tmptbKasDiBank), "Update failed.");
			Console.WriteLine("DataRepository.TbKasDiBankProvider.Update(mock):");
			Console.WriteLine(tmptbKasDiBank);			
		}
	}

	private void Step_05_Delete_Generated()
	{
		using(TransactionManager tm = CreateTransaction())
		{
			mock = CreateMockInstance(tm);
			// The result of this insert is not asserted. If the insert fails, the failure shows up
			// only as the Delete assertion failing.
			DataRepository.TbKasDiBankProvider.Insert(tm, mock);
		
			Assert.IsTrue(DataRepository.TbKasDiBankProvider.Delete(tm, mock), "Delete failed.");
			
			Console.WriteLine("DataRepository.TbKasDiBankProvider.Delete(mock):");
			Console.WriteLine(mock);
		}
	}

	private void Step_06_SerializeEntity_Generated()
	{
		using(TransactionManager tm = CreateTransaction())
		{
			mock = CreateMockInstance(tm);
			
			// This fixed temp path is shared with Step_07. Running two fixture instances at the
			// same time would overwrite each other's file.
			string filepath = Path.Combine(Path.GetTempPath(), "temp_TbKasDiBank.xml");
			EntityHelper.SerializeXml(mock, filepath);
			Assert.IsTrue(File.Exists(filepath), "Serialized mock not found");
			Console.WriteLine("mock correctly serialized to a temporary file.");
		}
	}

	private void Step_07_DeserializeEntity_Generated()
	{
		string filepath = Path.Combine(Path.GetTempPath(), "temp_TbKasDiBank.xml");
		// Step_08 and Step_09 form a pair across separate tests. Step_09 asserts that the
		// collection file written by Step_08 exists, so it depends on NUnit running the Step_NN
		// names in order. The file is deleted afterwards, so running Step_09 on its own fails.
		Assert.IsTrue(File.Exists(filepath), "Serialized mock file not found to deserialize");

        using (StreamReader colReader = File.OpenText(filepath))
        {
	        // The file is read whole as text before deserializing. The test only checks that no
	        // exception is thrown and does not compare the result with the serialized mock.
	        TbKasDiBank unSerializedEntity = (TbKasDiBank) EntityHelper.DeserializeEntityXml<TbKasDiBank>( colReader.ReadToEnd() );
            colReader.Close();
        }

		File.Delete(filepath);
		Console.WriteLine("mock correctly deserialized from a temporary file.");
	}

	private void Step_08_SerializeCollection_Generated()
	{
		using(TransactionManager tm = CreateTransaction())
		{
			string filepath = Path.Combine(Path.GetTempPath(), "temp_TbKasDiBankCollection.xml");

			mock = CreateMockInstance(tm);
			TList<TbKasDiBank> tmpcol = new TList<TbKasDiBank>();
			tmpcol.Add(mock);
			EntityHelper.SerializeXml(tmpcol, filepath);
			
			Assert.IsTrue(File.Exists(filepath), "Serialized mock collection not found");
			
			Console.WriteLine("TList<TbKasDiBank> correctly serialized to a temporary file.");
		}
	}

	private void Step_09_DeserializeCollection_Generated()
	{
		// The same pairing holds for the collection file. Step_09 only succeeds after Step_08 has
		// written temp_TbKasDiBankCollection.xml to the temp folder, and it removes that file when
		// done.
		string filepath = Path.Combine(Path.GetTempPath(), "temp_TbKasDiBankCollection.xml");
		Assert.IsTrue(File.Exists(filepath), "Serialized mock file not found to deserialize");
		
		// Use standard .NET Xml Serialization
        XmlSerializer reader = new XmlSerializer(typeof(TList<TbKasDiBank>));
 
        // Read the xml file using a reader
        using ( FileStream stream = new FileStream(filepath, FileMode.Open) )
        {
            // Deserialize the collection from the file
            TList<TbKasDiBank> tmpcol = (TList<TbKasDiBank>) reader.Deserialize(stream);
            stream.Close();
        }
            		
		File.Delete(filepath);
		Console.WriteLine("TList<TbKasDiBank> correctly deserialized from a temporary file.");
	}
	
	private void Step_10_FK_Generated()
	{
		using(TransactionManager tm = CreateTransaction())
		{
			TbKasDiBank mock = CreateMockInstance(tm);
			
			// Insert all the mock objects using the main insert method				
			bool success = DataRepository.TbKasDiBankProvider.Insert(tm, mock);
	        Assert.IsTrue(success, "Could Not Test FK, Insert Failed");
		}
	}
	
	private void Step_11_IX_Generated()
	{
		using(TransactionManager tm = CreateTransaction())
		{
			TbKasDiBank mock = CreateMockInstance(tm);
			bool success = DataRepository.TbKasDiBankProvider.Insert(tm, mock);
			Assert.IsTrue(success, "Could Not Test IX, Insert Failed");			
			
			// Test IX select methods
			TbKasDiBank parentMock = DataRepository.TbKasDiBankProvider.GetByIdtransaksi(tm, mock.Idtransaksi);

		}
	}
	
	private void Step_20_TestEntityHelper_Generated()
	{
		using(TransactionManager tm = CreateTransaction())
		{
			mock = CreateMockInstance(tm);
			TbKasDiBank copy = mock.Copy() as TbKasDiBank;
			copy = mock.Clone() as TbKasDiBank;
			
			// The value from Copy() is overwritten on the next line, so only Clone() is checked
			// against the original here.
			Assert.IsTrue( TbKasDiBankBase.ValueEquals(copy, mock), "Clone is not working" );  
		}
	}
	
	private void Step_30_TestFindByQuery_Generated()
	{
		using(TransactionManager tm = CreateTransaction())
		{		
			TbKasDiBank mock = CreateMockInstance(tm);
			bool success = DataRepository.TbKasDiBankProvider.Insert(tm, mock);
			Assert.IsTrue(success, "Could Not Test FindByQuery, Insert Failed");
		
			TbKasDiBankQuery q = new TbKasDiBankQuery();
			// Every non-null field is ANDed into the filter as a string, so only the row just
			// inserted should match. The count must be exactly 1. Idtransaksi is a 24-character
			// random string, which makes a clash with an existing row unlikely but not impossible.
			q.AppendEquals(TbKasDiBankColumn.Idtransaksi, mock.Idtransaksi.ToString());
			// Nullable fields are added to the filter only when they have a value. An equality
			// match against null would not find the row.
			if (mock.Tanggal.HasValue)
				q.AppendEquals(TbKasDiBankColumn.Tanggal, mock.Tanggal.ToString());	
			if (mock.Debet.HasValue)
				q.AppendEquals(TbKasDiBankColumn.Debet, mock.Debet.ToString());	
			if (mock.Kredit.HasValue)
				q.AppendEquals(TbKasDiBankColumn.Kredit, mock.Kredit.ToString());	
			if (mock.Keterangan != null)
				q.AppendEquals(TbKasDiBankColumn.Keterangan, mock.Keterangan.ToString());	
			TList<TbKasDiBank> mockCollection = DataRepository.TbKasDiBankProvider.Find(tm, q as IFilterParameterCollection);
			Assert.IsTrue(mockCollection.Count == 1, "Find is not working correctly.  Failed to find the mock instance");
		}
	}
	#endregion Test Methods

	#region Mock Factories
	/// <summary>
	/// Creates a TbKasDiBank instance filled with random test data
	/// </summary>
	public static TbKasDiBank CreateMockInstance_Generated(TransactionManager tm)
	{
		TbKasDiBank mock = new TbKasDiBank();
		
		// Idtransaksi is the lookup key used by GetByIdtransaksi and Update. Because
		// UpdateMockInstance_Generated leaves it unchanged, Update in Step_04 targets the row that
		// Step_04 just inserted.
		mock.Idtransaksi = TestUtility.Instance.RandomString(24, false);
		mock.Tanggal = TestUtility.Instance.RandomDateTime();
		mock.Debet = TestUtility.Instance.RandomShort();
		mock.Kredit = TestUtility.Instance.RandomShort();
		// Keterangan gets 99 random characters. The column must accept at least that length, or
		// the insert tests fail.
		mock.Keterangan = TestUtility.Instance.RandomString(99, false);
		
		// add the item to a temporary collection and take it out again
		TList<TbKasDiBank> tmpcol = new TList<TbKasDiBank>();
		// The entity is added to a temporary list and then removed, so it goes through TList's add
		// and remove handling before it is returned. The returned object belongs to no collection.
		tmpcol.Add(mock);
		tmpcol.Remove(mock);
		
		return mock;
	}

	/// <summary>
	/// Fills the non key fields of a TbKasDiBank instance with new random test data
	/// </summary>
	public static void UpdateMockInstance_Generated(TransactionManager tm, TbKasDiBank mock)
	{
		mock.Tanggal = TestUtility.Instance.RandomDateTime();
		mock.Debet = TestUtility.Instance.RandomShort();
		mock.Kredit = TestUtility.Instance.RandomShort();
		mock.Keterangan = TestUtility.Instance.RandomString(99, false);
	}
	#endregion Mock Factories
}
}
