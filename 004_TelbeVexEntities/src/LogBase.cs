using System;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using TelbeVex.Entities.Validation;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Holds the columns of the 'Log' table, one row per login session;
	/// <see cref="Log"/> is the concrete entity.
	/// </summary>
	/// <remarks>
	/// A setter that changes a value moves an Unchanged entity to Changed, as in the generated bases;
	/// setting the same value again does nothing.
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class LogBase : EntityBase, ILog, IEntityId<LogKey>, ICloneable
	{
		#region Variable Declarations
		private int _no;
		private string _userName;
		private System.Nullable<DateTime> _tanggalLogin;
		private System.Nullable<DateTime> _tanggalLogout;

		/// <summary>
		/// The key the data layer located this entity by; null until it is set.
		/// </summary>
		private string entityTrackingKey;

		private LogKey _entityId;
		#endregion Variable Declarations

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="LogBase"/> class.
		/// </summary>
		public LogBase() : base()
		{
		}
		#endregion Constructors

		#region Properties
		/// <summary>
		/// Gets or sets the No column (primary key).
		/// </summary>
		public virtual int No
		{
			get { return this._no; }
			set
			{
				if (this._no == value)
				{
					return;
				}

				this.OnPropertyChanging("No");
				this._no = value;
				// Keeps the key object in step. Its setter writes back to this property,
				// which returns early because the value is already stored.
				this.EntityId.No = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("No");
			}
		}

		/// <summary>
		/// Gets or sets the User Name column.
		/// </summary>
		public virtual string UserName
		{
			get { return this._userName; }
			set
			{
				if (this._userName == value)
				{
					return;
				}

				this.OnPropertyChanging("UserName");
				this._userName = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("UserName");
			}
		}

		/// <summary>
		/// Gets or sets the Tanggal Login column.
		/// </summary>
		public virtual System.Nullable<DateTime> TanggalLogin
		{
			get { return this._tanggalLogin; }
			set
			{
				if (this._tanggalLogin == value)
				{
					return;
				}

				this.OnPropertyChanging("TanggalLogin");
				this._tanggalLogin = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("TanggalLogin");
			}
		}

		/// <summary>
		/// Gets or sets the Tanggal Logout column.
		/// </summary>
		public virtual System.Nullable<DateTime> TanggalLogout
		{
			get { return this._tanggalLogout; }
			set
			{
				if (this._tanggalLogout == value)
				{
					return;
				}

				this.OnPropertyChanging("TanggalLogout");
				this._tanggalLogout = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("TanggalLogout");
			}
		}
		#endregion Properties

		#region Validation
		/// <summary>
		/// Adds the rules taken from the column definitions: required columns and text lengths.
		/// </summary>
		protected override void AddValidationRules()
		{
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("UserName", "User Name", 20));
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
			get { return "Log"; }
		}

		/// <summary>
		/// Gets the column names of the table, in column order.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get { return new string[] { "No", "User Name", "Tanggal Login", "Tanggal Logout" }; }
		}
		#endregion Table Metadata

		#region EntityId and EntityTrackingKey
		/// <summary>
		/// Gets or sets the key object; it is created on first use from the current key value.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual LogKey EntityId
		{
			get
			{
				if (this._entityId == null)
				{
					this._entityId = new LogKey(this);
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
		/// built from the current key value, in the form the providers use: "Log|No".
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
				return new StringBuilder("Log").Append("|").Append(this.No).ToString();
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
		/// Creates a new <see cref="Log"/> holding the same values and the same EntityState.
		/// </summary>
		/// <remarks>The copy belongs to no collection.</remarks>
		public virtual Log Copy()
		{
			Log copy = new Log();

			// No events fire while the values are set. EntityState is set last, because the
			// setters would otherwise move it.
			copy.SuppressEntityEvents = true;
			copy.No = this.No;
			copy.UserName = this.UserName;
			copy.TanggalLogin = this.TanggalLogin;
			copy.TanggalLogout = this.TanggalLogout;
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
		public static bool ValueEquals(LogBase Object1, LogBase Object2)
		{
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
			if (Object1 == null || Object2 == null)
			{
				return false;
			}

			return Object1.No == Object2.No
				&& Object1.UserName == Object2.UserName
				&& Object1.TanggalLogin == Object2.TanggalLogin
				&& Object1.TanggalLogout == Object2.TanggalLogout;
		}
		#endregion ValueEquals

		#region ToString
		/// <summary>
		/// Lists the type and the column values, one per line, and the broken rules if any.
		/// </summary>
		public override string ToString()
		{
			string error = this.Error;
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{5}{4}- No: {0}{4}- UserName: {1}{4}- TanggalLogin: {2}{4}- TanggalLogout: {3}{4}{6}",
				this.No,
				this.UserName,
				this.TanggalLogin,
				this.TanggalLogout,
				System.Environment.NewLine,
				this.GetType(),
				string.IsNullOrEmpty(error) ? String.Empty : String.Format("- Error: {0}\n", error));
		}
		#endregion ToString
	}
}
