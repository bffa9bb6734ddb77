using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Copying, XML (de)serialization and enum lookup for entities.
	/// </summary>
	public static class EntityHelper
	{
		/// <summary>
		/// Deep copy through binary serialization; event handlers and the parent list are not
		/// copied.
		/// </summary>
		public static T Clone<T>(T item)
		{
			if (item == null)
			{
				return default(T);
			}
			BinaryFormatter formatter = new BinaryFormatter();
			using (MemoryStream stream = new MemoryStream())
			{
				formatter.Serialize(stream, item);
				stream.Position = 0;
				return (T)formatter.Deserialize(stream);
			}
		}

		/// <summary>The member of <typeparamref name="TEnum"/> named <paramref name="name"/>.</summary>
		public static TEnum GetEnumValue<TEnum>(string name)
		{
			return (TEnum)Enum.Parse(typeof(TEnum), name);
		}

		/// <summary>Writes the entity as XML to the file <paramref name="path"/>.</summary>
		public static void SerializeXml(IEntity entity, string path)
		{
			if (entity == null)
			{
				throw new ArgumentNullException("entity");
			}
			WriteXml(entity.GetType(), entity, path);
		}

		/// <summary>Writes the list as XML to the file <paramref name="path"/>.</summary>
		public static void SerializeXml<T>(TList<T> list, string path)
		{
			if (list == null)
			{
				throw new ArgumentNullException("list");
			}
			WriteXml(typeof(TList<T>), list, path);
		}

		/// <summary>Reads an entity from the XML text written by <see cref="SerializeXml(IEntity, string)"/>.</summary>
		public static T DeserializeEntityXml<T>(string xml)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(T));
			using (StringReader reader = new StringReader(xml))
			{
				return (T)serializer.Deserialize(reader);
			}
		}

		private static void WriteXml(Type type, object value, string path)
		{
			XmlSerializer serializer = new XmlSerializer(type);
			using (StreamWriter writer = new StreamWriter(path, false))
			{
				serializer.Serialize(writer, value);
			}
		}
	}
}
