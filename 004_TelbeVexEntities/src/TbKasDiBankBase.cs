#region Using Directives

using System;
using System.ComponentModel;
using System.Data.Common;
using System.Text;
using System.Xml.Serialization;

using TelbeVex.Entities;
using TelbeVex.Entities.Validation;

#endregion

namespace TelbeVex.Entities
{
	#region TbKasDiBankBase
	/// <summary>
	/// Holds the columns of the 'TBKasDiBank' table, one row per bank cash entry;
	/// <see cref="TbKasDiBank"/> is the concrete entity.
	/// </summary>
	/// <remarks>
	/// A setter that changes a value moves an Unchanged entity to Changed, as in the generated bases;
	/// setting the same value again does nothing.
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class TbKasDiBankBase : EntityBase, ITbKasDiBank, IEntityId<TbKasDiBankKey>, ICloneable
	{
		#region Variable Declarations
		private string _idtransaksi;
		private string _originalIdtransaksi;
		private System.Nullable<DateTime> _tanggal;
		private System.Nullable<decimal> _debet;
		private System.Nullable<decimal> _kredit;
		private string _keterangan;

		/// <summary>
		/// The key the data layer located this entity by; null until it is set.
		/// </summary>
		private string entityTrackingKey;

		private TbKasDiBankKey _entityId;
		#endregion Variable Declarations

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbKasDiBankBase"/> class.
		/// </summary>
		public TbKasDiBankBase() : base()
		{
		}
		#endregion Constructors

		#region Properties
		/// <summary>
		/// Gets or sets the idtransaksi column (primary key).
		/// </summary>
		public virtual string Idtransaksi
		{
			get { return this._idtransaksi; }
			set
			{
				if (this._idtransaksi == value)
				{
					return;
				}

				this.OnPropertyChanging("Idtransaksi");
				this._idtransaksi = value;
				// Keeps the key object in step. Its setter writes back to this property,
				// which returns early because the value is already stored.
				this.EntityId.Idtransaksi = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("Idtransaksi");
			}
		}

		/// <summary>
		/// Gets or sets the Idtransaksi value the row had when it was read or last saved;
		/// Update and Delete find the row by it.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdtransaksi
		{
			get { return this._originalIdtransaksi; }
			set { this._originalIdtransaksi = value; }
		}

		/// <summary>
		/// Gets or sets the tanggal column.
		/// </summary>
		public virtual System.Nullable<DateTime> Tanggal
		{
			get { return this._tanggal; }
			set
			{
				if (this._tanggal == value)
				{
					return;
				}

				this.OnPropertyChanging("Tanggal");
				this._tanggal = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("Tanggal");
			}
		}

		/// <summary>
		/// Gets or sets the debet column.
		/// </summary>
		public virtual System.Nullable<decimal> Debet
		{
			get { return this._debet; }
			set
			{
				if (this._debet == value)
				{
					return;
				}

				this.OnPropertyChanging("Debet");
				this._debet = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("Debet");
			}
		}

		/// <summary>
		/// Gets or sets the kredit column.
		/// </summary>
		public virtual System.Nullable<decimal> Kredit
		{
			get { return this._kredit; }
			set
			{
				if (this._kredit == value)
				{
					return;
				}

				this.OnPropertyChanging("Kredit");
				this._kredit = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("Kredit");
			}
		}

		/// <summary>
		/// Gets or sets the keterangan column.
		/// </summary>
		public virtual string Keterangan
		{
			get { return this._keterangan; }
			set
			{
				if (this._keterangan == value)
				{
					return;
				}

				this.OnPropertyChanging("Keterangan");
				this._keterangan = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("Keterangan");
			}
		}
		#endregion Properties

		#region Validation
		/// <summary>
		/// Adds the rules taken from the column definitions: required columns and text lengths.
		/// </summary>
		protected override void AddValidationRules()
		{
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Idtransaksi", "Idtransaksi"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Idtransaksi", "Idtransaksi", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Keterangan", "Keterangan", 200));
		}
		#endregion Validation

		#region Table Metadata
		/// <summary>
		/// Gets the name of the corresponding table in the data source.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "TBKasDiBank"; }
		}

		/// <summary>
		/// Gets the column names of the table, in column order.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get { return new string[] { "idtransaksi", "tanggal", "debet", "kredit", "keterangan" }; }
		}
		#endregion Table Metadata

		#region EntityId and EntityTrackingKey
		/// <summary>
		/// Gets or sets the key object; it is created on first use from the current key value.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual TbKasDiBankKey EntityId
		{
			get
			{
				if (this._entityId == null)
				{
					this._entityId = new TbKasDiBankKey(this);
				}
				return this._entityId;
			}
			set
			{
				if (value != null)
				{
					value.Entity = this;
				}
				this._entityId = value;
			}
		}

		/// <summary>
		/// Gets or sets the key the EntityManager tracks this entity by. Until one is set it is
		/// built from the current key value, in the form the providers use: "TbKasDiBank|Idtransaksi".
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string EntityTrackingKey
		{
			get
			{
				if (this.entityTrackingKey != null)
				{
					return this.entityTrackingKey;
				}
				return new StringBuilder("TbKasDiBank").Append("|").Append(this.Idtransaksi).ToString();
			}
			set
			{
				// Null is ignored, so a key that has been set cannot be cleared.
				if (value != null)
				{
					this.entityTrackingKey = value;
				}
			}
		}
		#endregion EntityId and EntityTrackingKey

		#region Copy and Clone
		/// <summary>
		/// Creates a new <see cref="TbKasDiBank"/> holding the same values and the same EntityState.
		/// </summary>
		/// <remarks>The copy belongs to no collection.</remarks>
		public virtual TbKasDiBank Copy()
		{
			TbKasDiBank copy = new TbKasDiBank();

			// No events fire while the values are set. EntityState is set last, because the
			// setters would otherwise move it.
			copy.SuppressEntityEvents = true;
			copy.Idtransaksi = this.Idtransaksi;
			copy.OriginalIdtransaksi = this.OriginalIdtransaksi;
			copy.Tanggal = this.Tanggal;
			copy.Debet = this.Debet;
			copy.Kredit = this.Kredit;
			copy.Keterangan = this.Keterangan;
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;

			return copy;
		}

		/// <summary>
		/// Returns <see cref="Copy()"/> as an object.
		/// </summary>
		public object Clone()
		{
			return this.Copy();
		}
		#endregion Copy and Clone

		#region ValueEquals
		/// <summary>
		/// Compares the column values of two entities; two nulls are equal.
		/// </summary>
		public static bool ValueEquals(TbKasDiBankBase Object1, TbKasDiBankBase Object2)
		{
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
			if (Object1 == null || Object2 == null)
			{
				return false;
			}

			return Object1.Idtransaksi == Object2.Idtransaksi
				&& Object1.Tanggal == Object2.Tanggal
				&& Object1.Debet == Object2.Debet
				&& Object1.Kredit == Object2.Kredit
				&& Object1.Keterangan == Object2.Keterangan;
		}
		#endregion ValueEquals

		#region ToString
		/// <summary>
		/// Lists the type and the column values, one per line, and the broken rules if any.
		/// </summary>
		public override string ToString()
		{
			string error = this.Error;
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{6}{5}- Idtransaksi: {0}{5}- Tanggal: {1}{5}- Debet: {2}{5}- Kredit: {3}{5}- Keterangan: {4}{5}{7}",
				this.Idtransaksi,
				this.Tanggal,
				this.Debet,
				this.Kredit,
				this.Keterangan,
				System.Environment.NewLine,
				this.GetType(),
				string.IsNullOrEmpty(error) ? String.Empty : String.Format("- Error: {0}\n", error));
		}
		#endregion ToString
	}
	#endregion

	#region TbKasDiBankEventArgs
	/// <summary>
	/// Encapsulates the Event Args that are a part of the events raised by the TbKasDiBank entity
	/// </summary>
	/// <remarks>
	/// There are two properties that provide more information about the event being raised
	/// 1. The Value property will contain the new value for the column
	/// 2. The Column property will reference which column had the event
	/// </remarks>
	public class TbKasDiBankEventArgs : System.EventArgs
	{
		/// <summary>
		/// Creates a new instance of the TbKasDiBankEventArgs class.
		/// </summary>
		public TbKasDiBankEventArgs(TbKasDiBankColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Creates a new instance of the TbKasDiBankEventArgs class.
		/// </summary>
		public TbKasDiBankEventArgs(TbKasDiBankColumn column, object value)
		{
			this.column = column;
			// Value holds whatever the raiser passed; the one-argument constructor leaves it null.
			this.value = value;
		}
		
		/// <summary>
		/// Gets the associated <see cref="TbKasDiBankColumn"/> for this event.
		/// </summary>
		/// <value>The column that had the event</value>
		public TbKasDiBankColumn Column
		{
			get {return column;}
		}
		
		/// <summary>
		/// Gets the new value for the column.
		/// </summary>
		/// <value>The new value being set for this property</value>
		public object Value
		{
			get {return value;}
		}
		
		private TbKasDiBankColumn column;
		private object value;
	}
	#endregion
	
	#region TbKasDiBankComparer
	/// <summary>
	/// The comparer typed object used to compare two typed composite entities.
	/// </summary>
	/// <remarks>
	/// Use this comparer to compare two TbKasDiBank entities instead of
	/// explicitly comparing each property of the entities.
	/// </remarks>
	public class TbKasDiBankComparer : System.Collections.Generic.IComparer<TbKasDiBank>
	{
		/// <summary>
		/// Compare this property (optional).
		/// </summary>
		private TbKasDiBankColumn whichComparison;
		
		/// <summary>
		/// The default constructor of the comparer class.
		/// </summary>
		public TbKasDiBankComparer()
		{
		}
		
		/// <summary>
		/// The constructor of the comparer class that initializes an instance of the object
		/// with the type of comparison or content that you want to compare.
		/// </summary>
		public TbKasDiBankComparer(TbKasDiBankColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Indicates whether the current object is equal to another object of the same type.
		/// </summary>
		/// <returns>true if the current object is equal to the other parameter; otherwise, false.</returns>
		/// <param name="other">An object to compare with this object.</param>
		public bool Equals(TbKasDiBank a, TbKasDiBank b)
		{
			// Equality is judged only on the chosen column, not on the whole entity.
			return this.Compare(a, b) == 0;	
		}
		
		/// <summary>
		/// Returns a hash code for the specified object.
		/// </summary>
		/// <param name="obj">The System.Object for which a hash code is to be returned.</param>
		/// <returns>A hash code for the specified object.</returns>
		/// <exception cref="T:System.ArgumentNullException">The type of obj is a reference type and obj is null.</exception>	
		public int GetHashCode(TbKasDiBank entity)
		{
			// Throws on a null entity and uses the entity's own hash, not the chosen column.
			return entity.GetHashCode();	
		}
		
		/// <summary>
		/// Compares two TbKasDiBank entity objects using a string comparison of the property specified 
		/// in the WhichComparison property of this TbKasDiBank object.
		/// </summary>
		/// <returns>Less than zero if a is less than b.
		/// <para>Zero if a is equal to b</para>
		/// <para>Greater than zero if a is greater than b.</para>
		/// </returns>
		public int Compare(TbKasDiBank a, TbKasDiBank b)
		{
			// The column enum name is used as the property name, so enum members must match the
			// property names exactly.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets an enum identifying which TbKasDiBank property that you
		/// want to compare.
		/// </summary>
		/// <value>An enum of type TbKasDiBankColumn.  Settings this property is optional.</value>
		public TbKasDiBankColumn WhichComparison
		{
			get {return this.whichComparison;}
			set {this.whichComparison = value;}
		}
	}
	#endregion
}
