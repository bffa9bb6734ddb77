/*
 * Hands out random values for test entities through the Instance singleton, so every call draws
 * from one shared Random.
 */
using System;
using System.Text;

namespace TelbeVex.UnitTests
{
	/// <summary>
	/// Random values for the fixtures' mock entities.
	/// </summary>
	public class TestUtility
	{
		private static readonly TestUtility instance = new TestUtility();
		private readonly Random random = new Random();

		public static TestUtility Instance
		{
			get { return instance; }
		}

		public string RandomString(int size, bool lowerCase)
		{
			StringBuilder builder = new StringBuilder(size);
			for (int i = 0; i < size; i++)
				builder.Append((char)random.Next('A', 'Z' + 1));
			return lowerCase ? builder.ToString().ToLower() : builder.ToString();
		}

		public short RandomShort()
		{
			// Ranges from 1 to 32766, since short.MaxValue itself is excluded.
			return (short)random.Next(1, short.MaxValue);
		}

		public int RandomNumber()
		{
			return random.Next(1, int.MaxValue);
		}

		public byte RandomByte()
		{
			return (byte)random.Next(byte.MaxValue + 1);
		}

		/// <summary>Whole seconds, so the value survives a round trip through ToString.</summary>
		public DateTime RandomDateTime()
		{
			// Adds up to 30 × 365 days of seconds (946,080,000), which stays within the int range
			// of Next.
			return new DateTime(2000, 1, 1).AddSeconds(random.Next(0, 30 * 365 * 24 * 3600));
		}
	}
}
