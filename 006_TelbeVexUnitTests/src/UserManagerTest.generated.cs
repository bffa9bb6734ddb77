/*
 * Runs the NUnit steps for the UserManager data provider, called one by one from the public test
 * methods of the same partial class. Each database step opens its own TransactionManager through
 * CreateTransaction. That call returns null when the provider reports no transaction support, and
 * every provider call then receives null. Steps share the fixture fields mock and mockCollection,
 * and two pairs of steps share temporary files: Step 06 writes the file that Step 07 reads and
 * deletes, and Step 08 does the same for Step 09, so each pair must run in that order. Test
 * entities come from CreateMockInstance, which wraps CreateMockInstance_Generated and then applies
 * SetSpecialTestData.
 */
namespace TelbeVex.UnitTests
{
	using System;
	using System.IO;
	using System.Xml.Serialization;
	using NUnit.Framework;
	using TelbeVex.Entities;
	using TelbeVex.Data;
	using TelbeVex.Data.Bases;

	/// <summary>
	/// Generated test steps for the <see cref="TelbeVex.Entities.UserManager"/> class.
	/// </summary>
	public partial class UserManagerTest
	{
		#region Setup and Teardown

		/// <summary>
		/// Writes the test header with the name of the current provider.
		/// </summary>
		public static void Init_Generated()
		{
			// A rule of 75 dashes frames the header, which names DataRepository.Provider so the
			// console output shows which provider this run used.
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the UserManager Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}

		/// <summary>
		/// Writes the test footer.
		/// </summary>
		public static void CleanUp_Generated()
		{
			// Called once from the fixture teardown (Dispose), after all steps have run.
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}

		#endregion

		#region CRUD

		/// <summary>
		/// Inserts a mock instance.
		/// </summary>
		private void Step_01_Insert_Generated()
		{
			// The using block disposes tm when the step ends; if CreateTransaction returned null,
			// C# skips disposing a null resource, so the step still runs, only without a
			// transaction.
			using (TransactionManager tm = CreateTransaction())
			{
				// Assigns the shared mock field; each later step that uses mock assigns it again
				// before use, so this instance is not carried into other steps.
				mock = CreateMockInstance(tm);
				// Insert returns a bool, and false fails the step with the given message.
				Assert.IsTrue(DataRepository.UserManagerProvider.Insert(tm, mock), "Insert failed");

				Console.WriteLine("DataRepository.UserManagerProvider.Insert(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// Selects a page of instances with Find and with GetPaged.
		/// </summary>
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// The -1 is reset again before the second query, so each assertion checks the
				// count written by its own call.
				int count = -1;

				// The cast of null to IFilterParameterCollection selects this Find overload; it
				// passes no filter, an empty sort string, and 0 and 10 as the paging arguments.
				mockCollection = DataRepository.UserManagerProvider.Find(tm, (IFilterParameterCollection)null, "", 0, 10, out count);
				// An empty table still passes: a count of 0 with a non-null collection meets both
				// conditions.
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue Find Command.");

				Console.WriteLine("DataRepository.UserManagerProvider.Find():");
				Console.WriteLine(mockCollection);

				count = -1;

				// Replaces the Find result in mockCollection, so after this step the field holds
				// the GetPaged page.
				mockCollection = DataRepository.UserManagerProvider.GetPaged(tm, 0, 10, out count);
				Assert.IsTrue(count >= 0 && mockCollection != null, "Query Failed to issue GetPaged Command.");
				// Prints the out count written by GetPaged.
				Console.WriteLine("#get paged count: " + count.ToString());
			}
		}

		/// <summary>
		/// Deep loads the first instance of a page.
		/// </summary>
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				int count = -1;
				// This instance is created but never inserted; it only ends up in the in-memory
				// page below.
				mock = CreateMockInstance(tm);
				// Loads a page using 0 and 10 as the paging arguments; its entries are the
				// candidates for the deep load.
				mockCollection = DataRepository.UserManagerProvider.GetPaged(tm, 0, 10, out count);

				// The handler is added to the provider's DeepLoading event before DeepLoad runs,
				// so it takes effect for the deep load below.
				DataRepository.UserManagerProvider.DeepLoading += new EntityProviderBaseCore<UserManager, UserManagerKey>.DeepLoadingEventHandler(
						delegate(object sender, DeepSessionEventArgs e)
						{
							// Cancels once the deep session holds more than 3 entries: a count of
							// 4 sets Cancel, while 3 or fewer leave the load running.
							if (e.DeepSession.Count > 3)
								e.Cancel = true;
						}
					);

				// On an empty page nothing is deep loaded and nothing is asserted, so the step
				// passes without touching the database further.
				if (mockCollection.Count > 0)
				{
					// Only the first entry of the page is deep loaded; the other entries stay as
					// GetPaged returned them.
					DataRepository.UserManagerProvider.DeepLoad(tm, mockCollection[0]);
					Console.WriteLine("UserManager instance correctly deep loaded at 1 level.");

					// Appends the uninserted mock to the in-memory collection only; nothing is
					// written to the database here.
					mockCollection.Add(mock);
				}
			}
		}

		/// <summary>
		/// Inserts and then updates a mock instance.
		/// </summary>
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// Uses a local instance rather than the shared mock field, so this step leaves the
				// field unchanged.
				UserManager mockInstance = CreateMockInstance(tm);
				Assert.IsTrue(DataRepository.UserManagerProvider.Insert(tm, mockInstance), "Insert failed");

				// UpdateMockInstance gives SafeName1 to SafeName51 new values and then reapplies
				// SetSpecialTestData; AdminType keeps the value it was inserted with.
				UpdateMockInstance(tm, mockInstance);
				// Update returns a bool, and false fails the step.
				Assert.IsTrue(DataRepository.UserManagerProvider.Update(tm, mockInstance), "Update failed.");

				Console.WriteLine("DataRepository.UserManagerProvider.Update(mock):");
				Console.WriteLine(mockInstance);
			}
		}

		/// <summary>
		/// Inserts and then deletes a mock instance.
		/// </summary>
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// The result of this Insert is not checked; only the Delete that follows is
				// asserted.
				DataRepository.UserManagerProvider.Insert(tm, mock);

				// Delete returns a bool, and false fails the step with the given message.
				Assert.IsTrue(DataRepository.UserManagerProvider.Delete(tm, mock), "Delete failed.");
				Console.WriteLine("DataRepository.UserManagerProvider.Delete(mock):");
				Console.WriteLine(mock);
			}
		}

		/// <summary>
		/// Serializes a mock instance to a temporary file.
		/// </summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				mock = CreateMockInstance(tm);
				// This fixed file name in the system temp folder is the hand-off to Step 07, which
				// reads it back and deletes it.
				string fileName = Path.Combine(Path.GetTempPath(), "temp_UserManager.xml");

				// Only the existence of the file is asserted below, not its content.
				EntityHelper.SerializeXml(mock, fileName);
				Assert.IsTrue(File.Exists(fileName), "Serialized mock not found");

				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		/// Deserializes a mock instance from the temporary file.
		/// </summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			// Must match the name written in Step 06; if that step has not run, the assertion
			// below fails before any read.
			string fileName = Path.Combine(Path.GetTempPath(), "temp_UserManager.xml");
			Assert.IsTrue(File.Exists(fileName), "Serialized mock file not found to deserialize");

			using (StreamReader sr = File.OpenText(fileName))
			{
				// The deserialized object is not inspected; the step passes as long as
				// DeserializeEntityXml does not throw on the file's text.
				object item = EntityHelper.DeserializeEntityXml<UserManager>(sr.ReadToEnd());
				sr.Close();
			}

			// Removes the hand-off file, so running this step a second time without Step 06 in
			// between fails the File.Exists assertion.
			File.Delete(fileName);
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}

		/// <summary>
		/// Serializes a collection of mock instances to a temporary file.
		/// </summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// This fixed file name in the system temp folder is the hand-off to Step 09.
				string fileName = Path.Combine(Path.GetTempPath(), "temp_UserManagerCollection.xml");

				mock = CreateMockInstance(tm);
				// This local variable hides the fixture field of the same name, so the shared
				// mockCollection is not changed by this step.
				TList<UserManager> mockCollection = new TList<UserManager>();
				mockCollection.Add(mock);

				// Writes a collection holding the single uninserted mock instance.
				EntityHelper.SerializeXml<UserManager>(mockCollection, fileName);

				Assert.IsTrue(File.Exists(fileName), "Serialized mock collection not found");
				Console.WriteLine("TList<UserManager> correctly serialized to a temporary file.");
			}
		}

		/// <summary>
		/// Deserializes a collection of mock instances from the temporary file.
		/// </summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			// Must match the name written in Step 08; if that step has not run, the assertion
			// below fails before any read.
			string fileName = Path.Combine(Path.GetTempPath(), "temp_UserManagerCollection.xml");
			Assert.IsTrue(File.Exists(fileName), "Serialized mock file not found to deserialize");

			// Reads the file with a plain XmlSerializer for TList<UserManager> instead of
			// EntityHelper, so the output of EntityHelper.SerializeXml must be readable by that
			// serializer for this step to pass.
			XmlSerializer serializer = new XmlSerializer(typeof(TList<UserManager>));
			using (FileStream fs = new FileStream(fileName, FileMode.Open))
			{
				// This local hides the fixture field again; the result is not inspected, and the
				// step passes as long as Deserialize does not throw.
				TList<UserManager> mockCollection = (TList<UserManager>)serializer.Deserialize(fs);
				fs.Close();
			}

			// Removes the hand-off file, so running this step a second time requires Step 08 to
			// run again first.
			File.Delete(fileName);
			Console.WriteLine("TList<UserManager> correctly deserialized from a temporary file.");
		}

		/// <summary>
		/// Inserts a mock instance to test the foreign keys.
		/// </summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// The step only inserts a fresh instance and asserts success; no related entity is
				// loaded or checked here.
				UserManager entity = CreateMockInstance(tm);
				bool result = DataRepository.UserManagerProvider.Insert(tm, entity);

				Assert.IsTrue(result, "Could Not Test FK, Insert Failed");
			}
		}

		/// <summary>
		/// Inserts a mock instance and loads it by its admin type.
		/// </summary>
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// Inserts a fresh instance so that at least one row carries the AdminType value
				// looked up below.
				UserManager entity = CreateMockInstance(tm);
				bool result = DataRepository.UserManagerProvider.Insert(tm, entity);

				Assert.IsTrue(result, "Could Not Test IX, Insert Failed");

				// Looks the row up by the AdminType just inserted; t0 is not asserted, so the step
				// passes as long as the call does not throw.
				UserManager t0 = DataRepository.UserManagerProvider.GetByAdminType(tm, entity.AdminType);
			}
		}

		/// <summary>
		/// Copies and clones a mock instance and compares the values.
		/// </summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				// The instance is never inserted; this step works on objects in memory only.
				mock = CreateMockInstance(tm);

				// The result of Copy is replaced by the Clone on the next line, so only the Clone
				// result reaches the ValueEquals assertion.
				UserManager entity = mock.Copy();
				entity = (UserManager)mock.Clone();
				// ValueEquals compares the clone with the source; false fails the step with the
				// message about Clone.
				Assert.IsTrue(UserManager.ValueEquals(entity, mock), "Clone is not working");
			}
		}

		/// <summary>
		/// Inserts a mock instance and finds it again by a query on all its columns.
		/// </summary>
		private void Step_30_TestFindByQuery_Generated()
		{
			using (TransactionManager tm = CreateTransaction())
			{
				UserManager mockInstance = CreateMockInstance(tm);
				// The instance is inserted first so the query built below has a row to match.
				bool result = DataRepository.UserManagerProvider.Insert(tm, mockInstance);

				Assert.IsTrue(result, "Could Not Test FindByQuery, Insert Failed");

				// Each AppendEquals call below adds one column condition, using the string form of
				// the inserted value.
				UserManagerQuery query = new UserManagerQuery();

				// AdminType is added without a null check and relies on
				// CreateMockInstance_Generated having set it; calling ToString on a null value
				// would throw here.
				query.AppendEquals(UserManagerColumn.AdminType, mockInstance.AdminType.ToString());
				// Each SafeName column is added only when its value is non-null, so a null field
				// adds no condition instead of calling ToString on null.
				if(mockInstance.SafeName1 != null)
					query.AppendEquals(UserManagerColumn.SafeName1, mockInstance.SafeName1.ToString());
				if(mockInstance.SafeName2 != null)
					query.AppendEquals(UserManagerColumn.SafeName2, mockInstance.SafeName2.ToString());
				if(mockInstance.SafeName3 != null)
					query.AppendEquals(UserManagerColumn.SafeName3, mockInstance.SafeName3.ToString());
				if(mockInstance.SafeName4 != null)
					query.AppendEquals(UserManagerColumn.SafeName4, mockInstance.SafeName4.ToString());
				if(mockInstance.SafeName5 != null)
					query.AppendEquals(UserManagerColumn.SafeName5, mockInstance.SafeName5.ToString());
				if(mockInstance.SafeName6 != null)
					query.AppendEquals(UserManagerColumn.SafeName6, mockInstance.SafeName6.ToString());
				if(mockInstance.SafeName7 != null)
					query.AppendEquals(UserManagerColumn.SafeName7, mockInstance.SafeName7.ToString());
				if(mockInstance.SafeName8 != null)
					query.AppendEquals(UserManagerColumn.SafeName8, mockInstance.SafeName8.ToString());
				if(mockInstance.SafeName9 != null)
					query.AppendEquals(UserManagerColumn.SafeName9, mockInstance.SafeName9.ToString());
				if(mockInstance.SafeName10 != null)
					query.AppendEquals(UserManagerColumn.SafeName10, mockInstance.SafeName10.ToString());
				if(mockInstance.SafeName11 != null)
					query.AppendEquals(UserManagerColumn.SafeName11, mockInstance.SafeName11.ToString());
				if(mockInstance.SafeName12 != null)
					query.AppendEquals(UserManagerColumn.SafeName12, mockInstance.SafeName12.ToString());
				if(mockInstance.SafeName13 != null)
					query.AppendEquals(UserManagerColumn.SafeName13, mockInstance.SafeName13.ToString());
				if(mockInstance.SafeName14 != null)
					query.AppendEquals(UserManagerColumn.SafeName14, mockInstance.SafeName14.ToString());
				if(mockInstance.SafeName15 != null)
					query.AppendEquals(UserManagerColumn.SafeName15, mockInstance.SafeName15.ToString());
				if(mockInstance.SafeName16 != null)
					query.AppendEquals(UserManagerColumn.SafeName16, mockInstance.SafeName16.ToString());
				if(mockInstance.SafeName17 != null)
					query.AppendEquals(UserManagerColumn.SafeName17, mockInstance.SafeName17.ToString());
				if(mockInstance.SafeName18 != null)
					query.AppendEquals(UserManagerColumn.SafeName18, mockInstance.SafeName18.ToString());
				if(mockInstance.SafeName19 != null)
					query.AppendEquals(UserManagerColumn.SafeName19, mockInstance.SafeName19.ToString());
				if(mockInstance.SafeName20 != null)
					query.AppendEquals(UserManagerColumn.SafeName20, mockInstance.SafeName20.ToString());
				if(mockInstance.SafeName21 != null)
					query.AppendEquals(UserManagerColumn.SafeName21, mockInstance.SafeName21.ToString());
				if(mockInstance.SafeName22 != null)
					query.AppendEquals(UserManagerColumn.SafeName22, mockInstance.SafeName22.ToString());
				if(mockInstance.SafeName23 != null)
					query.AppendEquals(UserManagerColumn.SafeName23, mockInstance.SafeName23.ToString());
				if(mockInstance.SafeName24 != null)
					query.AppendEquals(UserManagerColumn.SafeName24, mockInstance.SafeName24.ToString());
				if(mockInstance.SafeName25 != null)
					query.AppendEquals(UserManagerColumn.SafeName25, mockInstance.SafeName25.ToString());
				if(mockInstance.SafeName26 != null)
					query.AppendEquals(UserManagerColumn.SafeName26, mockInstance.SafeName26.ToString());
				if(mockInstance.SafeName27 != null)
					query.AppendEquals(UserManagerColumn.SafeName27, mockInstance.SafeName27.ToString());
				if(mockInstance.SafeName28 != null)
					query.AppendEquals(UserManagerColumn.SafeName28, mockInstance.SafeName28.ToString());
				if(mockInstance.SafeName29 != null)
					query.AppendEquals(UserManagerColumn.SafeName29, mockInstance.SafeName29.ToString());
				if(mockInstance.SafeName30 != null)
					query.AppendEquals(UserManagerColumn.SafeName30, mockInstance.SafeName30.ToString());
				if(mockInstance.SafeName31 != null)
					query.AppendEquals(UserManagerColumn.SafeName31, mockInstance.SafeName31.ToString());
				if(mockInstance.SafeName32 != null)
					query.AppendEquals(UserManagerColumn.SafeName32, mockInstance.SafeName32.ToString());
				if(mockInstance.SafeName33 != null)
					query.AppendEquals(UserManagerColumn.SafeName33, mockInstance.SafeName33.ToString());
				if(mockInstance.SafeName34 != null)
					query.AppendEquals(UserManagerColumn.SafeName34, mockInstance.SafeName34.ToString());
				if(mockInstance.SafeName35 != null)
					query.AppendEquals(UserManagerColumn.SafeName35, mockInstance.SafeName35.ToString());
				if(mockInstance.SafeName36 != null)
					query.AppendEquals(UserManagerColumn.SafeName36, mockInstance.SafeName36.ToString());
				if(mockInstance.SafeName37 != null)
					query.AppendEquals(UserManagerColumn.SafeName37, mockInstance.SafeName37.ToString());
				if(mockInstance.SafeName38 != null)
					query.AppendEquals(UserManagerColumn.SafeName38, mockInstance.SafeName38.ToString());
				if(mockInstance.SafeName39 != null)
					query.AppendEquals(UserManagerColumn.SafeName39, mockInstance.SafeName39.ToString());
				if(mockInstance.SafeName40 != null)
					query.AppendEquals(UserManagerColumn.SafeName40, mockInstance.SafeName40.ToString());
				if(mockInstance.SafeName41 != null)
					query.AppendEquals(UserManagerColumn.SafeName41, mockInstance.SafeName41.ToString());
				if(mockInstance.SafeName42 != null)
					query.AppendEquals(UserManagerColumn.SafeName42, mockInstance.SafeName42.ToString());
				if(mockInstance.SafeName43 != null)
					query.AppendEquals(UserManagerColumn.SafeName43, mockInstance.SafeName43.ToString());
				if(mockInstance.SafeName44 != null)
					query.AppendEquals(UserManagerColumn.SafeName44, mockInstance.SafeName44.ToString());
				if(mockInstance.SafeName45 != null)
					query.AppendEquals(UserManagerColumn.SafeName45, mockInstance.SafeName45.ToString());
				if(mockInstance.SafeName46 != null)
					query.AppendEquals(UserManagerColumn.SafeName46, mockInstance.SafeName46.ToString());
				if(mockInstance.SafeName47 != null)
					query.AppendEquals(UserManagerColumn.SafeName47, mockInstance.SafeName47.ToString());
				if(mockInstance.SafeName48 != null)
					query.AppendEquals(UserManagerColumn.SafeName48, mockInstance.SafeName48.ToString());
				if(mockInstance.SafeName49 != null)
					query.AppendEquals(UserManagerColumn.SafeName49, mockInstance.SafeName49.ToString());
				if(mockInstance.SafeName50 != null)
					query.AppendEquals(UserManagerColumn.SafeName50, mockInstance.SafeName50.ToString());
				if(mockInstance.SafeName51 != null)
					query.AppendEquals(UserManagerColumn.SafeName51, mockInstance.SafeName51.ToString());

				// Runs the query built above inside the same transaction that performed the
				// insert.
				TList<UserManager> results = DataRepository.UserManagerProvider.Find(tm, query);

				// The count must be exactly 1: no matching row, or two or more matching rows, fail
				// the step.
				Assert.IsTrue(results.Count == 1, "Find is not working correctly.  Failed to find the mock instance");
			}
		}

		#endregion

		#region Mock Instance

		/// <summary>
		/// Creates a new <see cref="TelbeVex.Entities.UserManager"/> instance filled with random data.
		/// </summary>
		/// <param name="tm">A Transaction Manager instance.</param>
		/// <returns>A new <see cref="TelbeVex.Entities.UserManager"/> instance.</returns>
		public static UserManager CreateMockInstance_Generated(TransactionManager tm)
		{
			// Builds a fresh entity in memory only; tm is passed in but nothing here reads it.
			UserManager mock = new UserManager();

			// AdminType receives 24 as the first argument of RandomString, while every SafeName
			// field below receives 5; the second argument is false in every call.
			mock.AdminType = TestUtility.Instance.RandomString(24, false);
			mock.SafeName1 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName2 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName3 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName4 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName5 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName6 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName7 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName8 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName9 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName10 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName11 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName12 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName13 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName14 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName15 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName16 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName17 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName18 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName19 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName20 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName21 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName22 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName23 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName24 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName25 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName26 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName27 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName28 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName29 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName30 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName31 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName32 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName33 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName34 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName35 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName36 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName37 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName38 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName39 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName40 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName41 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName42 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName43 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName44 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName45 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName46 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName47 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName48 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName49 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName50 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName51 = TestUtility.Instance.RandomString(5, false);

			TList<UserManager> validationList = new TList<UserManager>();
			validationList.Add(mock);
			validationList.Remove(mock);

			// Returns the entity without inserting it; callers such as Step 01 decide whether it
			// goes to the database.
			return mock;
		}

		/// <summary>
		/// Updates an existing <see cref="TelbeVex.Entities.UserManager"/> instance with random data.
		/// </summary>
		/// <param name="tm">A Transaction Manager instance.</param>
		/// <param name="mock">The entity instance to update.</param>
		public static void UpdateMockInstance_Generated(TransactionManager tm, UserManager mock)
		{
			// Rewrites SafeName1 to SafeName51 in place with the same arguments used at creation;
			// AdminType is not reassigned, so it keeps the value it had before the update.
			mock.SafeName1 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName2 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName3 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName4 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName5 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName6 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName7 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName8 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName9 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName10 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName11 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName12 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName13 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName14 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName15 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName16 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName17 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName18 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName19 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName20 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName21 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName22 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName23 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName24 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName25 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName26 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName27 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName28 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName29 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName30 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName31 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName32 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName33 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName34 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName35 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName36 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName37 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName38 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName39 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName40 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName41 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName42 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName43 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName44 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName45 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName46 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName47 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName48 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName49 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName50 = TestUtility.Instance.RandomString(5, false);
			mock.SafeName51 = TestUtility.Instance.RandomString(5, false);
		}

		#endregion
	}
}
