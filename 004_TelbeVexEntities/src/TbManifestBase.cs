using System;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using TelbeVex.Entities.Validation;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Holds the columns of the 'TBManifest' table, one row per trip manifest;
	/// <see cref="TbManifest"/> is the concrete entity.
	/// </summary>
	/// <remarks>
	/// A setter that changes a value moves an Unchanged entity to Changed, as in the generated bases;
	/// setting the same value again does nothing.
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class TbManifestBase : EntityBase, ITbManifest, IEntityId<TbManifestKey>, ICloneable
	{
		#region Variable Declarations
		private string _idManifest;
		private string _originalIdManifest;
		private string _platnomer;
		private System.Nullable<DateTime> _tglBerangkat;
		private System.Nullable<decimal> _jmlPenumpang;
		private System.Nullable<decimal> _maxPenumpang;
		private string _supir;
		private string _kernet;
		private System.Nullable<decimal> _total;
		private string _jenis;
		private System.Nullable<decimal> _bbm;
		private string _jalur;

		/// <summary>
		/// The key the data layer located this entity by; null until it is set.
		/// </summary>
		private string entityTrackingKey;

		private TbManifestKey _entityId;
		#endregion Variable Declarations

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbManifestBase"/> class.
		/// </summary>
		public TbManifestBase() : base()
		{
		}
		#endregion Constructors

		#region Properties
		/// <summary>
		/// Gets or sets the IDManifest column (primary key).
		/// </summary>
		public virtual string IdManifest
		{
			get { return this._idManifest; }
			set
			{
				if (this._idManifest == value)
				{
					return;
				}

				this.OnPropertyChanging("IdManifest");
				this._idManifest = value;
				// Keeps the key object in step. Its setter writes back to this property,
				// which returns early because the value is already stored.
				this.EntityId.IdManifest = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("IdManifest");
			}
		}

		/// <summary>
		/// Gets or sets the IdManifest value the row had when it was read or last saved;
		/// Update and Delete find the row by it.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdManifest
		{
			get { return this._originalIdManifest; }
			set { this._originalIdManifest = value; }
		}

		/// <summary>
		/// Gets or sets the Platnomer column.
		/// </summary>
		public virtual string Platnomer
		{
			get { return this._platnomer; }
			set
			{
				if (this._platnomer == value)
				{
					return;
				}

				this.OnPropertyChanging("Platnomer");
				this._platnomer = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("Platnomer");
			}
		}

		/// <summary>
		/// Gets or sets the tgl_berangkat column.
		/// </summary>
		public virtual System.Nullable<DateTime> TglBerangkat
		{
			get { return this._tglBerangkat; }
			set
			{
				if (this._tglBerangkat == value)
				{
					return;
				}

				this.OnPropertyChanging("TglBerangkat");
				this._tglBerangkat = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("TglBerangkat");
			}
		}

		/// <summary>
		/// Gets or sets the JmlPenumpang column.
		/// </summary>
		public virtual System.Nullable<decimal> JmlPenumpang
		{
			get { return this._jmlPenumpang; }
			set
			{
				if (this._jmlPenumpang == value)
				{
					return;
				}

				this.OnPropertyChanging("JmlPenumpang");
				this._jmlPenumpang = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("JmlPenumpang");
			}
		}

		/// <summary>
		/// Gets or sets the MaxPenumpang column.
		/// </summary>
		public virtual System.Nullable<decimal> MaxPenumpang
		{
			get { return this._maxPenumpang; }
			set
			{
				if (this._maxPenumpang == value)
				{
					return;
				}

				this.OnPropertyChanging("MaxPenumpang");
				this._maxPenumpang = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("MaxPenumpang");
			}
		}

		/// <summary>
		/// Gets or sets the Supir column.
		/// </summary>
		public virtual string Supir
		{
			get { return this._supir; }
			set
			{
				if (this._supir == value)
				{
					return;
				}

				this.OnPropertyChanging("Supir");
				this._supir = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("Supir");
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
		/// Gets or sets the Total column.
		/// </summary>
		public virtual System.Nullable<decimal> Total
		{
			get { return this._total; }
			set
			{
				if (this._total == value)
				{
					return;
				}

				this.OnPropertyChanging("Total");
				this._total = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("Total");
			}
		}

		/// <summary>
		/// Gets or sets the Jenis column.
		/// </summary>
		public virtual string Jenis
		{
			get { return this._jenis; }
			set
			{
				if (this._jenis == value)
				{
					return;
				}

				this.OnPropertyChanging("Jenis");
				this._jenis = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("Jenis");
			}
		}

		/// <summary>
		/// Gets or sets the BBM column.
		/// </summary>
		public virtual System.Nullable<decimal> Bbm
		{
			get { return this._bbm; }
			set
			{
				if (this._bbm == value)
				{
					return;
				}

				this.OnPropertyChanging("Bbm");
				this._bbm = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("Bbm");
			}
		}

		/// <summary>
		/// Gets or sets the Jalur column.
		/// </summary>
		public virtual string Jalur
		{
			get { return this._jalur; }
			set
			{
				if (this._jalur == value)
				{
					return;
				}

				this.OnPropertyChanging("Jalur");
				this._jalur = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("Jalur");
			}
		}
		#endregion Properties

		#region Validation
		/// <summary>
		/// Adds the rules taken from the column definitions: required columns and text lengths.
		/// </summary>
		protected override void AddValidationRules()
		{
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdManifest", "Id Manifest"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdManifest", "Id Manifest", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Platnomer", "Platnomer", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Supir", "Supir", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Kernet", "Kernet", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Jenis", "Jenis", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Jalur", "Jalur", 50));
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
			get { return "TBManifest"; }
		}

		/// <summary>
		/// Gets the column names of the table, in column order.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get { return new string[] { "IDManifest", "Platnomer", "tgl_berangkat", "JmlPenumpang", "MaxPenumpang", "Supir", "Kernet", "Total", "Jenis", "BBM", "Jalur" }; }
		}
		#endregion Table Metadata

		#region EntityId and EntityTrackingKey
		/// <summary>
		/// Gets or sets the key object; it is created on first use from the current key value.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual TbManifestKey EntityId
		{
			get
			{
				if (this._entityId == null)
				{
					this._entityId = new TbManifestKey(this);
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
		/// built from the current key value, in the form the providers use: "TbManifest|IdManifest".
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
				return new StringBuilder("TbManifest").Append("|").Append(this.IdManifest).ToString();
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
		/// Creates a new <see cref="TbManifest"/> holding the same values and the same EntityState.
		/// </summary>
		/// <remarks>The copy belongs to no collection.</remarks>
		public virtual TbManifest Copy()
		{
			TbManifest copy = new TbManifest();

			// No events fire while the values are set. EntityState is set last, because the
			// setters would otherwise move it.
			copy.SuppressEntityEvents = true;
			copy.IdManifest = this.IdManifest;
			copy.OriginalIdManifest = this.OriginalIdManifest;
			copy.Platnomer = this.Platnomer;
			copy.TglBerangkat = this.TglBerangkat;
			copy.JmlPenumpang = this.JmlPenumpang;
			copy.MaxPenumpang = this.MaxPenumpang;
			copy.Supir = this.Supir;
			copy.Kernet = this.Kernet;
			copy.Total = this.Total;
			copy.Jenis = this.Jenis;
			copy.Bbm = this.Bbm;
			copy.Jalur = this.Jalur;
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
		public static bool ValueEquals(TbManifestBase Object1, TbManifestBase Object2)
		{
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
			if (Object1 == null || Object2 == null)
			{
				return false;
			}

			return Object1.IdManifest == Object2.IdManifest
				&& Object1.Platnomer == Object2.Platnomer
				&& Object1.TglBerangkat == Object2.TglBerangkat
				&& Object1.JmlPenumpang == Object2.JmlPenumpang
				&& Object1.MaxPenumpang == Object2.MaxPenumpang
				&& Object1.Supir == Object2.Supir
				&& Object1.Kernet == Object2.Kernet
				&& Object1.Total == Object2.Total
				&& Object1.Jenis == Object2.Jenis
				&& Object1.Bbm == Object2.Bbm
				&& Object1.Jalur == Object2.Jalur;
		}
		#endregion ValueEquals

		#region ToString
		/// <summary>
		/// Lists the type and the column values, one per line, and the broken rules if any.
		/// </summary>
		public override string ToString()
		{
			string error = this.Error;
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{12}{11}- IdManifest: {0}{11}- Platnomer: {1}{11}- TglBerangkat: {2}{11}- JmlPenumpang: {3}{11}- MaxPenumpang: {4}{11}- Supir: {5}{11}- Kernet: {6}{11}- Total: {7}{11}- Jenis: {8}{11}- Bbm: {9}{11}- Jalur: {10}{11}{13}",
				this.IdManifest,
				this.Platnomer,
				this.TglBerangkat,
				this.JmlPenumpang,
				this.MaxPenumpang,
				this.Supir,
				this.Kernet,
				this.Total,
				this.Jenis,
				this.Bbm,
				this.Jalur,
				System.Environment.NewLine,
				this.GetType(),
				string.IsNullOrEmpty(error) ? String.Empty : String.Format("- Error: {0}\n", error));
		}
		#endregion ToString
	}
}
