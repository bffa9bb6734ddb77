using System.Collections.Generic; 
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using NUnit.Framework;

using TelbeVex.Entities;
using TelbeVex.Data;
using TelbeVex.Data.Bases;


namespace TelbeVex.UnitTests
{	
	public partial class TbAgenTest
	{
		///////////////////////////////////////////////////
		#region UpdateMockInstance Methods for test steps

		/// <summary>
		/// Creates a Mock instance for the TbAgen entity
		/// </summary>
		/// <param name="tm">A valid transaction manager if not testing Save()</param>
		public static TbAgen CreateMockInstance_Generated(TransactionManager tm)
		{
			TbAgen entity = new TbAgen();
			// Every field gets a random 24 character string so repeated inserts do not clash on
			// the id and the FindByQuery step can expect one match.
			entity.IdAgen = TestUtility.Instance.RandomString(24, false);
			entity.Nama = TestUtility.Instance.RandomString(24, false);
			entity.Kota = TestUtility.Instance.RandomString(24, false);

            // The list is created and emptied again, so the entity leaves this method in no
            // collection.
            TList<TbAgen> tmpList = new TList<TbAgen>();
            tmpList.Add(entity);
            tmpList.Remove(entity);

			return entity;
		}

		/// <summary>
		/// Updates the mock instance.
		/// </summary>
		public static void UpdateMockInstance_Generated(TransactionManager tm, TbAgen mock)
		{
			// The id is left unchanged so the update still targets the row inserted just before
			// it.
			mock.Nama = TestUtility.Instance.RandomString(24, false);
			mock.Kota = TestUtility.Instance.RandomString(24, false);
		}
		#endregion UpdateMockInstance Methods for test steps
	}
}
