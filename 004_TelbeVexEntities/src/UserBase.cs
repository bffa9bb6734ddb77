using System;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using TelbeVex.Entities.Validation;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Holds the columns of the 'User' table, one row per user login;
	/// <see cref="User"/> is the concrete entity.
	/// </summary>
	/// <remarks>
	/// A setter that changes a value moves an Unchanged entity to Changed, as in the generated bases;
	/// setting the same value again does nothing.
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class UserBase : EntityBase, IUser, IEntityId<UserKey>, ICloneable
	{
		#region Variable Declarations
		private string _username;
		private string _originalUsername;
		private string _adminType;
		private string _password;
		private string _namaLengkap;
		private string _alamatUser;
		private string _noTelpon;
		private string _noHp;
		private string _email;
		private byte[] _photo;
		private string _agen;
		private string _namaAgen;

		/// <summary>
		/// The key the data layer located this entity by; null until it is set.
		/// </summary>
		private string entityTrackingKey;

		private UserKey _entityId;
		#endregion Variable Declarations

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="UserBase"/> class.
		/// </summary>
		public UserBase() : base()
		{
		}
		#endregion Constructors

		#region Properties
		/// <summary>
		/// Gets or sets the Username column (primary key).
		/// </summary>
		public virtual string Username
		{
			get { return this._username; }
			set
			{
				if (this._username == value)
				{
					return;
				}

				this.OnPropertyChanging("Username");
				this._username = value;
				// Keeps the key object in step. Its setter writes back to this property,
				// which returns early because the value is already stored.
				this.EntityId.Username = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("Username");
			}
		}

		/// <summary>
		/// Gets or sets the Username value the row had when it was read or last saved;
		/// Update and Delete find the row by it.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalUsername
		{
			get { return this._originalUsername; }
			set { this._originalUsername = value; }
		}

		/// <summary>
		/// Gets or sets the Admin Type column.
		/// </summary>
		public virtual string AdminType
		{
			get { return this._adminType; }
			set
			{
				if (this._adminType == value)
				{
					return;
				}

				this.OnPropertyChanging("AdminType");
				this._adminType = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("AdminType");
			}
		}

		/// <summary>
		/// Gets or sets the Password column.
		/// </summary>
		public virtual string Password
		{
			get { return this._password; }
			set
			{
				if (this._password == value)
				{
					return;
				}

				this.OnPropertyChanging("Password");
				this._password = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("Password");
			}
		}

		/// <summary>
		/// Gets or sets the Nama Lengkap column.
		/// </summary>
		public virtual string NamaLengkap
		{
			get { return this._namaLengkap; }
			set
			{
				if (this._namaLengkap == value)
				{
					return;
				}

				this.OnPropertyChanging("NamaLengkap");
				this._namaLengkap = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("NamaLengkap");
			}
		}

		/// <summary>
		/// Gets or sets the Alamat User column.
		/// </summary>
		public virtual string AlamatUser
		{
			get { return this._alamatUser; }
			set
			{
				if (this._alamatUser == value)
				{
					return;
				}

				this.OnPropertyChanging("AlamatUser");
				this._alamatUser = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("AlamatUser");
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
		/// Gets or sets the No HP column.
		/// </summary>
		public virtual string NoHp
		{
			get { return this._noHp; }
			set
			{
				if (this._noHp == value)
				{
					return;
				}

				this.OnPropertyChanging("NoHp");
				this._noHp = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("NoHp");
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
		/// Gets or sets the Photo column.
		/// </summary>
		public virtual byte[] Photo
		{
			get { return this._photo; }
			set
			{
				if (this._photo == value)
				{
					return;
				}

				this.OnPropertyChanging("Photo");
				this._photo = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("Photo");
			}
		}

		/// <summary>
		/// Gets or sets the Agen column.
		/// </summary>
		public virtual string Agen
		{
			get { return this._agen; }
			set
			{
				if (this._agen == value)
				{
					return;
				}

				this.OnPropertyChanging("Agen");
				this._agen = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("Agen");
			}
		}

		/// <summary>
		/// Gets or sets the Nama Agen column.
		/// </summary>
		public virtual string NamaAgen
		{
			get { return this._namaAgen; }
			set
			{
				if (this._namaAgen == value)
				{
					return;
				}

				this.OnPropertyChanging("NamaAgen");
				this._namaAgen = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("NamaAgen");
			}
		}
		#endregion Properties

		#region Validation
		/// <summary>
		/// Adds the rules taken from the column definitions: required columns and text lengths.
		/// </summary>
		protected override void AddValidationRules()
		{
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Username", "Username"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Username", "Username", 25));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("AdminType", "Admin Type", 10));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Password", "Password", 25));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NamaLengkap", "Nama Lengkap", 25));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("AlamatUser", "Alamat User", 30));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoTelpon", "No Telpon", 15));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoHp", "No Hp", 15));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Email", "Email", 25));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Agen", "Agen", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NamaAgen", "Nama Agen", 50));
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
			get { return "User"; }
		}

		/// <summary>
		/// Gets the column names of the table, in column order.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get { return new string[] { "Username", "Admin Type", "Password", "Nama Lengkap", "Alamat User", "No Telpon", "No HP", "Email", "Photo", "Agen", "Nama Agen" }; }
		}
		#endregion Table Metadata

		#region EntityId and EntityTrackingKey
		/// <summary>
		/// Gets or sets the key object; it is created on first use from the current key value.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual UserKey EntityId
		{
			get
			{
				if (this._entityId == null)
				{
					this._entityId = new UserKey(this);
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
		/// built from the current key value, in the form the providers use: "User|Username".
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
				return new StringBuilder("User").Append("|").Append(this.Username).ToString();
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
		/// Creates a new <see cref="User"/> holding the same values and the same EntityState.
		/// </summary>
		/// <remarks>The copy belongs to no collection.</remarks>
		public virtual User Copy()
		{
			User copy = new User();

			// No events fire while the values are set. EntityState is set last, because the
			// setters would otherwise move it.
			copy.SuppressEntityEvents = true;
			copy.Username = this.Username;
			copy.OriginalUsername = this.OriginalUsername;
			copy.AdminType = this.AdminType;
			copy.Password = this.Password;
			copy.NamaLengkap = this.NamaLengkap;
			copy.AlamatUser = this.AlamatUser;
			copy.NoTelpon = this.NoTelpon;
			copy.NoHp = this.NoHp;
			copy.Email = this.Email;
			copy.Photo = this.Photo == null ? null : (byte[])this.Photo.Clone();
			copy.Agen = this.Agen;
			copy.NamaAgen = this.NamaAgen;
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
		public static bool ValueEquals(UserBase Object1, UserBase Object2)
		{
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
			if (Object1 == null || Object2 == null)
			{
				return false;
			}

			return Object1.Username == Object2.Username
				&& Object1.AdminType == Object2.AdminType
				&& Object1.Password == Object2.Password
				&& Object1.NamaLengkap == Object2.NamaLengkap
				&& Object1.AlamatUser == Object2.AlamatUser
				&& Object1.NoTelpon == Object2.NoTelpon
				&& Object1.NoHp == Object2.NoHp
				&& Object1.Email == Object2.Email
				&& BytesEqual(Object1.Photo, Object2.Photo)
				&& Object1.Agen == Object2.Agen
				&& Object1.NamaAgen == Object2.NamaAgen;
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
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{12}{11}- Username: {0}{11}- AdminType: {1}{11}- Password: {2}{11}- NamaLengkap: {3}{11}- AlamatUser: {4}{11}- NoTelpon: {5}{11}- NoHp: {6}{11}- Email: {7}{11}- Photo: {8}{11}- Agen: {9}{11}- NamaAgen: {10}{11}{13}",
				this.Username,
				this.AdminType,
				this.Password,
				this.NamaLengkap,
				this.AlamatUser,
				this.NoTelpon,
				this.NoHp,
				this.Email,
				this.Photo == null ? String.Empty : this.Photo.Length + " bytes",
				this.Agen,
				this.NamaAgen,
				System.Environment.NewLine,
				this.GetType(),
				string.IsNullOrEmpty(error) ? String.Empty : String.Format("- Error: {0}\n", error));
		}
		#endregion ToString
	}
}
