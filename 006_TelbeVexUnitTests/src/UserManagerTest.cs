namespace TelbeVex.UnitTests
{
	using System.Xml.Serialization;
	using NUnit.Framework;
	using TelbeVex.Entities;
	using TelbeVex.Data;
	using TelbeVex.Data.Bases;

	/// <summary>
	/// This class is used to test the general CRUD operations for the 
	/// <see cref="TelbeVex.Entities.UserManager"/> class using Nunit.
	/// </summary>
	[TestFixture]
	public partial class UserManagerTest
	{
		/// <summary>
		/// A mock <see cref="TelbeVex.Entities.UserManager"/> for testing purpose.
		/// </summary>
		protected UserManager mock = null;

		/// <summary>
		/// A collection of <see cref="TelbeVex.Entities.UserManager"/> for testing purpose.
		/// </summary>
		protected TList<UserManager> mockCollection = null;

        /// <summary>
        /// Creates a new Transaction.
        /// </summary>
        /// <returns>A new Transaction of DbTransaction type.</returns>
        protected static TransactionManager CreateTransaction()
        {
            TransactionManager tx = null;
            // When the provider reports no transaction support this returns null, and callers'
            // using blocks accept a null resource without error.
            if (((NetTiersProviderBase)DataRepository.Provider).IsTransactionSupported)
            {
            tx = ((NetTiersProviderBase)DataRepository.Provider).CreateTransaction();
            // Read committed lets each step see its own uncommitted inserts through the same
            // manager, so the later lookups and finds inside one step can see the row just
            // written.
            tx.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
            }
            return tx;
        }
		
		/// <summary>
		/// Runs once before executing any tests in this instance.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			// Fixture setup only writes a header, so no test depends on state it creates.
			Init_Generated();
		}

		/// <summary>
		/// Runs once after all tests have finished executing.
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			// Teardown only writes a footer and deletes nothing; the temporary XML files are
			// removed by the deserialize steps instead.
			CleanUp_Generated();
		}
		
		#region CRUD
		
		/// <summary>
		/// Test the method <c>'Insert'</c> using mock data and validates that it can be inserted in the database.
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}

		/// <summary>
		/// Test the method <c>'SelectAll'</c> using mock data and validates that the list of objects retreived is valid.
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		/// <summary>
		/// Test the method <c>'DeepLoad'</c> using mock data and validates that you can deep load the object.
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		/// <summary>
		/// Test the method <c>'Update'</c> using mock data and validates that it can be updated in the database.
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		/// <summary>
		/// Test the method <c>'Delete'</c> using mock data and validates that it can be deleted in the database.
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}

		/// <summary>
		/// Test the method <c>'SerializeEntity'</c> using mock data and validates that it can be serialized.
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			// Writes the file that Step_07 reads and then deletes, so Step_07 fails if this step
			// has not run first.
			Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		/// Test the method <c>'DeserializeEntity'</c> using mock data and validates that it can be deserialized. 
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}

		/// <summary>
		/// Test the method <c>'SerializeCollection'</c> using mock data and validates that it can be serialized.
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			// Writes the file that Step_09 reads and then deletes, so the two steps must run as a
			// pair in this order.
			Step_08_SerializeCollection_Generated();
		}
		
		/// <summary>
		/// Test the method <c>'DeserializeCollection'</c> using mock data and validates that it can be deserialized. 
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}
		
		/// <summary>
		/// Test the FK using mock data and validates that the mock instance can be inserted.
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

		/// <summary>
		/// Test the IX <c>'IX_UserManager_AdminType'</c> using mock data and validates that the list 
		/// of objects retreived is valid.
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			 Step_11_IX_Generated();
		}

		/// <summary>
		/// Test the method <c>'ValueEquals', 'Clone'</c> using mock data and validates that they are working.
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}

		/// <summary>
		/// Test the method <c>'Find'</c> using mock data and validates that it is working.
		/// </summary>
		[Test]
		public void Step_30_TestFindByQuery()
		{
			Step_30_TestFindByQuery_Generated();
		}

		#endregion 

		#region Helper Methods

		/// <summary>
		/// Creates a new <see cref="TelbeVex.Data.UserManagerProvider"/> instance and populates it with specific data.
		/// </summary>
		/// <param name="tm">A Transaction Manager instance.</param>
		/// <returns>A new <see cref="TelbeVex.Entities.UserManager"/> instance.</returns>
		public static UserManager CreateMockInstance(TransactionManager tm)
		{
			// Generated random values are set first so that SetSpecialTestData can override any of
			// them with values the schema needs.
			UserManager newInstance = CreateMockInstance_Generated(tm);
			SetSpecialTestData(newInstance);
			
			return newInstance;
		}

		/// <summary>
		/// Load an existing <see cref="TelbeVex.Data.UserManagerProvider"/> instance and update it with specific data.
		/// </summary>
		/// <param name="mock">The entity instance to test.</param>
		/// <param name="tm">A Transaction Manager instance.</param>
		public static void UpdateMockInstance(TransactionManager tm, UserManager mock)
		{
			UpdateMockInstance_Generated(tm, mock);
			// As on insert, special test data is applied last so it wins over the new random
			// values.
			SetSpecialTestData(mock);
			
		}

		#endregion
		
		
		/// <summary>
		/// Partial method with no required body: if no other part implements it, the calls above
		/// compile away and the random data stands unchanged.
		/// </summary>
		static partial void SetSpecialTestData(UserManager mock);
	} // End Class
} // End Namespace
