namespace TelbeVex.UnitTests
{
	#region Using directives

	using System;
	using System.IO;
	using System.Xml.Serialization;
    using System.Collections.Generic;
	
	using NUnit.Framework;

	using TelbeVex.Entities;
	using TelbeVex.Data;
	#endregion
	
	public partial class TbJenisPenumpangTest
	{					
		///<summary>
		/// Init
		///</summary>
		public static void Init_Generated()
		{		
			Console.WriteLine(new string('-', 75));
			Console.WriteLine("-- Testing the TbJenisPenumpang Entity with the {0} --", DataRepository.Provider.Name);
			Console.WriteLine(new string('-', 75));
		}


		///<summary>
		/// CleanUp
		///</summary>
		public static void CleanUp_Generated()
		{
			// clean up
			Console.WriteLine("All Tests Completed");
			Console.WriteLine();
		}
		
		
		///<summary>
		/// Tests Inserting a record.
		///</summary>
		private void Step_01_Insert_Generated()
		{
			using (TransactionManager tx = CreateTransaction())
			{
				this.mock = CreateMockInstance(tx);
				
				Assert.IsTrue( DataRepository.TbJenisPenumpangProvider.Insert(tx, this.mock), "Insert failed");
				Console.WriteLine("DataRepository.TbJenisPenumpangProvider.Insert(mock):" );
				Console.WriteLine(this.mock);
			}
		}
		
		
		///<summary>
		/// Tests querying all records.
		///</summary>
		private void Step_02_SelectAll_Generated()
		{
			using (TransactionManager tx = CreateTransaction())
			{
				// Starts at -1 so the count >= 0 check proves the provider actually set it.
				int count = -1;
				
				// Querying all data using one filter criteria passed as a string value
				this.mockCollection = DataRepository.TbJenisPenumpangProvider.Find(tx, null, String.Empty, 0, 10, out count);
				Assert.IsTrue( count >= 0 && this.mockCollection != null, "Query Failed to issue Find Command.");
				Console.WriteLine ("DataRepository.TbJenisPenumpangProvider.Find():");
				Console.WriteLine(this.mockCollection);
				
				// Querying all data by GetPaged
				count = -1;
				this.mockCollection = DataRepository.TbJenisPenumpangProvider.GetPaged(tx, 0, 10, out count);
				Assert.IsTrue( count >= 0 && this.mockCollection != null, "Query Failed to issue GetPaged Command.");
				Console.WriteLine ("#get paged count: " + count.ToString() );
			}
		}
		
		
		///<summary>
		/// Tests query deep loading all available data.
		///</summary>
		private void Step_03_DeepLoad_Generated()
		{
			using (TransactionManager tx = CreateTransaction())
			{
				int count = -1;
				mock = CreateMockInstance(tx);
				this.mockCollection = DataRepository.TbJenisPenumpangProvider.GetPaged(tx, 0, 10, out count);
				
				// Deep Load While Testing
				DataRepository.TbJenisPenumpangProvider.DeepLoading += 
					delegate(object sender, TelbeVex.Data.Bases.DeepSessionEventArgs e) 
					{ 
						// Cancels deep loading once the session holds more than 3 entries, which
						// bounds recursion through related entities.
						if ((e.DeepSession as List<string>).Count > 3) e.Cancel = true; 
					};
                
                // not enough test data
				if (this.mockCollection.Count > 0)
				{
					// Results
					DataRepository.TbJenisPenumpangProvider.DeepLoad(tx, this.mockCollection[0]);
					Console.WriteLine("TbJenisPenumpang instance correctly deep loaded at 1 level.");

					// Only the in-memory list gets the unsaved mock. Nothing is inserted here.
					this.mockCollection.Add(mock);
				}
			}
		}
		
		
		///<summary>
		/// Tests updates.
		///</summary>
		private void Step_04_Update_Generated()
		{
			using (TransactionManager tx = CreateTransaction())
			{
				TelbeVex.Entities.TbJenisPenumpang entity = CreateMockInstance(tx);
				// Insert comes first so the update targets an existing row.
				Assert.IsTrue( DataRepository.TbJenisPenumpangProvider.Insert(tx, entity), "Insert failed");
				UpdateMockInstance(tx, entity);
				Assert.IsTrue( DataRepository.TbJenisPenumpangProvider.Update(tx, entity), "Update failed.");
				Console.WriteLine("DataRepository.TbJenisPenumpangProvider.Update(mock):" );
				Console.WriteLine(entity);
			}
		}
		
		
		///<summary>
		/// Tests the delete method
		///</summary>
		private void Step_05_Delete_Generated()
		{
			using (TransactionManager tx = CreateTransaction())
			{
				mock = CreateMockInstance(tx);
				// The insert result is not asserted. A failed insert shows up as a failed delete.
				DataRepository.TbJenisPenumpangProvider.Insert(tx, mock);
				Assert.IsTrue(DataRepository.TbJenisPenumpangProvider.Delete(tx, mock), "Delete failed.");
				Console.WriteLine("DataRepository.TbJenisPenumpangProvider.Delete(mock):" );
				Console.WriteLine(mock);
			}					
		}
		
		
		///<summary>
		/// Tests serialization of the entity.
		///</summary>
		private void Step_06_SerializeEntity_Generated()
		{
			using (TransactionManager tx = CreateTransaction())
			{
				mock = CreateMockInstance(tx);
				
				// Serialize the entity
				string temp = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbJenisPenumpang.xml");
				TelbeVex.Entities.EntityHelper.SerializeXml(mock, temp); 
				
				Assert.IsTrue(File.Exists(temp), "Serialized mock not found");
				Console.WriteLine("mock correctly serialized to a temporary file.");
			}
		}		


		///<summary>
		/// Tests deserialization of the entity.
		///</summary>
		private void Step_07_DeserializeEntity_Generated()
		{
			string temp = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbJenisPenumpang.xml");
			// Fails when Step_06 has not run first in the same session.
			Assert.IsTrue(File.Exists(temp), "Serialized mock file not found to deserialize");
			
			// Deserialize the file created
			using (System.IO.StreamReader stream = File.OpenText(temp))
			{
				object entity = EntityHelper.DeserializeEntityXml<TelbeVex.Entities.TbJenisPenumpang>(stream.ReadToEnd()); 
				stream.Close();
			}	
			// Deleting the file means rerunning this step alone fails until Step_06 runs again.
			File.Delete(temp);	// Clean up
			
			Console.WriteLine("mock correctly deserialized from a temporary file.");
		}
		
		///<summary>
		/// Tests serialization of a schema collection.
		///</summary>
		private void Step_08_SerializeCollection_Generated()
		{
			using (TransactionManager tx = CreateTransaction())
			{			
				// Serialize the entity
				string temp = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbJenisPenumpangCollection.xml");
				mock = CreateMockInstance(tx);

				// Create the example Typed Custom Collection
				TList<TelbeVex.Entities.TbJenisPenumpang> collection = new TList<TelbeVex.Entities.TbJenisPenumpang>();
				collection.Add(mock);
				
				TelbeVex.Entities.EntityHelper.SerializeXml<TelbeVex.Entities.TbJenisPenumpang>(collection, temp);

				Assert.IsTrue(File.Exists(temp), "Serialized mock collection not found");
				Console.WriteLine("TList<TbJenisPenumpang> correctly serialized to a temporary file.");
			}
		}
		
		
		///<summary>
		/// Tests deserialization of a schema collection.
		///</summary>
		private void Step_09_DeserializeCollection_Generated()
		{
			string temp = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "temp_TbJenisPenumpangCollection.xml");
			// Depends on the file written by Step_08.
			Assert.IsTrue(File.Exists(temp), "Serialized mock file not found to deserialize");
			
			// Deserialize the file created
			XmlSerializer serializer = new XmlSerializer(typeof(TelbeVex.Entities.TList<TelbeVex.Entities.TbJenisPenumpang>));
			using (FileStream fs = new FileStream(temp, FileMode.Open))
			{
				TList<TelbeVex.Entities.TbJenisPenumpang> entity = (TList<TelbeVex.Entities.TbJenisPenumpang>)serializer.Deserialize(fs);
				fs.Close();
			}
			File.Delete(temp);		// Clean up
			
			Console.WriteLine("TList<TbJenisPenumpang> correctly deserialized from a temporary file.");
		}
		
		
		///<summary>
		/// Tests using the several foreign keys.
		///</summary>
		private void Step_10_FK_Generated()
		{
			using (TransactionManager tx = CreateTransaction())
			{
			    TelbeVex.Entities.TbJenisPenumpang entity = CreateMockInstance(tx);
			    
				bool result = DataRepository.TbJenisPenumpangProvider.Insert(tx, entity);
				Assert.IsTrue( result, "Could Not Test FK, Insert Failed");
			}
		}


		///<summary>
		/// Tests an IX select.
		///</summary>
		private void Step_11_IX_Generated()
		{
			using (TransactionManager tx = CreateTransaction())
			{
			    TelbeVex.Entities.TbJenisPenumpang entity = CreateMockInstance(tx);

  				bool result = DataRepository.TbJenisPenumpangProvider.Insert(tx, entity);
				Assert.IsTrue( result, "Could Not Test IX, Insert Failed");

				// Looks the row up through the Jenis index. The result is not asserted.
				TelbeVex.Entities.TbJenisPenumpang entity2 = DataRepository.TbJenisPenumpangProvider.GetByJenis(tx, entity.Jenis);
			}
		}
		
		/// <summary>
		/// Mock Test Data is declared as protected at the top
		/// Only Mock Data Construction and Special Mock Data Test
		/// were generated. You can add additional setup data here.
		/// </summary>
		public static TelbeVex.Entities.TbJenisPenumpang CreateMockInstance_Generated(TelbeVex.Data.TransactionManager tm)
		{
			TelbeVex.Entities.TbJenisPenumpang entity = new TelbeVex.Entities.TbJenisPenumpang();
			
			// A 24-character random Jenis keeps rows from earlier runs from colliding with it,
			// which Step_30's single-match check depends on.
			entity.Jenis = TestUtility.Instance.RandomString(24, false);
			// Widened from short, so the value lies within -32768..32767 and has no fraction.
			entity.Persentase = (decimal)TestUtility.Instance.RandomShort();
			TList<TelbeVex.Entities.TbJenisPenumpang> coll = new TList<TelbeVex.Entities.TbJenisPenumpang>();
			// Adding to and removing from a collection leaves the entity detached while exercising
			// TList membership.
			coll.Add(entity);
            coll.Remove(entity);
			return entity;
		}



		/// <summary>
		/// Update Mock Instance
		/// </summary>
		/// <param name="tm">The tm.</param>
		/// <param name="mock">The entity that should be update from mock.</param>
		public static void UpdateMockInstance_Generated(TelbeVex.Data.TransactionManager tm, TelbeVex.Entities.TbJenisPenumpang mock)
		{
			// Only Persentase changes. Jenis keeps its value, so index lookups by Jenis stay
			// valid.
			mock.Persentase = (decimal)TestUtility.Instance.RandomShort();
		}

		///<summary>
		///  Tests EntityHelper.Clone
		///</summary>
		private void Step_20_TestEntityHelper_Generated()
		{
			using (TransactionManager tx = CreateTransaction())
			{
				mock = CreateMockInstance(tx);

				// bit wise copy/clone
				TbJenisPenumpang copy = mock.Copy();
				// Clone replaces the Copy result, so only Clone is checked for value equality.
				copy = (TbJenisPenumpang)mock.Clone();

				Assert.IsTrue(TbJenisPenumpangBase.ValueEquals(copy, mock), "Clone is not working");
			}
		}


		/// <summary>
		/// Test using the filter builder 
		/// </summary>
		private void Step_30_TestFindByQuery_Generated()
		{
			using (TransactionManager tx = CreateTransaction())
			{
				// Inserts the following new mock
				TelbeVex.Entities.TbJenisPenumpang entity = CreateMockInstance(tx);
				bool result = DataRepository.TbJenisPenumpangProvider.Insert(tx, entity);
				Assert.IsTrue( result, "Could Not Test FindByQuery, Insert Failed");

				// Setup a filter
				TbJenisPenumpangQuery query = new TbJenisPenumpangQuery();
				query.AppendEquals(TbJenisPenumpangColumn.Jenis, entity.Jenis.ToString());
				// Persentase is nullable and filtered only when set. Otherwise the match rests on
				// Jenis alone.
				if (entity.Persentase.HasValue) query.AppendEquals(TbJenisPenumpangColumn.Persentase, entity.Persentase.ToString());
				
				// Run the query that only accepts the specified filter
				TList<TelbeVex.Entities.TbJenisPenumpang> results = DataRepository.TbJenisPenumpangProvider.Find(tx, query as IFilterParameterCollection);
				// Exactly one match is required, so a duplicate Jenis/Persentase row already in
				// the table fails this test.
				Assert.IsTrue(results.Count == 1, "Find is not working correctly.  Failed to find the mock instance");

			}
		}
	}
}
