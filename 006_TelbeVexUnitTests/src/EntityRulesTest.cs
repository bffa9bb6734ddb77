/*
 * Tests TbSopir without a database: its validation rules with their Error text, the change state
 * through AcceptChanges, edits and CancelChanges, and Copy and Clone giving equal but separate
 * objects. Each test starts from NewSopir, a valid entity with IdSopir and Nama set.
 */
using System;
using NUnit.Framework;
using TelbeVex.Entities;

namespace TelbeVex.UnitTests
{
	/// <summary>
	/// The entity rules the data jobs rest on: validation, state and copies.
	/// </summary>
	[TestFixture]
	public class EntityRulesTest
	{
		private static TbSopir NewSopir()
		{
			TbSopir sopir = new TbSopir();
			sopir.IdSopir = "S-1";
			sopir.Nama = "Budi";
			return sopir;
		}

		[Test]
		public void MissingOrTooLongValueMakesTheEntityInvalid()
		{
			TbSopir sopir = NewSopir();
			// Passing Error as the assert message shows the broken rules if this fails; a valid
			// entity has an empty Error.
			Assert.IsTrue(sopir.IsValid, sopir.Error);
			Assert.AreEqual("", sopir.Error);

			sopir.IdSopir = null;
			Assert.IsFalse(sopir.IsValid, "a missing key must break NotNull");
			StringAssert.Contains("Id Sopir", sopir.Error);

			sopir.IdSopir = "S-1";
			// Lengths 51 and 50 test the 50-character limit from both sides.
			sopir.Nama = new string('x', 51);
			Assert.IsFalse(sopir.IsValid, "51 characters must break StringMaxLength(50)");
			StringAssert.Contains("Nama", sopir.Error);

			sopir.Nama = new string('x', 50);
			Assert.IsTrue(sopir.IsValid, sopir.Error);
		}

		[Test]
		public void StateMovesFromAddedToUnchangedToChangedAndCancelRestores()
		{
			TbSopir sopir = NewSopir();
			Assert.AreEqual(EntityState.Added, sopir.EntityState);

			sopir.AcceptChanges();
			Assert.AreEqual(EntityState.Unchanged, sopir.EntityState);
			Assert.IsFalse(sopir.IsDirty);

			sopir.Nama = "Andi";
			Assert.AreEqual(EntityState.Changed, sopir.EntityState);
			Assert.IsTrue(sopir.IsPropertyChanged("Nama"));
			Assert.IsFalse(sopir.IsPropertyChanged("Alamat"));

			// CancelChanges restores the value held at the last AcceptChanges, "Budi", and the
			// Unchanged state.
			sopir.CancelChanges();
			Assert.AreEqual("Budi", sopir.Nama);
			Assert.AreEqual(EntityState.Unchanged, sopir.EntityState);
		}

		[Test]
		public void CopyAndCloneAreEqualButSeparate()
		{
			TbSopir sopir = NewSopir();
			// A byte array is set so the value comparison covers it as well.
			sopir.Foto = new byte[] { 1, 2, 3 };
			TbSopir copy = sopir.Copy();
			TbSopir clone = (TbSopir)sopir.Clone();

			Assert.IsTrue(TbSopirBase.ValueEquals(sopir, copy));
			Assert.IsTrue(TbSopirBase.ValueEquals(sopir, clone));
			Assert.AreNotSame(sopir, copy);

			// Editing the copy and the clone leaves the original's Nama "Budi", so neither is the
			// original object.
			copy.Nama = "Andi";
			clone.Nama = "Citra";
			Assert.AreEqual("Budi", sopir.Nama);
			Assert.IsFalse(TbSopirBase.ValueEquals(sopir, copy));
		}
	}
}
