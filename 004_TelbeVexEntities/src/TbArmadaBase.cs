using System;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using TelbeVex.Entities.Validation;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Holds the columns of the 'TBArmada' table, one row per vehicle;
	/// <see cref="TbArmada"/> is the concrete entity.
	/// </summary>
	/// <remarks>
	/// A setter that changes a value moves an Unchanged entity to Changed, as in the generated bases;
	/// setting the same value again does nothing.
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class TbArmadaBase : EntityBase, ITbArmada, IEntityId<TbArmadaKey>, ICloneable
	{
		#region Variable Declarations
		private string _platNomer;
		private string _originalPlatNomer;
		private System.Nullable<int> _jumlahPenumpang;
		private string _keterangan;
		private string _kernet;
		private System.Nullable<decimal> _berangkat;
		private System.Nullable<decimal> _pulang;
		private System.Nullable<decimal> _cartert;

		/// <summary>
		/// The key the data layer located this entity by; null until it is set.
		/// </summary>
		private string entityTrackingKey;

		private TbArmadaKey _entityId;
		#endregion Variable Declarations

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbArmadaBase"/> class.
		/// </summary>
		public TbArmadaBase() : base()
		{
		}
		#endregion Constructors

		#region Properties
		/// <summary>
		/// Gets or sets the PlatNomer column (primary key).
		/// </summary>
		public virtual string PlatNomer
		{
			get { return this._platNomer; }
			set
			{
				if (this._platNomer == value)
				{
					return;
				}

				this.OnPropertyChanging("PlatNomer");
				this._platNomer = value;
				// Keeps the key object in step. Its setter writes back to this property,
				// which returns early because the value is already stored.
				this.EntityId.PlatNomer = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("PlatNomer");
			}
		}

		/// <summary>
		/// Gets or sets the PlatNomer value the row had when it was read or last saved;
		/// Update and Delete find the row by it.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalPlatNomer
		{
			get { return this._originalPlatNomer; }
			set { this._originalPlatNomer = value; }
		}

		/// <summary>
		/// Gets or sets the Jumlah_Penumpang column.
		/// </summary>
		public virtual System.Nullable<int> JumlahPenumpang
		{
			get { return this._jumlahPenumpang; }
			set
			{
				if (this._jumlahPenumpang == value)
				{
					return;
				}

				this.OnPropertyChanging("JumlahPenumpang");
				this._jumlahPenumpang = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("JumlahPenumpang");
			}
		}

		/// <summary>
		/// Gets or sets the Keterangan column.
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

		/// <summary>
		/// Gets or sets the Kernet column.
		/// </summary>
		public virtual string Kernet
		{
			get { return this._kernet; }
			set
			{
				if (this._kernet == value)
				{
					return;
				}

				this.OnPropertyChanging("Kernet");
				this._kernet = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("Kernet");
			}
		}

		/// <summary>
		/// Gets or sets the Berangkat column.
		/// </summary>
		public virtual System.Nullable<decimal> Berangkat
		{
			get { return this._berangkat; }
			set
			{
				if (this._berangkat == value)
				{
					return;
				}

				this.OnPropertyChanging("Berangkat");
				this._berangkat = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("Berangkat");
			}
		}

		/// <summary>
		/// Gets or sets the Pulang column.
		/// </summary>
		public virtual System.Nullable<decimal> Pulang
		{
			get { return this._pulang; }
			set
			{
				if (this._pulang == value)
				{
					return;
				}

				this.OnPropertyChanging("Pulang");
				this._pulang = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("Pulang");
			}
		}

		/// <summary>
		/// Gets or sets the Cartert column.
		/// </summary>
		public virtual System.Nullable<decimal> Cartert
		{
			get { return this._cartert; }
			set
			{
				if (this._cartert == value)
				{
					return;
				}

				this.OnPropertyChanging("Cartert");
				this._cartert = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("Cartert");
			}
		}
		#endregion Properties

		#region Validation
		/// <summary>
		/// Adds the rules taken from the column definitions: required columns and text lengths.
		/// </summary>
		protected override void AddValidationRules()
		{
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("PlatNomer", "Plat Nomer"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("PlatNomer", "Plat Nomer", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Keterangan", "Keterangan", 100));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Kernet", "Kernet", 10));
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
			get { return "TBArmada"; }
		}

		/// <summary>
		/// Gets the column names of the table, in column order.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get { return new string[] { "PlatNomer", "Jumlah_Penumpang", "Keterangan", "Kernet", "Berangkat", "Pulang", "Cartert" }; }
		}
		#endregion Table Metadata

		#region EntityId and EntityTrackingKey
		/// <summary>
		/// Gets or sets the key object; it is created on first use from the current key value.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual TbArmadaKey EntityId
		{
			get
			{
				if (this._entityId == null)
				{
					this._entityId = new TbArmadaKey(this);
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
		/// built from the current key value, in the form the providers use: "TbArmada|PlatNomer".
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
				return new StringBuilder("TbArmada").Append("|").Append(this.PlatNomer).ToString();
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
		/// Creates a new <see cref="TbArmada"/> holding the same values and the same EntityState.
		/// </summary>
		/// <remarks>The copy belongs to no collection.</remarks>
		public virtual TbArmada Copy()
		{
			TbArmada copy = new TbArmada();

			// No events fire while the values are set. EntityState is set last, because the
			// setters would otherwise move it.
			copy.SuppressEntityEvents = true;
			copy.PlatNomer = this.PlatNomer;
			copy.OriginalPlatNomer = this.OriginalPlatNomer;
			copy.JumlahPenumpang = this.JumlahPenumpang;
			copy.Keterangan = this.Keterangan;
			copy.Kernet = this.Kernet;
			copy.Berangkat = this.Berangkat;
			copy.Pulang = this.Pulang;
			copy.Cartert = this.Cartert;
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
		public static bool ValueEquals(TbArmadaBase Object1, TbArmadaBase Object2)
		{
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
			if (Object1 == null || Object2 == null)
			{
				return false;
			}

			return Object1.PlatNomer == Object2.PlatNomer
				&& Object1.JumlahPenumpang == Object2.JumlahPenumpang
				&& Object1.Keterangan == Object2.Keterangan
				&& Object1.Kernet == Object2.Kernet
				&& Object1.Berangkat == Object2.Berangkat
				&& Object1.Pulang == Object2.Pulang
				&& Object1.Cartert == Object2.Cartert;
		}
		#endregion ValueEquals

		#region ToString
		/// <summary>
		/// Lists the type and the column values, one per line, and the broken rules if any.
		/// </summary>
		public override string ToString()
		{
			string error = this.Error;
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{8}{7}- PlatNomer: {0}{7}- JumlahPenumpang: {1}{7}- Keterangan: {2}{7}- Kernet: {3}{7}- Berangkat: {4}{7}- Pulang: {5}{7}- Cartert: {6}{7}{9}",
				this.PlatNomer,
				this.JumlahPenumpang,
				this.Keterangan,
				this.Kernet,
				this.Berangkat,
				this.Pulang,
				this.Cartert,
				System.Environment.NewLine,
				this.GetType(),
				string.IsNullOrEmpty(error) ? String.Empty : String.Format("- Error: {0}\n", error));
		}
		#endregion ToString
	}
}
