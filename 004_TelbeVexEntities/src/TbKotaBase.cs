using System;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using TelbeVex.Entities.Validation;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Holds the columns of the 'TBKota' table, one row per city;
	/// <see cref="TbKota"/> is the concrete entity.
	/// </summary>
	/// <remarks>
	/// A setter that changes a value moves an Unchanged entity to Changed, as in the generated bases;
	/// setting the same value again does nothing.
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class TbKotaBase : EntityBase, ITbKota, IEntityId<TbKotaKey>, ICloneable
	{
		#region Variable Declarations
		private string _idkota;
		private string _originalIdkota;
		private string _kode;
		private string _nama;

		/// <summary>
		/// The key the data layer located this entity by; null until it is set.
		/// </summary>
		private string entityTrackingKey;

		private TbKotaKey _entityId;
		#endregion Variable Declarations

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbKotaBase"/> class.
		/// </summary>
		public TbKotaBase() : base()
		{
		}
		#endregion Constructors

		#region Properties
		/// <summary>
		/// Gets or sets the IDkota column (primary key).
		/// </summary>
		public virtual string Idkota
		{
			get { return this._idkota; }
			set
			{
				if (this._idkota == value)
				{
					return;
				}

				this.OnPropertyChanging("Idkota");
				this._idkota = value;
				// Keeps the key object in step. Its setter writes back to this property,
				// which returns early because the value is already stored.
				this.EntityId.Idkota = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("Idkota");
			}
		}

		/// <summary>
		/// Gets or sets the Idkota value the row had when it was read or last saved;
		/// Update and Delete find the row by it.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdkota
		{
			get { return this._originalIdkota; }
			set { this._originalIdkota = value; }
		}

		/// <summary>
		/// Gets or sets the Kode column.
		/// </summary>
		public virtual string Kode
		{
			get { return this._kode; }
			set
			{
				if (this._kode == value)
				{
					return;
				}

				this.OnPropertyChanging("Kode");
				this._kode = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("Kode");
			}
		}

		/// <summary>
		/// Gets or sets the Nama column.
		/// </summary>
		public virtual string Nama
		{
			get { return this._nama; }
			set
			{
				if (this._nama == value)
				{
					return;
				}

				this.OnPropertyChanging("Nama");
				this._nama = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("Nama");
			}
		}
		#endregion Properties

		#region Validation
		/// <summary>
		/// Adds the rules taken from the column definitions: required columns and text lengths.
		/// </summary>
		protected override void AddValidationRules()
		{
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Idkota", "Idkota"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Idkota", "Idkota", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Kode", "Kode", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nama", "Nama", 50));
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
			get { return "TBKota"; }
		}

		/// <summary>
		/// Gets the column names of the table, in column order.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get { return new string[] { "IDkota", "Kode", "Nama" }; }
		}
		#endregion Table Metadata

		#region EntityId and EntityTrackingKey
		/// <summary>
		/// Gets or sets the key object; it is created on first use from the current key value.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual TbKotaKey EntityId
		{
			get
			{
				if (this._entityId == null)
				{
					this._entityId = new TbKotaKey(this);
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
		/// built from the current key value, in the form the providers use: "TbKota|Idkota".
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
				return new StringBuilder("TbKota").Append("|").Append(this.Idkota).ToString();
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
		/// Creates a new <see cref="TbKota"/> holding the same values and the same EntityState.
		/// </summary>
		/// <remarks>The copy belongs to no collection.</remarks>
		public virtual TbKota Copy()
		{
			TbKota copy = new TbKota();

			// No events fire while the values are set. EntityState is set last, because the
			// setters would otherwise move it.
			copy.SuppressEntityEvents = true;
			copy.Idkota = this.Idkota;
			copy.OriginalIdkota = this.OriginalIdkota;
			copy.Kode = this.Kode;
			copy.Nama = this.Nama;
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
		public static bool ValueEquals(TbKotaBase Object1, TbKotaBase Object2)
		{
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
			if (Object1 == null || Object2 == null)
			{
				return false;
			}

			return Object1.Idkota == Object2.Idkota
				&& Object1.Kode == Object2.Kode
				&& Object1.Nama == Object2.Nama;
		}
		#endregion ValueEquals

		#region ToString
		/// <summary>
		/// Lists the type and the column values, one per line, and the broken rules if any.
		/// </summary>
		public override string ToString()
		{
			string error = this.Error;
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{4}{3}- Idkota: {0}{3}- Kode: {1}{3}- Nama: {2}{3}{5}",
				this.Idkota,
				this.Kode,
				this.Nama,
				System.Environment.NewLine,
				this.GetType(),
				string.IsNullOrEmpty(error) ? String.Empty : String.Format("- Error: {0}\n", error));
		}
		#endregion ToString
	}
}
