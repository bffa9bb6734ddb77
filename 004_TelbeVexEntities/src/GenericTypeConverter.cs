using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.ComponentModel.Design.Serialization;

namespace TelbeVex.Entities
{
	/// <summary>
	/// A type converter that lets designers recreate an entity
	/// through its default constructor.
	/// This class is used by the each entity in the
	/// TelbeVex.Entities namespace.
	/// </summary>
	public class GenericTypeConverter : TypeConverter
	{		
		public GenericTypeConverter ()
		{
		}
		
		/// <summary>
		/// Declares that instance descriptors can be produced, which designers use to write code
		/// that recreates the object.
		/// </summary>
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) 
		{
			if (destinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor)) 
				return true;
			return base.CanConvertTo(context, destinationType);
		}
		
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, 
		object val, Type destinationType) 
		{
			if (destinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor)) 
			{
				Type objType = val.GetType();
				
				// relies on default constructor
				ConstructorInfo ci = objType.GetConstructor(Type.EmptyTypes);
				// No arguments are passed, so only an object's type is recreated, not its property
				// values.
				return new InstanceDescriptor(ci, null, false);
			}
			return base.ConvertTo(context, culture, val, destinationType);
		}
	}
}
