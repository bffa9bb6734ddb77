using System;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using TelbeVex.Entities.Validation;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Holds the columns of the 'TBAgen' table, one row per travel agent;
	/// <see cref="TbAgen"/> is the concrete entity.
	/// </summary>
	/// <remarks>
	/// A setter that changes a value moves an Unchanged entity to Changed, as in the generated bases;
	/// setting the same value again does nothing.
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class TbAgenBase : EntityBase, ITbAgen, IEntityId<TbAgenKey>, ICloneable
	{
		#region Variable Declarations
		private string _idAgen;
		private string _originalIdAgen;
		private string _nama;
		private string _kota;

		/// <summary>
		/// The key the data layer located this entity by; null until it is set.
		/// </summary>
		private string entityTrackingKey;

		private TbAgenKey _entityId;
		#endregion Variable Declarations

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbAgenBase"/> class.
		/// </summary>
		public TbAgenBase() : base()
		{
		}
		#endregion Constructors

		#region Properties
		/// <summary>
		/// Gets or sets the IDAgen column (primary key).
		/// </summary>
		public virtual string IdAgen
		{
			get { return this._idAgen; }
			set
			{
				if (this._idAgen == value)
				{
					return;
				}

				this.OnPropertyChanging("IdAgen");
				this._idAgen = value;
				// Keeps the key object in step. Its setter writes back to this property,
				// which returns early because the value is already stored.
				this.EntityId.IdAgen = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("IdAgen");
			}
		}

		/// <summary>
		/// Gets or sets the IdAgen value the row had when it was read or last saved;
		/// Update and Delete find the row by it.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdAgen
		{
			get { return this._originalIdAgen; }
			set { this._originalIdAgen = value; }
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

		/// <summary>
		/// Gets or sets the Kota column.
		/// </summary>
		public virtual string Kota
		{
			get { return this._kota; }
			set
			{
				if (this._kota == value)
				{
					return;
				}

				this.OnPropertyChanging("Kota");
				this._kota = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("Kota");
			}
		}
		#endregion Properties

		#region Validation
		/// <summary>
		/// Adds the rules taken from the column definitions: required columns and text lengths.
		/// </summary>
		protected override void AddValidationRules()
		{
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdAgen", "Id Agen"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdAgen", "Id Agen", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nama", "Nama", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Kota", "Kota", 50));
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
			get { return "TBAgen"; }
		}

		/// <summary>
		/// Gets the column names of the table, in column order.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get { return new string[] { "IDAgen", "Nama", "Kota" }; }
		}
		#endregion Table Metadata

		#region EntityId and EntityTrackingKey
		/// <summary>
		/// Gets or sets the key object; it is created on first use from the current key value.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual TbAgenKey EntityId
		{
			get
			{
				if (this._entityId == null)
				{
					this._entityId = new TbAgenKey(this);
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
		/// built from the current key value, in the form the providers use: "TbAgen|IdAgen".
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
				return new StringBuilder("TbAgen").Append("|").Append(this.IdAgen).ToString();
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
		/// Creates a new <see cref="TbAgen"/> holding the same values and the same EntityState.
		/// </summary>
		/// <remarks>The copy belongs to no collection.</remarks>
		public virtual TbAgen Copy()
		{
			TbAgen copy = new TbAgen();

			// No events fire while the values are set. EntityState is set last, because the
			// setters would otherwise move it.
			copy.SuppressEntityEvents = true;
			copy.IdAgen = this.IdAgen;
			copy.OriginalIdAgen = this.OriginalIdAgen;
			copy.Nama = this.Nama;
			copy.Kota = this.Kota;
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
		public static bool ValueEquals(TbAgenBase Object1, TbAgenBase Object2)
		{
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
			if (Object1 == null || Object2 == null)
			{
				return false;
			}

			return Object1.IdAgen == Object2.IdAgen
				&& Object1.Nama == Object2.Nama
				&& Object1.Kota == Object2.Kota;
		}
		#endregion ValueEquals

		#region ToString
		/// <summary>
		/// Lists the type and the column values, one per line, and the broken rules if any.
		/// </summary>
		public override string ToString()
		{
			string error = this.Error;
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{4}{3}- IdAgen: {0}{3}- Nama: {1}{3}- Kota: {2}{3}{5}",
				this.IdAgen,
				this.Nama,
				this.Kota,
				System.Environment.NewLine,
				this.GetType(),
				string.IsNullOrEmpty(error) ? String.Empty : String.Format("- Error: {0}\n", error));
		}
		#endregion ToString
	}
}
