#region Using Directives

using System.Data.SqlTypes;
using System.Web;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using NUnit.Framework;

using TelbeVex.Data;
using TelbeVex.Data.Bases;
using TelbeVex.Entities;

#endregion Using Directives

namespace TelbeVex.UnitTests
{
	/// <summary>
	/// This class is used to test the TbCarter.
	/// </summary>
	[TestFixture]
	public partial class TbCarterTest
	{
		/// <summary>
		/// Init
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			// This runs once before all tests in the fixture and only writes a banner naming the
			// active provider.
			Init_Generated();
		}
		
		/// <summary>
		/// Dispose
		/// </summary>
		[TestFixtureTearDown]
		public void Dispose()
		{
			// This runs once after every test in the fixture. It only prints a completion line and
			// removes no data.
			CleanUp_Generated();
		}
		
		/// <summary>
		/// Tests the insert method of the TbCarterProvider.
		/// </summary>
		[Test]
		public void Step_01_Insert()
		{
			Step_01_Insert_Generated();
		}
		
		/// <summary>
		/// Testing Select and Find.
		/// </summary>
		[Test]
		public void Step_02_SelectAll()
		{
			Step_02_SelectAll_Generated();
		}
		
		/// <summary>
		/// Step_03_DeepLoad
		/// </summary>
		[Test]
		public void Step_03_DeepLoad()
		{
			Step_03_DeepLoad_Generated();
		}
		
		/// <summary>
		/// Tests the update method.
		/// </summary>
		[Test]
		public void Step_04_Update()
		{
			Step_04_Update_Generated();
		}
		
		/// <summary>
		/// Tests the delete method.
		/// </summary>
		[Test]
		public void Step_05_Delete()
		{
			Step_05_Delete_Generated();
		}
		
		/// <summary>
		/// Tests Serialize TbCarter.
		/// </summary>
		[Test]
		public void Step_06_SerializeEntity()
		{
			Step_06_SerializeEntity_Generated();
		}
		
		/// <summary>
		/// Tests Deserialize TbCarter.
		/// </summary>
		[Test]
		public void Step_07_DeserializeEntity()
		{
			Step_07_DeserializeEntity_Generated();
		}
		
		/// <summary>
		/// Tests Serialize TbCarter.
		/// </summary>
		[Test]
		public void Step_08_SerializeCollection()
		{
			Step_08_SerializeCollection_Generated();
		}
		
		/// <summary>
		/// Tests Deserialize TbCarter.
		/// </summary>
		[Test]
		public void Step_09_DeserializeCollection()
		{
			Step_09_DeserializeCollection_Generated();
		}

		#region Individual Column FK and IX Testing

		/// <summary>
		/// Step_10_FK Generated
		/// </summary>
		[Test]
		public void Step_10_FK()
		{
			Step_10_FK_Generated();
		}
		
		/// <summary>
		/// Step_11_IX Generated
		/// </summary>
		[Test]
		public void Step_11_IX()
		{
			Step_11_IX_Generated();
		}

		#endregion Individual Column FK and IX Testing

		#region EntityHelper Testing
		
		/// <summary>
		/// Step_20_TestEntityHelper_Generated
		/// </summary>
		[Test]
		public void Step_20_TestEntityHelper()
		{
			Step_20_TestEntityHelper_Generated();
		}

		#endregion EntityHelper Testing

		#region Find By Query Testing
		
		/// <summary>
		/// Step_30_TestFindByQuery_Generated
		/// </summary>
		[Test]
		public void Step_30_TestFindByQuery()
		{
			Step_30_TestFindByQuery_Generated();
		}

		#endregion Find By Query Testing

		#region Helper Methods
		
		/// <summary>
		/// CreateMockInstance
		/// </summary>
		public static TbCarter CreateMockInstance(TransactionManager tm)
		{
			// Every test builds its entity here. Random generated values come first, then the
			// overrides from SetSpecialTestData.
			TbCarter entity = CreateMockInstance_Generated(tm);
			SetSpecialTestData(entity);
			return entity;
		}
		
		/// <summary>
		/// UpdateMockInstance
		/// </summary>
		public static void UpdateMockInstance(TransactionManager tm, TbCarter mock)
		{
			// The overrides are applied again after the random update, so fixed test values are
			// not overwritten.
			UpdateMockInstance_Generated(tm, mock);
			SetSpecialTestData(mock);
		}

		/// <summary>
		/// SetSpecialTestData
		/// </summary>
		private static void SetSpecialTestData(TbCarter mock)
		{
		}
		
		#endregion Helper Methods
	}
}
