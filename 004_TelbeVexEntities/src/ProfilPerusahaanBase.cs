using System;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using TelbeVex.Entities.Validation;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Holds the columns of the 'ProfilPerusahaan' table, the company profile;
	/// <see cref="ProfilPerusahaan"/> is the concrete entity.
	/// </summary>
	/// <remarks>
	/// A setter that changes a value moves an Unchanged entity to Changed, as in the generated bases;
	/// setting the same value again does nothing.
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class ProfilPerusahaanBase : EntityBase, IProfilPerusahaan, IEntityId<ProfilPerusahaanKey>, ICloneable
	{
		#region Variable Declarations
		private string _namaPerusahaan;
		private string _originalNamaPerusahaan;
		private string _alamatPerusahaan;
		private string _noTelpon;
		private string _noFax;
		private string _email;
		private string _website;
		private byte[] _logo;

		/// <summary>
		/// The key the data layer located this entity by; null until it is set.
		/// </summary>
		private string entityTrackingKey;

		private ProfilPerusahaanKey _entityId;
		#endregion Variable Declarations

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ProfilPerusahaanBase"/> class.
		/// </summary>
		public ProfilPerusahaanBase() : base()
		{
		}
		#endregion Constructors

		#region Properties
		/// <summary>
		/// Gets or sets the Nama Perusahaan column (primary key).
		/// </summary>
		public virtual string NamaPerusahaan
		{
			get { return this._namaPerusahaan; }
			set
			{
				if (this._namaPerusahaan == value)
				{
					return;
				}

				this.OnPropertyChanging("NamaPerusahaan");
				this._namaPerusahaan = value;
				// Keeps the key object in step. Its setter writes back to this property,
				// which returns early because the value is already stored.
				this.EntityId.NamaPerusahaan = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("NamaPerusahaan");
			}
		}

		/// <summary>
		/// Gets or sets the NamaPerusahaan value the row had when it was read or last saved;
		/// Update and Delete find the row by it.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalNamaPerusahaan
		{
			get { return this._originalNamaPerusahaan; }
			set { this._originalNamaPerusahaan = value; }
		}

		/// <summary>
		/// Gets or sets the Alamat Perusahaan column.
		/// </summary>
		public virtual string AlamatPerusahaan
		{
			get { return this._alamatPerusahaan; }
			set
			{
				if (this._alamatPerusahaan == value)
				{
					return;
				}

				this.OnPropertyChanging("AlamatPerusahaan");
				this._alamatPerusahaan = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("AlamatPerusahaan");
			}
		}

		/// <summary>
		/// Gets or sets the No Telpon column.
		/// </summary>
		public virtual string NoTelpon
		{
			get { return this._noTelpon; }
			set
			{
				if (this._noTelpon == value)
				{
					return;
				}

				this.OnPropertyChanging("NoTelpon");
				this._noTelpon = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("NoTelpon");
			}
		}

		/// <summary>
		/// Gets or sets the No Fax column.
		/// </summary>
		public virtual string NoFax
		{
			get { return this._noFax; }
			set
			{
				if (this._noFax == value)
				{
					return;
				}

				this.OnPropertyChanging("NoFax");
				this._noFax = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("NoFax");
			}
		}

		/// <summary>
		/// Gets or sets the Email column.
		/// </summary>
		public virtual string Email
		{
			get { return this._email; }
			set
			{
				if (this._email == value)
				{
					return;
				}

				this.OnPropertyChanging("Email");
				this._email = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("Email");
			}
		}

		/// <summary>
		/// Gets or sets the Website column.
		/// </summary>
		public virtual string Website
		{
			get { return this._website; }
			set
			{
				if (this._website == value)
				{
					return;
				}

				this.OnPropertyChanging("Website");
				this._website = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("Website");
			}
		}

		/// <summary>
		/// Gets or sets the Logo column.
		/// </summary>
		public virtual byte[] Logo
		{
			get { return this._logo; }
			set
			{
				if (this._logo == value)
				{
					return;
				}

				this.OnPropertyChanging("Logo");
				this._logo = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("Logo");
			}
		}
		#endregion Properties

		#region Validation
		/// <summary>
		/// Adds the rules taken from the column definitions: required columns and text lengths.
		/// </summary>
		protected override void AddValidationRules()
		{
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NamaPerusahaan", "Nama Perusahaan"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NamaPerusahaan", "Nama Perusahaan", 25));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("AlamatPerusahaan", "Alamat Perusahaan", 30));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoTelpon", "No Telpon", 15));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoFax", "No Fax", 15));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Email", "Email", 25));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Website", "Website", 30));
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
			get { return "ProfilPerusahaan"; }
		}

		/// <summary>
		/// Gets the column names of the table, in column order.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get { return new string[] { "Nama Perusahaan", "Alamat Perusahaan", "No Telpon", "No Fax", "Email", "Website", "Logo" }; }
		}
		#endregion Table Metadata

		#region EntityId and EntityTrackingKey
		/// <summary>
		/// Gets or sets the key object; it is created on first use from the current key value.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual ProfilPerusahaanKey EntityId
		{
			get
			{
				if (this._entityId == null)
				{
					this._entityId = new ProfilPerusahaanKey(this);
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
		/// built from the current key value, in the form the providers use: "ProfilPerusahaan|NamaPerusahaan".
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
				return new StringBuilder("ProfilPerusahaan").Append("|").Append(this.NamaPerusahaan).ToString();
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
		/// Creates a new <see cref="ProfilPerusahaan"/> holding the same values and the same EntityState.
		/// </summary>
		/// <remarks>The copy belongs to no collection.</remarks>
		public virtual ProfilPerusahaan Copy()
		{
			ProfilPerusahaan copy = new ProfilPerusahaan();

			// No events fire while the values are set. EntityState is set last, because the
			// setters would otherwise move it.
			copy.SuppressEntityEvents = true;
			copy.NamaPerusahaan = this.NamaPerusahaan;
			copy.OriginalNamaPerusahaan = this.OriginalNamaPerusahaan;
			copy.AlamatPerusahaan = this.AlamatPerusahaan;
			copy.NoTelpon = this.NoTelpon;
			copy.NoFax = this.NoFax;
			copy.Email = this.Email;
			copy.Website = this.Website;
			copy.Logo = this.Logo == null ? null : (byte[])this.Logo.Clone();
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
		public static bool ValueEquals(ProfilPerusahaanBase Object1, ProfilPerusahaanBase Object2)
		{
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
			if (Object1 == null || Object2 == null)
			{
				return false;
			}

			return Object1.NamaPerusahaan == Object2.NamaPerusahaan
				&& Object1.AlamatPerusahaan == Object2.AlamatPerusahaan
				&& Object1.NoTelpon == Object2.NoTelpon
				&& Object1.NoFax == Object2.NoFax
				&& Object1.Email == Object2.Email
				&& Object1.Website == Object2.Website
				&& BytesEqual(Object1.Logo, Object2.Logo);
		}

		/// <summary>
		/// Compares two byte arrays by content.
		/// </summary>
		private static bool BytesEqual(byte[] a, byte[] b)
		{
			if (a == null || b == null)
			{
				return a == b;
			}
			if (a.Length != b.Length)
			{
				return false;
			}
			for (int i = 0; i < a.Length; i++)
			{
				if (a[i] != b[i])
				{
					return false;
				}
			}
			return true;
		}
		#endregion ValueEquals

		#region ToString
		/// <summary>
		/// Lists the type and the column values, one per line, and the broken rules if any.
		/// </summary>
		public override string ToString()
		{
			string error = this.Error;
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{8}{7}- NamaPerusahaan: {0}{7}- AlamatPerusahaan: {1}{7}- NoTelpon: {2}{7}- NoFax: {3}{7}- Email: {4}{7}- Website: {5}{7}- Logo: {6}{7}{9}",
				this.NamaPerusahaan,
				this.AlamatPerusahaan,
				this.NoTelpon,
				this.NoFax,
				this.Email,
				this.Website,
				this.Logo == null ? String.Empty : this.Logo.Length + " bytes",
				System.Environment.NewLine,
				this.GetType(),
				string.IsNullOrEmpty(error) ? String.Empty : String.Format("- Error: {0}\n", error));
		}
		#endregion ToString
	}
}
