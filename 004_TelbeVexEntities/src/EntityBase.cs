using System;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using TelbeVex.Entities.Validation;

namespace TelbeVex.Entities
{
	/// <summary>
	/// Base of every entity: state, change notification, tracking flags and validation.
	/// The generated bases override the virtual members and keep their state in their own data;
	/// the defaults here serve the shorter bases.
	/// </summary>
	[Serializable]
	public abstract class EntityBase : IEntity, INotifyPropertyChanged, INotifyPropertyChanging
	{
		#region Variable Declarations
		private EntityState entityState = EntityState.Added;
		private string entityTrackingKey;
		[NonSerialized]
		private object parentCollection;
		private bool suppressEntityEvents;
		private bool isEntityTracked;
		[NonSerialized]
		private ValidationRules validationRules;

		/// <summary>
		/// True until IEditableObject.EndEdit: the entity was added through data binding and a
		/// CancelEdit takes it out of its list again.
		/// </summary>
		[XmlIgnore]
		public bool bindingIsNew = true;
		#endregion

		#region Table Metadata
		/// <summary>Name of the table in the data source.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual string TableName
		{
			get { return this.GetType().Name; }
		}

		/// <summary>Columns of the table.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual string[] TableColumns
		{
			get { return new string[0]; }
		}
		#endregion

		#region State
		/// <summary>The list holding this entity, if any.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value; }
		}

		/// <summary>Key under which EntityManager tracks this entity.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual string EntityTrackingKey
		{
			get { return this.entityTrackingKey; }
			set { this.entityTrackingKey = value; }
		}

		/// <summary>Pending persistence action; a new entity starts Added.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual EntityState EntityState
		{
			get { return this.entityState; }
			set { this.entityState = value; }
		}

		/// <summary>True unless the entity is Unchanged.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public bool IsDirty
		{
			get { return this.EntityState != EntityState.Unchanged; }
		}

		/// <summary>True when the entity is marked Deleted.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public bool IsDeleted
		{
			get { return this.EntityState == EntityState.Deleted; }
		}

		/// <summary>True when the entity is new (Added).</summary>
		[XmlIgnore]
		[Browsable(false)]
		public bool IsNew
		{
			get { return this.EntityState == EntityState.Added; }
		}

		/// <summary>
		/// Marks a stored entity Deleted; an Added one was never stored and is left as it is.
		/// </summary>
		public void MarkToDelete()
		{
			if (this.EntityState != EntityState.Added)
			{
				this.EntityState = EntityState.Deleted;
			}
		}

		/// <summary>Whether the value of a column changed since AcceptChanges.</summary>
		public virtual bool IsPropertyChanged(string columnName)
		{
			return false;
		}

		/// <summary>Drops pending changes.</summary>
		public virtual void CancelChanges()
		{
		}

		/// <summary>Makes the current values the accepted ones: the entity becomes Unchanged.</summary>
		public virtual void AcceptChanges()
		{
			this.EntityState = EntityState.Unchanged;
		}

		/// <summary>While true, the entity raises no change events.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public bool SuppressEntityEvents
		{
			get { return this.suppressEntityEvents; }
			set { this.suppressEntityEvents = value; }
		}

		/// <summary>True while EntityManager tracks this entity.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public bool IsEntityTracked
		{
			get { return this.isEntityTracked; }
			set { this.isEntityTracked = value; }
		}
		#endregion

		#region Property Change Events
		/// <summary>Raised before a property value changes.</summary>
		[field: NonSerialized]
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>Raised after a property value changed.</summary>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>Raises PropertyChanging unless events are suppressed.</summary>
		protected void OnPropertyChanging(string propertyName)
		{
			PropertyChangingEventHandler handler = this.PropertyChanging;
			if (!this.suppressEntityEvents && handler != null)
			{
				handler(this, new PropertyChangingEventArgs(propertyName));
			}
		}

		/// <summary>Raises PropertyChanged unless events are suppressed.</summary>
		protected void OnPropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if (!this.suppressEntityEvents && handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

		#region Validation
		/// <summary>The rules of this entity, added by AddValidationRules on first use.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public ValidationRules ValidationRules
		{
			get
			{
				if (this.validationRules == null)
				{
					this.validationRules = new ValidationRules(this);
					this.AddValidationRules();
				}
				return this.validationRules;
			}
		}

		/// <summary>Adds the entity's rules to <see cref="ValidationRules"/>.</summary>
		protected virtual void AddValidationRules()
		{
		}

		/// <summary>Runs the rules; true when none is broken.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual bool IsValid
		{
			get { return this.ValidationRules.Validate(); }
		}

		/// <summary>The broken rules' descriptions, one a line; empty when valid.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public virtual string Error
		{
			get
			{
				if (this.ValidationRules.Validate())
				{
					return string.Empty;
				}
				StringBuilder text = new StringBuilder();
				foreach (BrokenRule rule in this.ValidationRules.BrokenRulesList)
				{
					if (text.Length > 0)
					{
						text.Append(Environment.NewLine);
					}
					text.Append(rule.Description);
				}
				return text.ToString();
			}
		}
		#endregion

		/// <summary>Entities are not ordered.</summary>
		public virtual int CompareTo(object obj)
		{
			throw new NotSupportedException("Comparison is not supported.");
		}
	}
}
