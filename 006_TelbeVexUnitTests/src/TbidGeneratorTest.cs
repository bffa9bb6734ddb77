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
	[TestFixture]
	public partial class TbidGeneratorTest
	{
		#region Init and CleanUp

		/// <summary>
		/// Sets up resources for testing. (Executed once before all unit tests in this class)
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			// Runs once before any test in the fixture; it only prints the provider name.
			Init_Generated();
		}

		/// <summary>
		/// Frees resources held by Init.  (Executed once after all unit tests in this class)
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			// Named Dispose, but it runs as the fixture teardown and only writes to the console.
			CleanUp_Generated();
		}

		#endregion Init and CleanUp

		#region Tests

		/// <summary>
		/// Each test opens and disposes its own transaction, so a row written in one test is not
		/// relied on by another; only Steps 6 to 9 share state, through temp files.
		/// </summary>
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

		/// <summary>
		/// Depends on the file left by Step 6; NUnit runs tests in alphabetical order by default,
		/// which the Step_NN names keep.
		/// </summary>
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

		/// <summary>
		/// Depends on the file left by Step 8, under the same naming-order rule.
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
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

		#endregion Tests

		#region Utility Methods

		/// <summary>
		/// Creates a valid mock TbidGenerator instance.
		/// </summary>		
		public static TbidGenerator CreateMockInstance(TransactionManager tm)
		{
			// Create a new mock instance with at least the required(non null) and key properties set
			TbidGenerator mockInstance = CreateMockInstance_Generated(tm);
			// Applied after the generated values so any fixed test data overrides the random ones.
			SetSpecialTestData(mockInstance);
			return mockInstance;
		}

		/// <summary>
		/// Modifies a mock TbidGenerator instance.
		/// </summary>		
		public static void UpdateMockInstance(TransactionManager tm, TbidGenerator mock)
		{
			// modify some properties of the entity
			// DO NOT modify the PrimaryKey Property !!!
			UpdateMockInstance_Generated(tm, mock);
			// Called after the generated update so fixed values are kept when the mock is updated.
			SetSpecialTestData(mock);
		}

		/// <summary>
		/// Currently empty; whatever is set here applies both to new mocks and to updated ones.
		/// </summary>
		private static void SetSpecialTestData(TbidGenerator mock)
		{
			// This region allows for you to specify fields that need to be set to specific values
			// in order to pass tests, or just data you want in the database as a result of running tests.
		}

		#endregion Utility Methods

	} // class
} // namespace
