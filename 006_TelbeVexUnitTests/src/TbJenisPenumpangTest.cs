/*
 * NUnit fixture that wraps each generated test step in a [Test] method and routes mock creation
 * through a custom hook. Steps build entities with CreateMockInstance, which fills random values
 * and then applies SetSpecialTestData. The mock and mockCollection fields are shared across steps.
 * The deserialize steps need files written earlier by the serialize steps. CreateTransaction gives
 * each step its own transaction, or null when the provider has none.
 */
namespace TelbeVex.UnitTests
{
	#region Using directives

	using System.Data;
	using System.Xml.Serialization;

	using NUnit.Framework;

	using TelbeVex.Entities;
	using TelbeVex.Data;

	#endregion
	
	[TestFixture]
	public partial class TbJenisPenumpangTest
	{
		/// <summary>
		/// Reassigned from CreateMockInstance by most steps; no step relies on a value left here by
		/// another step.
		/// </summary>
		protected TelbeVex.Entities.TbJenisPenumpang mock;
		/// <summary>
		/// Set by the Find and GetPaged calls in the select-all and deep-load steps.
		/// </summary>
		protected TList<TbJenisPenumpang> mockCollection;

		[TestFixtureSetUp]
		public void Init()
		{
			// Prints a banner naming the active provider before any test runs.
			Init_Generated();
		}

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
			// Passes only if Step_06 already wrote temp_TbJenisPenumpang.xml to the temp folder;
			// this step then deletes it.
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
			// Needs the collection file from Step_08, which this step deletes afterwards.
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
		
		#region Helper Functions
		/// <summary>
		/// Create mock instance
		/// </summary>
		/// <param name="tm"></param>
		public static TelbeVex.Entities.TbJenisPenumpang CreateMockInstance(TelbeVex.Data.TransactionManager tm)
		{
			TelbeVex.Entities.TbJenisPenumpang entity = CreateMockInstance_Generated(tm);
			// Runs after the random fill so that values set by hand override the generated ones.
			SetSpecialTestData(entity);
			return entity;
		}

		/// <summary>
		/// Update mock instance
		/// </summary>
		/// <param name="tm"></param>
		/// <param name="mock"></param>
		public static void UpdateMockInstance(TelbeVex.Data.TransactionManager tm, TelbeVex.Entities.TbJenisPenumpang mock)
		{
			UpdateMockInstance_Generated(tm, mock);
			SetSpecialTestData(mock);
		}

		/// <summary>
		/// Additional Mock Test Data assignments can go here
		/// </summary>
		/// <param name="mock"></param>
		private static void SetSpecialTestData(TelbeVex.Entities.TbJenisPenumpang mock)
		{
			// Special Testing data here
		}

		/// <summary>
		/// Creates a transaction when the provider supports it.
		/// </summary>
		/// <returns></returns>
		protected static TelbeVex.Data.TransactionManager CreateTransaction()
		{
			TelbeVex.Data.TransactionManager tx = null;

			// Without transaction support tx stays null, and every step passes that null to the
			// provider calls.
			if ( DataRepository.Provider.IsTransactionSupported ) 
			{
				// Start a transaction with ReadCommitted isolation level
				tx = DataRepository.Provider.CreateTransaction();
				tx.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
			}

			return tx;
		}
		#endregion Helper Functions	
	}
}
