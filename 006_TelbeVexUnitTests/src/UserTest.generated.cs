using System;
using System.IO;
using System.Data;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Data.SqlTypes;
using System.Collections.Generic;

using NUnit.Framework;
using System.Xml.Serialization;

using TelbeVex.Entities;
using TelbeVex.Data;
using TelbeVex.Data.Bases;

namespace TelbeVex.UnitTests
{
	/// <summary>
	///	This class is used to test User the entity, 
	///	along with the specific methods and stored procedures
	///	on the User_Provider class.
	/// </summary>
	[TestFixture]
	public class UserTest
	{
		#region Custom Properties
		/// <summary>
		/// Holds the last mock created by a step. Steps overwrite it and do not rely on a value
		/// from an earlier step.
		/// </summary>
		protected User mock;
		/// <summary>
		/// Set by Step_02 and Step_03 from the first page of users.
		/// </summary>
		protected TList<User> mockCollection;
		#endregion

		#region CreateTransaction()
		/// <summary>
		/// Returns null when the provider reports no transaction support. The using blocks below
		/// still accept that null, and the provider calls then get a null manager.
		/// </summary>
		protected static TransactionManager CreateTransaction()
		{
			TransactionManager tm = null;
			if (DataRepository.Provider.IsTransactionSupported)
			{
				tm = DataRepository.Provider.CreateTransaction();
				tm.BeginTransaction(IsolationLevel.ReadCommitted);
			}
			return tm;
		}
		#endregion

		#region Setup/TearDown

		/// <summary>
		/// Setup method
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			Init_Generated();
		}

		/// <summary>
		/// This method is called once, at the end of all tests in this fixture
		/// </summary> 
		[TestFixtureTearDown]
		public void Dispose()
		{
			CleanUp_Generated();
		}

		/// <summary>
		/// Basic initialization routine
		/// </summary> 
		public static void Init_Generated()
		{
			Console.WriteLine(new String('-', 75));
			Console.WriteLine("-- Testing the User Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new String('-', 75));
		}

		/// <summary>
		/// Shutdown method
		/// </summary> 
		public static void CleanUp_Generated()
		{
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		#endregion

		/// <summary>
		/// This routine tests the Insert methods on the User_Provider class.
		/// </summary> 
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}

		/// <summary>
		/// This routine tests the methods on the User_Provider class.
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}

		/// <summary>
		/// This test case tests the DeepLoad methods
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}

		/// <summary>
		/// This routine tests the Update methods on the User_Provider class.
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}

		/// <summary>
		/// This routine tests the Delete methods on the User_Provider class.
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}

		/// <summary>
		/// Serializes the entity to a temporary file
		/// </summary> 
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}

		/// <summary>
		/// Deserializes the entity from a temporary file
		/// </summary> 
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}

		/// <summary>
		/// Serializes the collection to a temporary file
		/// </summary> 
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}

		/// <summary>
		/// Deserializes the entity-collection from a temporary file
		/// </summary> 
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}
		/// <summary>
		/// This routine tests the relationships on the User_Provider class.
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}

		/// <summary>
		/// This routine tests the relationships on the User_Provider class.
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}

		/// <summary>
		/// This routine tests EntityHelper
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}

		/// <summary>
		/// This routine tests the Find with query on the User_Provider class.
		/// </summary>
		[Test]
		public void Step_30_TestFindByQuery()
		{
			Step_30_TestFindByQuery_Generated();
		}

		/// <summary>
		/// This method is used to prepare each field on the mock group
		/// </summary> 
		public static User CreateMockInstance(TransactionManager tm)
		{
			// Public and static so other fixtures can build a User the same way.
			User mock = CreateMockInstance_Generated(tm);

			// Runs after the generated values so that any field set in SetSpecialTestData takes
			// precedence.
			SetSpecialTestData(mock);

			return mock;
		}

		/// <summary>
		/// This method is used to update each column in the instance.
		/// </summary> 
		public static void UpdateMockInstance(TransactionManager tm, User mock)
		{
			// Generated values first, then the special-data hook, in the same order as
			// CreateMockInstance.
			UpdateMockInstance_Generated(tm, mock);
			SetSpecialTestData(mock);
		}

		/// <summary>
		/// Hook for fixed test values; it is empty here, so every field keeps its random value.
		/// </summary>
		private static void SetSpecialTestData(User mock)
		{
		}

		/// <summary>
		/// This routine tests the Insert methods on the User_Provider class.
		/// </summary> 
		private void Step_01_Insert_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				mock = CreateMockInstance(tm);

				Assert.IsTrue(DataRepository.UserProvider.Insert(tm, mock), "Insert failed");
				Console.WriteLine("DataRepository.UserProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// This routine tests the methods on the User_Provider class.
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				// The -1 start value means the assert only passes if the provider wrote a count of
				// zero or more.
				int count = -1;
				
				// Uses a null where-clause, an empty order-by, start 0 and page length 10, so at
				// most ten rows come back.
				mockCollection = DataRepository.UserProvider.Find(tm, null, "", 0, 10, out count);

				Assert.IsTrue((count >= 0 && mockCollection != null), "Query Failed to issue Find Command.");
				Console.WriteLine("DataRepository.UserProvider.Find():");
				Console.WriteLine(mockCollection);
				
				// Resets the count so the GetPaged result is checked on its own, not the value
				// left from Find.
				count = -1;
				
				mockCollection = DataRepository.UserProvider.GetPaged(tm, 0, 10, out count);

				Assert.IsTrue((count >= 0 && mockCollection != null), "Query Failed to issue GetPaged Command.");
				Console.WriteLine("#get paged count: " + count);
			}
		}

		/// <summary>
		/// This test case tests the DeepLoad methods
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				int count = -1;
				
				// This mock is never inserted. It is only appended to the loaded collection after
				// the deep load.
				mock = CreateMockInstance(tm);

				// GetPaged
				mockCollection = DataRepository.UserProvider.GetPaged(tm, 0, 10, out count);

				// deep loading event handler, limits the depth of the deep load
				DataRepository.UserProvider.DeepLoading += new EntityProviderBaseCore<User, UserKey>.DeepLoadingEventHandler(
					delegate(object sender, DeepSessionEventArgs e)
					{
						// Returning true cancels the deep load once the session holds more than
						// three entries, so a fourth nesting level is never loaded. The handler is
						// added each time this method runs.
						if (e.DeepSession.Count > 3)
							e.Cancel = true;
					}
				);

				// load first element in the collection
				if (mockCollection.Count > 0)
				{
					DataRepository.UserProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("User instance correctly deep loaded at 1 level.");
					mockCollection.Add(mock);
				}
				
			}
		}

		/// <summary>
		/// This routine tests the Update methods on the User_Provider class.
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				// The entity is inserted first so that Update has an existing row to change.
				User entity = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.UserProvider.Insert(tm, entity), "Insert failed");
				// Username is not touched by UpdateMockInstance, so the row keeps the login name
				// it was inserted with.
				UpdateMockInstance(tm, entity);

				Assert.IsTrue(DataRepository.UserProvider.Update(tm, entity), "Update failed.");
				Console.WriteLine("DataRepository.UserProvider.Update(mock):");
				Console.WriteLine(entity);
			}
		}

		/// <summary>
		/// This routine tests the Delete methods on the User_Provider class.
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				mock = CreateMockInstance(tm);
				// The insert result is not asserted here; only Delete is checked.
				DataRepository.UserProvider.Insert(tm, mock);

				Assert.IsTrue(DataRepository.UserProvider.Delete(tm, mock), "Delete failed.");
				Console.WriteLine("DataRepository.UserProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// Serializes the entity to a temporary file
		/// </summary> 
		private void Step_06_SerializeEntity_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				mock = CreateMockInstance(tm);
				// Uses a fixed file name in the user temp folder, so it is overwritten on every
				// run and shared with Step_07.
				string tempPath = Path.Combine(Path.GetTempPath(), "temp_User.xml");

				EntityHelper.SerializeXml(mock, tempPath);

				Assert.IsTrue(File.Exists(tempPath), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		/// Deserializes the entity from a temporary file
		/// </summary> 
		private void Step_07_DeserializeEntity_Generated()
		{
			// Reads the file that Step_06 wrote, so this test only passes after Step_06 has run.
			// The shared two-digit step numbers keep the tests in that order by name. The file is
			// deleted afterwards, so a second run needs Step_06 again.
			string tempPath = Path.Combine(Path.GetTempPath(), "temp_User.xml");
			Assert.IsTrue(File.Exists(tempPath), "Serialized mock file not found to deserialize");

			using (StreamReader reader = File.OpenText(tempPath))
			{
				object obj = EntityHelper.DeserializeEntityXml<User>(reader.ReadToEnd());
				reader.Close();
			}

			File.Delete(tempPath);

			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}

		/// <summary>
		/// Serializes the collection to a temporary file
		/// </summary> 
		private void Step_08_SerializeCollection_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				// Uses a fixed file name that Step_09 reads back and deletes.
				string tempPath = Path.Combine(Path.GetTempPath(), "temp_UserCollection.xml");
				mock = CreateMockInstance(tm);

				TList<User> collection = new TList<User>();
				collection.Add(mock);

				EntityHelper.SerializeXml<User>(collection, tempPath);

				Assert.IsTrue(File.Exists(tempPath), "Serialized mock collection not found");
				Console.WriteLine("TList<User> correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		/// Deserializes the entity-collection from a temporary file
		/// </summary> 
		private void Step_09_DeserializeCollection_Generated()
		{
			// Reads the file that Step_08 wrote, with the same ordering rule as Step_07. The
			// collection goes through XmlSerializer directly, not through EntityHelper.
			string tempPath = Path.Combine(Path.GetTempPath(), "temp_UserCollection.xml");
			Assert.IsTrue(File.Exists(tempPath), "Serialized mock file not found to deserialize");

			XmlSerializer serializer = new XmlSerializer(typeof(TList<User>));
			using (FileStream reader = new FileStream(tempPath, FileMode.Open))
			{
				TList<User> collection = (TList<User>) serializer.Deserialize(reader);
				reader.Close();
			}

			File.Delete(tempPath);

			Console.WriteLine("TList<User> correctly deserialized from a temporary file.");
		}	

		/// <summary>
		/// This routine tests the relationships on the User_Provider class.
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				User mock = CreateMockInstance(tm);
				bool isRecordReturned = DataRepository.UserProvider.Insert(tm, mock);

				Assert.IsTrue(isRecordReturned, "Could Not Test FK, Insert Failed");
			}
		}

		/// <summary>
		/// This routine tests the relationships on the User_Provider class.
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				User mock = CreateMockInstance(tm);
				bool isRecordReturned = DataRepository.UserProvider.Insert(tm, mock);

				Assert.IsTrue(isRecordReturned, "Could Not Test IX, Insert Failed");
				
				// Looks the user up by login name inside the same transaction that inserted it.
				User val1 = DataRepository.UserProvider.GetByUsername(tm, mock.Username);
				
			}
		}
		
		/// <summary>
		/// This routine tests EntityHelper
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				mock = CreateMockInstance(tm);
				// The Copy result is overwritten by Clone on the next line. Only the clone is
				// compared by value.
				User entity1 = (User) mock.Copy();
				
				entity1 = (User) mock.Clone();

				Assert.IsTrue(User.ValueEquals(entity1, mock), "Clone is not working");
			}
		}

		/// <summary>
		/// This routine tests the Find with query on the User_Provider class.
		/// </summary>
		private void Step_30_TestFindByQuery_Generated()
		{
			using ( TransactionManager tm = CreateTransaction() )
			{
				User entity = CreateMockInstance(tm);
				bool isRecordReturned = DataRepository.UserProvider.Insert(tm, entity);

				Assert.IsTrue(isRecordReturned, "Could Not Test FindByQuery, Insert Failed");
				
				UserQuery filter = new UserQuery();
						
						// Username is appended without a null check because
						// CreateMockInstance_Generated always sets it. The nullable fields are
						// added only when set, so an unset field never turns into an equals-null
						// condition.
						filter.AppendEquals(UserColumn.Username, entity.Username.ToString());
					
				if (entity.AdminType != null)
							filter.AppendEquals(UserColumn.AdminType, entity.AdminType.ToString());
							
				if (entity.Password != null)
							filter.AppendEquals(UserColumn.Password, entity.Password.ToString());
							
				if (entity.NamaLengkap != null)
							filter.AppendEquals(UserColumn.NamaLengkap, entity.NamaLengkap.ToString());
							
				if (entity.AlamatUser != null)
							filter.AppendEquals(UserColumn.AlamatUser, entity.AlamatUser.ToString());
							
				if (entity.NoTelpon != null)
							filter.AppendEquals(UserColumn.NoTelpon, entity.NoTelpon.ToString());
							
				if (entity.NoHp != null)
							filter.AppendEquals(UserColumn.NoHp, entity.NoHp.ToString());
							
				if (entity.Email != null)
							filter.AppendEquals(UserColumn.Email, entity.Email.ToString());
					
				if (entity.Agen != null)
							filter.AppendEquals(UserColumn.Agen, entity.Agen.ToString());
							
				if (entity.NamaAgen != null)
							filter.AppendEquals(UserColumn.NamaAgen, entity.NamaAgen.ToString());
									
				// get back all stuffs
				TList<User> tmpList = DataRepository.UserProvider.Find(tm, filter.GetParameters());

				// Exactly one row must match. The random values from this run make the inserted
				// row the only one, so leftover rows from earlier runs must not repeat all of
				// these values. Photo is not part of the filter.
				Assert.IsTrue(tmpList.Count == 1, "Find is not working correctly.  Failed to find the mock instance");
			}
		}

		/// <summary>
		/// This method is used to prepare each field on the mock group
		/// </summary> 
		public static User CreateMockInstance_Generated(TransactionManager tm)
		{
			User mock = new User();
				// Each string length here matches the one used for the same field in
				// UpdateMockInstance_Generated, so both methods produce values of the same size.
				mock.Username = TestUtility.Instance.RandomString(11, false);
				mock.AdminType = TestUtility.Instance.RandomString(10, false);
				mock.Password = TestUtility.Instance.RandomString(11, false);
				mock.NamaLengkap = TestUtility.Instance.RandomString(11, false);
				mock.AlamatUser = TestUtility.Instance.RandomString(14, false);
				mock.NoTelpon = TestUtility.Instance.RandomString(6, false);
				mock.NoHp = TestUtility.Instance.RandomString(6, false);
				mock.Email = TestUtility.Instance.RandomString(11, false);
				// Photo holds a single random byte.
				mock.Photo = new byte[] { TestUtility.Instance.RandomByte() };
				mock.Agen = TestUtility.Instance.RandomString(24, false);
				mock.NamaAgen = TestUtility.Instance.RandomString(24, false);
			
			TList<User> tmpList = new TList<User>();
			tmpList.Add(mock);
			tmpList.Remove(mock);
			return mock;
		}

		/// <summary>
		/// This method is used to update each column in the instance.
		/// </summary> 
		public static void UpdateMockInstance_Generated(TransactionManager tm, User mock)
		{
			// Every field except Username gets a new random value.
			mock.AdminType= TestUtility.Instance.RandomString(10, false);
			mock.Password= TestUtility.Instance.RandomString(11, false);
			mock.NamaLengkap= TestUtility.Instance.RandomString(11, false);
			mock.AlamatUser= TestUtility.Instance.RandomString(14, false);
			mock.NoTelpon= TestUtility.Instance.RandomString(6, false);
			mock.NoHp= TestUtility.Instance.RandomString(6, false);
			mock.Email= TestUtility.Instance.RandomString(11, false);
			mock.Photo= new byte[] { TestUtility.Instance.RandomByte() };
			mock.Agen= TestUtility.Instance.RandomString(24, false);
			mock.NamaAgen= TestUtility.Instance.RandomString(24, false);
		}
	} // end class
} // end namespace
