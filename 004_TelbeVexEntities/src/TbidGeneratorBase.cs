using System;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using TelbeVex.Entities.Validation;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Holds the columns of the 'TBidGenerator' table, the next number for each numbered table;
	/// <see cref="TbidGenerator"/> is the concrete entity.
	/// </summary>
	/// <remarks>
	/// A setter that changes a value moves an Unchanged entity to Changed, as in the generated bases;
	/// setting the same value again does nothing.
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class TbidGeneratorBase : EntityBase, ITbidGenerator, IEntityId<TbidGeneratorKey>, ICloneable
	{
		#region Variable Declarations
		private int _nextNo;
		private int _originalNextNo;
		private string _tableNama;
		private string _originalTableNama;

		/// <summary>
		/// The key the data layer located this entity by; null until it is set.
		/// </summary>
		private string entityTrackingKey;

		private TbidGeneratorKey _entityId;
		#endregion Variable Declarations

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbidGeneratorBase"/> class.
		/// </summary>
		public TbidGeneratorBase() : base()
		{
		}
		#endregion Constructors

		#region Properties
		/// <summary>
		/// Gets or sets the NextNo column (primary key).
		/// </summary>
		public virtual int NextNo
		{
			get { return this._nextNo; }
			set
			{
				if (this._nextNo == value)
				{
					return;
				}

				this.OnPropertyChanging("NextNo");
				this._nextNo = value;
				// Keeps the key object in step. Its setter writes back to this property,
				// which returns early because the value is already stored.
				this.EntityId.NextNo = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("NextNo");
			}
		}

		/// <summary>
		/// Gets or sets the NextNo value the row had when it was read or last saved;
		/// Update and Delete find the row by it.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalNextNo
		{
			get { return this._originalNextNo; }
			set { this._originalNextNo = value; }
		}

		/// <summary>
		/// Gets or sets the Table Nama column (primary key).
		/// </summary>
		public virtual string TableNama
		{
			get { return this._tableNama; }
			set
			{
				if (this._tableNama == value)
				{
					return;
				}

				this.OnPropertyChanging("TableNama");
				this._tableNama = value;
				// Keeps the key object in step. Its setter writes back to this property,
				// which returns early because the value is already stored.
				this.EntityId.TableNama = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnPropertyChanged("TableNama");
			}
		}

		/// <summary>
		/// Gets or sets the TableNama value the row had when it was read or last saved;
		/// Update and Delete find the row by it.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalTableNama
		{
			get { return this._originalTableNama; }
			set { this._originalTableNama = value; }
		}
		#endregion Properties

		#region Validation
		/// <summary>
		/// Adds the rules taken from the column definitions: required columns and text lengths.
		/// </summary>
		protected override void AddValidationRules()
		{
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("TableNama", "Table Nama"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TableNama", "Table Nama", 30));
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
			get { return "TBidGenerator"; }
		}

		/// <summary>
		/// Gets the column names of the table, in column order.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get { return new string[] { "NextNo", "Table Nama" }; }
		}
		#endregion Table Metadata

		#region EntityId and EntityTrackingKey
		/// <summary>
		/// Gets or sets the key object; it is created on first use from the current key values.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual TbidGeneratorKey EntityId
		{
			get
			{
				if (this._entityId == null)
				{
					this._entityId = new TbidGeneratorKey(this);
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
		/// built from the current key values, in the form the providers use: "TbidGenerator|NextNo|TableNama".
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
				return new StringBuilder("TbidGenerator").Append("|").Append(this.NextNo).Append("|").Append(this.TableNama).ToString();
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
		/// Creates a new <see cref="TbidGenerator"/> holding the same values and the same EntityState.
		/// </summary>
		/// <remarks>The copy belongs to no collection.</remarks>
		public virtual TbidGenerator Copy()
		{
			TbidGenerator copy = new TbidGenerator();

			// No events fire while the values are set. EntityState is set last, because the
			// setters would otherwise move it.
			copy.SuppressEntityEvents = true;
			copy.NextNo = this.NextNo;
			copy.OriginalNextNo = this.OriginalNextNo;
			copy.TableNama = this.TableNama;
			copy.OriginalTableNama = this.OriginalTableNama;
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
		public static bool ValueEquals(TbidGeneratorBase Object1, TbidGeneratorBase Object2)
		{
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
			if (Object1 == null || Object2 == null)
			{
				return false;
			}

			return Object1.NextNo == Object2.NextNo
				&& Object1.TableNama == Object2.TableNama;
		}
		#endregion ValueEquals

		#region ToString
		/// <summary>
		/// Lists the type and the column values, one per line, and the broken rules if any.
		/// </summary>
		public override string ToString()
		{
			string error = this.Error;
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{3}{2}- NextNo: {0}{2}- TableNama: {1}{2}{4}",
				this.NextNo,
				this.TableNama,
				System.Environment.NewLine,
				this.GetType(),
				string.IsNullOrEmpty(error) ? String.Empty : String.Format("- Error: {0}\n", error));
		}
		#endregion ToString
	}
}
