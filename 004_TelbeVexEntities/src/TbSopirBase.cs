#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Threading;
using System.Xml.Serialization;

using TelbeVex.Entities;
using TelbeVex.Entities.Validation;
using System.Runtime.CompilerServices;

#endregion

namespace TelbeVex.Entities
{		
	#region TbSopirBase Class
	/// <summary>
	/// Encapsulates the 'TBSopir' table
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	[DataObject()]		
	public abstract class TbSopirBase : EntityBase, ITbSopir, IEntityId<TbSopirKey>, ICloneable, ICloneableEx, IEditableObject, IComponent
	{
		#region Delegates and Events
		// Delegate declarations
		
		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// Occurs when a the value for the  property is changing.
		/// </summary>
		/// <remarks>
		/// This event is raised *BEFORE* actually changing the value of the property
		/// </remarks>
		/// <seealso cref="TbSopirEventArgs"/>
		/// <seealso cref="TbSopirEventHandler"/>
		[field:NonSerialized()]
		public event TbSopirEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs after the value for the  property changed.
		/// </summary>
		/// <remarks>
		/// This event is raised *AFTER* the value of the property is already changed
		/// </remarks>
		/// <seealso cref="TbSopirEventArgs"/>
		/// <seealso cref="TbSopirEventHandler"/>
		[field:NonSerialized()]
		public event TbSopirEventHandler ColumnChanged;		
		
		// TbSopirEntityData data members wrapped in a class for easy cloning
		
		private TbSopirEntityData entityData;
		
		/// <summary>
		/// Snapshot of the values as of the last AcceptChanges; null until AcceptChanges has run.
		/// </summary>
		private TbSopirEntityData _originalData;
		/// <summary>
		/// Copy taken by BeginEdit so CancelEdit can restore it; null whenever no edit is pending.
		/// </summary>
		private TbSopirEntityData backupData;

		// Used to keep track of this object in EntityManager
		private string entityTrackingKey;
		
		// Reference to typed collection
		[NonSerialized]
		private TList<TbSopir> parentCollection;		
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbSopirBase"/> class.
		/// </summary>
		public TbSopirBase()
		{
			// A fresh data holder starts in the Added state, so a new entity counts as Added until
			// something sets it otherwise.
			entityData = new TbSopirEntityData();
			backupData = null;
		}

		/// <summary>
		/// A simple constructor to initialize the class with the *MINIMUM* requirements.
		/// </summary>
		/// <param name="_idSopir"></param>
		/// <param name="_nama"></param>
		/// <param name="_alamat"></param>
		/// <param name="_tptLahir"></param>
		/// <param name="_tglLahir"></param>
		/// <param name="_noHp"></param>
		/// <param name="_foto"></param>
		public TbSopirBase(string _idSopir, string _nama, string _alamat, string _tptLahir, System.DateTime? _tglLahir, string _noHp, byte[] _foto)
		{
			entityData = new TbSopirEntityData();
			backupData = null;

			// Assigning through the properties rather than the fields raises the change events and
			// keeps EntityId in step with IdSopir.
			this.IdSopir = _idSopir;
			this.Nama = _nama;
			this.Alamat = _alamat;
			this.TptLahir = _tptLahir;
			this.TglLahir = _tglLahir;
			this.NoHp = _noHp;
			this.Foto = _foto;
		}

		/// <summary>
		/// Factory method for creating a new instance of the TbSopir class.
		/// </summary>
		/// <param name="_idSopir"></param>
		/// <param name="_nama"></param>
		/// <param name="_alamat"></param>
		/// <param name="_tptLahir"></param>
		/// <param name="_tglLahir"></param>
		/// <param name="_noHp"></param>
		/// <param name="_foto"></param>
		public static TbSopir CreateTbSopir(string _idSopir, string _nama, string _alamat, string _tptLahir, System.DateTime? _tglLahir, string _noHp, byte[] _foto)
		{
			// Built on the concrete TbSopir type because the base class is abstract; each
			// assignment goes through the property setters.
			TbSopir newTbSopir = new TbSopir();
			newTbSopir.IdSopir = _idSopir;
			newTbSopir.Nama = _nama;
			newTbSopir.Alamat = _alamat;
			newTbSopir.TptLahir = _tptLahir;
			newTbSopir.TglLahir = _tglLahir;
			newTbSopir.NoHp = _noHp;
			newTbSopir.Foto = _foto;
			return newTbSopir;
		}
		#endregion
		
		#region Public Properties		
		
		/// <summary>
		///		Property for the column <c>IdSopir</c>.
		/// </summary>
		/// <value>This type is <see cref="System.String" />.</value>
		/// <remarks>
		///		The current value for this column can also be accessed (in a strongly type manner) using the 
		///		<see cref="EntityBase.EntityData" /> as, for example, 
		///		<code>(string)EntityData["PropertyName"]</code> instead of
		///		<code>EntityData.PropertyName</code>. <br/>
		///		This allows the calling language (such as Visual Basic) to refer to the field 
		///		by a different name that may contain reserved characters more suitable for those languages.
		///	</remarks>
		/// <seealso cref="EntityData"/>
		/// <seealso cref="EntityBase.EntityData" />
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(true, false, false, 50)]
		public virtual string IdSopir
		{	
			get
			{
			    return entityData.IdSopir;
			}
			
			set
			{
				// An equal value returns early, so no events fire and the state stays Unchanged.
				if (entityData.IdSopir == value)
					return;
					
				// The changing events fire before the field is written, so handlers still see the
				// old value.
				OnPropertyChanging("IdSopir");
				OnColumnChanging(TbSopirColumn.IdSopir, entityData.IdSopir);
				entityData.IdSopir = value;
				// The key object is kept in step with the ID so tracking and caching keep finding
				// this entity.
				EntityId.IdSopir = value;
				// Only Unchanged moves to Changed; Added or Deleted entities keep their state.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbSopirColumn.IdSopir, entityData.IdSopir);
				OnPropertyChanged("IdSopir");
			}
		}
		
		/// <summary>
		///		Keeps track of the original/previous value for the column <c>IdSopir</c>.
		///  </summary>
		/// <value>This type is <see cref="System.String" />.</value>
		[Browsable(false)]
		public virtual string OriginalIdSopir
		{	
			get
			{
			    // Not touched by the IdSopir setter; it only changes when assigned directly or
			    // copied.
			    return entityData.OriginalIdSopir;
			}
			
			set
			{
			    entityData.OriginalIdSopir = value;
			}
		}
		
		/// <summary>
		///		Property for the column <c>Nama</c>.
		/// </summary>
		/// <value>This type is <see cref="System.String" />.</value>
		/// <remarks>
		///		The current value for this column can also be accessed (in a strongly type manner) using the 
		///		<see cref="EntityBase.EntityData" /> as, for example, 
		///		<code>(string)EntityData["PropertyName"]</code> instead of
		///		<code>EntityData.PropertyName</code>. <br/>
		///		This allows the calling language (such as Visual Basic) to refer to the field 
		///		by a different name that may contain reserved characters more suitable for those languages.
		///	</remarks>
		/// <seealso cref="EntityData"/>
		/// <seealso cref="EntityBase.EntityData" />
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		[DataObjectField(false, false, true, 50)]
		public virtual string Nama
		{	
			get
			{
			    return entityData.Nama;
			}
			
			set
			{
				if (entityData.Nama == value)
					return;
					
				OnPropertyChanging("Nama");
				OnColumnChanging(TbSopirColumn.Nama, entityData.Nama);
				entityData.Nama = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbSopirColumn.Nama, entityData.Nama);
				OnPropertyChanged("Nama");
			}
		}
		
		/// <summary>
		///		Property for the column <c>Alamat</c>.
		/// </summary>
		/// <value>This type is <see cref="System.String" />.</value>
		/// <remarks>
		///		The current value for this column can also be accessed (in a strongly type manner) using the 
		///		<see cref="EntityBase.EntityData" /> as, for example, 
		///		<code>(string)EntityData["PropertyName"]</code> instead of
		///		<code>EntityData.PropertyName</code>. <br/>
		///		This allows the calling language (such as Visual Basic) to refer to the field 
		///		by a different name that may contain reserved characters more suitable for those languages.
		///	</remarks>
		/// <seealso cref="EntityData"/>
		/// <seealso cref="EntityBase.EntityData" />
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		[DataObjectField(false, false, true, 50)]
		public virtual string Alamat
		{	
			get
			{
			    return entityData.Alamat;
			}
			
			set
			{
				if (entityData.Alamat == value)
					return;
					
				OnPropertyChanging("Alamat");
				OnColumnChanging(TbSopirColumn.Alamat, entityData.Alamat);
				entityData.Alamat = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbSopirColumn.Alamat, entityData.Alamat);
				OnPropertyChanged("Alamat");
			}
		}
		
		/// <summary>
		///		Property for the column <c>TptLahir</c>.
		/// </summary>
		/// <value>This type is <see cref="System.String" />.</value>
		/// <remarks>
		///		The current value for this column can also be accessed (in a strongly type manner) using the 
		///		<see cref="EntityBase.EntityData" /> as, for example, 
		///		<code>(string)EntityData["PropertyName"]</code> instead of
		///		<code>EntityData.PropertyName</code>. <br/>
		///		This allows the calling language (such as Visual Basic) to refer to the field 
		///		by a different name that may contain reserved characters more suitable for those languages.
		///	</remarks>
		/// <seealso cref="EntityData"/>
		/// <seealso cref="EntityBase.EntityData" />
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		[DataObjectField(false, false, true, 50)]
		public virtual string TptLahir
		{	
			get
			{
			    return entityData.TptLahir;
			}
			
			set
			{
				if (entityData.TptLahir == value)
					return;
					
				OnPropertyChanging("TptLahir");
				OnColumnChanging(TbSopirColumn.TptLahir, entityData.TptLahir);
				entityData.TptLahir = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbSopirColumn.TptLahir, entityData.TptLahir);
				OnPropertyChanged("TptLahir");
			}
		}
		
		/// <summary>
		///		Property for the column <c>TglLahir</c>.
		/// </summary>
		/// <value>This type is <see cref="System.DateTime" />.</value>
		/// <remarks>
		///		The current value for this column can also be accessed (in a strongly type manner) using the 
		///		<see cref="EntityBase.EntityData" /> as, for example, 
		///		<code>(DateTime)EntityData["PropertyName"]</code> instead of
		///		<code>EntityData.PropertyName</code>. <br/>
		///		This allows the calling language (such as Visual Basic) to refer to the field 
		///		by a different name that may contain reserved characters more suitable for those languages.
		///	</remarks>
		/// <seealso cref="EntityData"/>
		/// <seealso cref="EntityBase.EntityData" />
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		public virtual System.DateTime? TglLahir
		{	
			get
			{
			    return entityData.TglLahir;
			}
			
			set
			{
				if (entityData.TglLahir == value)
					return;
					
				OnPropertyChanging("TglLahir");
				OnColumnChanging(TbSopirColumn.TglLahir, entityData.TglLahir);
				entityData.TglLahir = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbSopirColumn.TglLahir, entityData.TglLahir);
				OnPropertyChanged("TglLahir");
			}
		}
		
		/// <summary>
		///		Property for the column <c>NoHp</c>.
		/// </summary>
		/// <value>This type is <see cref="System.String" />.</value>
		/// <remarks>
		///		The current value for this column can also be accessed (in a strongly type manner) using the 
		///		<see cref="EntityBase.EntityData" /> as, for example, 
		///		<code>(string)EntityData["PropertyName"]</code> instead of
		///		<code>EntityData.PropertyName</code>. <br/>
		///		This allows the calling language (such as Visual Basic) to refer to the field 
		///		by a different name that may contain reserved characters more suitable for those languages.
		///	</remarks>
		/// <seealso cref="EntityData"/>
		/// <seealso cref="EntityBase.EntityData" />
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string NoHp
		{	
			get
			{
			    return entityData.NoHp;
			}
			
			set
			{
				if (entityData.NoHp == value)
					return;
					
				OnPropertyChanging("NoHp");
				OnColumnChanging(TbSopirColumn.NoHp, entityData.NoHp);
				entityData.NoHp = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbSopirColumn.NoHp, entityData.NoHp);
				OnPropertyChanged("NoHp");
			}
		}
		
		/// <summary>
		///		Property for the column <c>Foto</c>.
		/// </summary>
		/// <value>This type is <see cref="System.Byte[]" />.</value>
		/// <remarks>
		///		The current value for this column can also be accessed (in a strongly type manner) using the 
		///		<see cref="EntityBase.EntityData" /> as, for example, 
		///		<code>(byte[])EntityData["PropertyName"]</code> instead of
		///		<code>EntityData.PropertyName</code>. <br/>
		///		This allows the calling language (such as Visual Basic) to refer to the field 
		///		by a different name that may contain reserved characters more suitable for those languages.
		///	</remarks>
		/// <seealso cref="EntityData"/>
		/// <seealso cref="EntityBase.EntityData" />
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		[DataObjectField(false, false, true)]
		public virtual byte[] Foto
		{	
			get
			{
			    return entityData.Foto;
			}
			
			set
			{
				// Byte arrays are compared by reference, so a different array holding the same
				// bytes still counts as a change.
				if (entityData.Foto == value)
					return;
					
				OnPropertyChanging("Foto");
				OnColumnChanging(TbSopirColumn.Foto, entityData.Foto);
				entityData.Foto = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbSopirColumn.Foto, entityData.Foto);
				OnPropertyChanged("Foto");
			}
		}
		
		#endregion
		
		#region Public Members
		
		/// <summary>
		/// Adds the validation rules for this object
		/// </summary>
		/// <remarks>
		/// The validation rules for this object are added to the ValidationRules collection
		/// from <see cref="EntityBase"/>. The validation rules added determine if this
		/// object is valid, which columns have errors, etc. For more information see <see cref="EntityBase.ValidationRules" />
		/// </remarks>
		protected override void AddValidationRules()
		{
			// IdSopir is the only column that must not be null; every string column is capped at
			// 50 characters to match DataObjectField.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdSopir", "Id Sopir"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdSopir", "Id Sopir", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nama", "Nama", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Alamat", "Alamat", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TptLahir", "Tpt Lahir", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoHp", "No Hp", 50));
		}
		
		/// <summary>
		/// Gets the name of the associated database table.
		/// </summary>
		/// <value>The database table name.</value>
		[Browsable(false)]
		[XmlIgnore()]
		public override string TableName
		{
			get { return "TBSopir"; }
		}
	
		/// <summary>
		/// Gets an array of all the database column names.
		/// </summary>
		/// <value>A string array of all the TbSopir table column names.</value>		
		[XmlIgnore()]
		[Browsable(false)]
		public override string[] TableColumns
		{
			// These are the database column spellings, which differ in case and form from the
			// property names.
			get { return new string[] { "IDSopir", "Nama", "Alamat", "tpt_lahir", "Tgl_lahir", "NoHP", "Foto"}; }
		}		
		#endregion	
		
		#region IEditableObject Members
		
		// Set while an edit started by BeginEdit() is pending
		private bool inTxn = false;
		
		/// <summary>
		///  Occurs when the AddNew() method was called on a strongly-typed collection of TbSopir entities, but was cancelled.
		/// </summary>
		[field:NonSerialized()]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		///  Used to raise the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew ()
		{
			// With entity events suppressed, the cancel notification is dropped entirely.
			if (SuppressEntityEvents)
				return;
				
			// The handler is copied to a local first so an unsubscribe between the null check and
			// the call cannot cause a null call.
			CancelAddNewEventHandler handler;
			handler = CancelAddNew;
			
			if (null != handler)
				handler(this, EventArgs.Empty);
		}

		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the backup always holds the values from the
			// first call.
			if (inTxn) return;
			
			backupData = entityData.Clone() as TbSopirEntityData;
			inTxn = true;
		}

		void IEditableObject.CancelEdit()
		{
			if (!inTxn) return;

			// Restores the snapshot taken at BeginEdit, including the entity state kept inside it.
			entityData = backupData;
			backupData = null;
			inTxn = false;

			// A row that data binding had just added and then cancelled is removed from its
			// collection again.
			if (this.bindingIsNew)
			{
				if (null != parentCollection)
					parentCollection.Remove(this as TbSopir);
			}
		}

		void IEditableObject.EndEdit()
		{
			if (!inTxn) return;

			backupData = null;
				
			// An edit on a new binding row only becomes Added if something actually changed.
			if (this.IsDirty)
			{
				if (this.bindingIsNew)
				{
					this.EntityState = EntityState.Added;
					bindingIsNew = false;
				}
				else
				{		
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
			}

			// Cleared in every path, so a later edit no longer counts as a brand-new row.
			this.bindingIsNew = false;
			inTxn = false;
		}
		#endregion

		#region Parent Property
		/// <summary>
		/// Gets or sets the reference to the parent entity from
		/// a one-to-one or one-to-many relationship.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set 
			{
				this.parentCollection = value as TList<TbSopir>;
			}
		}
		#endregion
		
		#region EntityManager Support
		
		/// <summary>
		/// Notifies entity manager that there was changes to this entity
		/// </summary>
		private void OnEntityChanged()
		{
			
			// No notification while an edit is pending or with no owning collection; the
			// collection is what informs the entity manager.
			if (SuppressEntityEvents || inTxn || null == parentCollection)
				return;
				
			// parent collection will notify entity manager
			parentCollection.EntityChanged(this as TbSopir);
		}
		#endregion
		
		#region Code-added From CommandBars Wizard
		#region Copy() and Clone() Methods

		/// <summary>
		/// Returns a copy of this entity.
		/// </summary>
		/// <param name="existingCopies">Mapping of instance-to-copy so that shared references and cycles are handled properly.</param>
		/// <returns>TbSopir copy</returns>
		/// <remarks>
		/// This implementation will also make copies of all child collections one level deep.
		/// </remarks>
		protected virtual TbSopir Copy(IDictionary existingCopies)
		{
			if( existingCopies == null )
			{
				// Fresh map per top-level copy; the map records this instance before its fields
				// are filled so repeat references reuse the same copy.
				existingCopies = new Hashtable();
			}
		
			TbSopir copy = new TbSopir();
			existingCopies.Add(this,copy);
		
			// Events are suppressed while the fields are filled so listeners do not see the copy
			// half-built.
			copy.SuppressEntityEvents = true;
			copy.IdSopir = this.IdSopir;
			copy.OriginalIdSopir = this.OriginalIdSopir;
			copy.Nama = this.Nama;
			copy.Alamat = this.Alamat;
			copy.TptLahir = this.TptLahir;
			copy.TglLahir = this.TglLahir;
			copy.NoHp = this.NoHp;
			// The photo array reference is shared with the original, not duplicated.
			copy.Foto = this.Foto;
			// State is copied last because the setters above would otherwise leave it at whatever
			// they set.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;

			return copy;
		}

		/// <summary>
		/// Returns a copy of this entity.
		/// </summary>
		/// <returns>TbSopir copy</returns>
		/// <remarks>
		/// This implementation will also make copies of all child collections one level deep.
		/// </remarks>
		public virtual TbSopir Copy()
		{
			return this.Copy(null);	    
		}

		/// <summary>
		/// Returns a copy of this enitity.
		/// </summary>
		/// <returns>copy of the entity.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Returns a copy of this enitity.
		/// </summary>
		/// <param name="existingCopies">Mapping of instance-to-copy so that shared references and cycles are handled properly.</param>
		/// <returns>copy of the entity.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Creates a copy of the given item.
		/// </summary>
		/// <param name="x">Item to clone (can be null).</param>
		/// <returns>copy of item, or null if item was null.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			
			else if (x is ICloneable)
				return ((ICloneable)x).Clone();

			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Creates a copy of the given item.
		/// </summary>
		/// <param name="x">Item to clone (can be null).</param>
		/// <param name="existingCopies">Mapping of instance-to-copy so that shared references and cycles are handled properly.</param>
		/// <returns>copy of item, or null if item was null.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			
			else if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);

			else if (x is ICloneable)
				return ((ICloneable)x).Clone();

			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}


		/// <summary>
		/// Performs a deep copy on this entity and all its children, recursively.
		/// </summary>
		/// <returns>Copy of entity.</returns>
		public virtual TbSopir DeepCopy()
		{
			return EntityHelper.Clone<TbSopir>(this as TbSopir);
		} //end DeepCopy
		#endregion Copy() and Clone() Methods
			
		#region Misc Methods
		/// <summary>
		/// Cancels all row changes and return the entity to its original state (before changes).
		/// </summary>
		/// <remarks>
		/// There is also a RejectChanges() method in the EntityBase class that calls CancelChanges().
		/// Returns all values prior to the changes made.
		/// </remarks>
		public override void CancelChanges()
		{
			IEditableObject obj = this;
			obj.CancelEdit();
			// CancelEdit first undoes any pending edit; then the data is replaced by the last
			// accepted snapshot, or by empty data when nothing was ever accepted.
			this.entityData = null;
			
			if (_originalData != null) 
			{
				this.entityData = _originalData.Clone() as TbSopirEntityData;
			} 
			else 
			{
				this.entityData = new TbSopirEntityData();
			}
		}

		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// Takes a fresh snapshot after the base class has accepted, so later comparisons start
			// from the saved values.
			_originalData = entityData.Clone() as TbSopirEntityData;
		}
		
		/// <summary>
		/// Checks the column for unsaved changes that need to be committed or discarded.
		/// </summary>
		public bool IsPropertyChanged(TbSopirColumn column)
		{
			if (_originalData == null)
				return false;
			switch (column)
			{
				case TbSopirColumn.IdSopir: return entityData.IdSopir != _originalData.IdSopir;
				case TbSopirColumn.Nama: return entityData.Nama != _originalData.Nama;
				case TbSopirColumn.Alamat: return entityData.Alamat != _originalData.Alamat;
				case TbSopirColumn.TptLahir: return entityData.TptLahir != _originalData.TptLahir;
				case TbSopirColumn.TglLahir: return entityData.TglLahir != _originalData.TglLahir;
				case TbSopirColumn.NoHp: return entityData.NoHp != _originalData.NoHp;
				case TbSopirColumn.Foto: return entityData.Foto != _originalData.Foto;
				default: return false;
			}
		}
		
		/// <summary>
		/// Checks the column for unsaved changes that need to be committed or discarded.
		/// </summary>
		public override bool IsPropertyChanged(string columnName)
		{
						// The name must match a TbSopirColumn member name.
						return IsPropertyChanged(EntityHelper.GetEnumValue<TbSopirColumn>(columnName));
		}
		
		/// <summary>
		/// Checks all columns for unsaved changes.
		/// </summary>
		public bool HasDataChanged()
		{
			if (_originalData == null)
				return true;
			bool hasChanged = false;

			// Every column is compared with no short-circuit; the result is true if any one of
			// them differs.
			hasChanged |= (entityData.IdSopir != _originalData.IdSopir);
			hasChanged |= (entityData.Nama != _originalData.Nama);
			hasChanged |= (entityData.Alamat != _originalData.Alamat);
			hasChanged |= (entityData.TptLahir != _originalData.TptLahir);
			hasChanged |= (entityData.TglLahir != _originalData.TglLahir);
			hasChanged |= (entityData.NoHp != _originalData.NoHp);
			hasChanged |= (entityData.Foto != _originalData.Foto);
			return hasChanged;
		}
		
		/// <summary>
		/// Gets the original entity with the original values before changes were made.
		/// </summary>
		public TbSopir GetOriginalEntity()
		{	
			if( _originalData != null )
				return TbSopir.CreateTbSopir(_originalData.IdSopir, _originalData.Nama, _originalData.Alamat, _originalData.TptLahir, _originalData.TglLahir, _originalData.NoHp, _originalData.Foto);
			else
				return ((this.Clone() as TbSopir));
		}		
		#endregion Misc Methods	
		
		#region Equals Methods
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to an entity.
			if (null == Object1 || Object1 == System.DBNull.Value || !(Object1 is TbSopirBase))
				return false;
			
			return ValueEquals(this, (TbSopirBase)Object1);
		} //end Equals
		
		public override int GetHashCode()
		{
			// Null columns hash as an empty string.
			return ((IdSopir == null ? string.Empty : IdSopir).GetHashCode()
				^ (Nama == null ? string.Empty : Nama.ToString()).GetHashCode()
				^ (Alamat == null ? string.Empty : Alamat.ToString()).GetHashCode()
				^ (TptLahir == null ? string.Empty : TptLahir.ToString()).GetHashCode()
				^ (TglLahir == null ? string.Empty : TglLahir.ToString()).GetHashCode()
				^ (NoHp == null ? string.Empty : NoHp.ToString()).GetHashCode()
				^ (Foto == null ? string.Empty : Foto.ToString()).GetHashCode());
		}

		public virtual bool Equals(TbSopirBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		
		public static bool ValueEquals(TbSopirBase Object1, TbSopirBase Object2)
		{		
			if (null == Object1 && null == Object2)
				return true;

			// Exactly one null argument means not equal; both null counts as equal.
			if (null == Object1 ^ null == Object2)
				return false;
			
			bool result = true;
			if (Object1.IdSopir != Object2.IdSopir)
				result = false; // 'IdSopir'
			// Each column is equal when both values are null or both are non-null and equal; one
			// null and one not makes them differ.
			if (Object1.Nama != null && Object2.Nama != null)
			{
				if (Object1.Nama != Object2.Nama)
					result = false; // 'Nama'
			}
			else
			{
				if (Object1.Nama != null ^ Object2.Nama != null)
				{
					result = false;
				}
			}
			if (Object1.Alamat != null && Object2.Alamat != null)
			{
				if (Object1.Alamat != Object2.Alamat)
					result = false; // 'Alamat'
			}
			else
			{
				if (Object1.Alamat != null ^ Object2.Alamat != null)
				{
					result = false;
				}
			}
			if (Object1.TptLahir != null && Object2.TptLahir != null)
			{
				if (Object1.TptLahir != Object2.TptLahir)
					result = false; // 'TptLahir'
			}
			else
			{
				if (Object1.TptLahir != null ^ Object2.TptLahir != null)
				{
					result = false;
				}
			}
			if (Object1.TglLahir != null && Object2.TglLahir != null)
			{
				if (Object1.TglLahir != Object2.TglLahir)
					result = false; // 'TglLahir'
			}
			else
			{
				if (Object1.TglLahir != null ^ Object2.TglLahir != null)
				{
					result = false;
				}
			}
			if (Object1.NoHp != null && Object2.NoHp != null)
			{
				if (Object1.NoHp != Object2.NoHp)
					result = false; // 'NoHp'
			}
			else
			{
				if (Object1.NoHp != null ^ Object2.NoHp != null)
				{
					result = false;
				}
			}
			if (Object1.Foto != null && Object2.Foto != null)
			{
				// Arrays are compared by reference here, so equal bytes in separate arrays make
				// the entities unequal.
				if (Object1.Foto != Object2.Foto)
					result = false; // 'Foto'
			}
			else
			{
				if (Object1.Foto != null ^ Object2.Foto != null)
				{
					result = false;
				}
			}
			
			return result;
		} //end ValueEquals

		#endregion  Equals Methods
		
		#region IComponent Members
		/// <summary>
		/// Gets or sets the object that contains this component.
		/// </summary>
		[XmlIgnore(), SoapIgnore()]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get {return _site;}
			set {_site = value;}
		}
		#endregion
		
		
		#region IDisposable Members
		// Used for IComponent implementation
		private ISite _site = null;
		
		/// <summary>
		/// The <see cref="Disposed" /> event can occur when <see cref="Dispose()" />
		/// is called. The <see cref="Disposed" /> event can also occur if the <see cref="TbSopir" />
		/// object is referenced by any other object that is disposed.
		/// </summary>
		[field:NonSerialized()]
		public event EventHandler Disposed;

		/// <summary>
		/// Called to clean up the memory usages of the object.
		/// </summary>
		public virtual void Dispose()
		{
			// The collection link is dropped before Disposed is raised.
			this.parentCollection = null;
			
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Dispose is actually called by Dispose() and the object """destructor""" (if one exists)
		/// </summary>
		/// <param name="disposing">Determines whether the method is called from the destructor or Dispose() method.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Thread-safe event raise
				EventHandler handler;
				// Local copy of the handler guards against an unsubscribe between the check and
				// the call.
				handler = Disposed;
				
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
			// destructor code - don't reference any database objects
		}
		#endregion IDisposable Members
		
		#region EntityId Property

		/// <summary>
		/// Gets or sets an EntityId used to help manage, track, and cache entities.
		/// </summary>
		/// <value>A TbSopirKey that identifies the entity.</value>
		[XmlIgnore()]
		public virtual TbSopirKey EntityId
		{
			get
			{
				// Created lazily on first use and bound to this entity.
				if( this._entityId == null )
					this._entityId = new TbSopirKey(this);
				return this._entityId;
			}
			
			set 
			{ 
				// An assigned key is pointed back at this entity; null clears the key so the next
				// read builds a new one.
				if( value != null ) 
					value.Entity = this; 
				this._entityId = value;
			}
		}
		private TbSopirKey _entityId;
		#endregion
		
		#region EntityState Property
		/// <summary>
		/// Gets or sets the current state of this entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
			// State lives inside the data holder, so swapping entityData in CancelEdit or
			// CancelChanges also swaps the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion
		
		#region EntityTrackingKey Property
		/// <summary>
		/// Gets or sets the key used to track this entity in the EntityManager.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the ID and cached, for example "TbSopir|S01" for ID S01; a later
				// change of IdSopir does not update it, and a null ID throws.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("TbSopir").Append("|").Append(this.IdSopir.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the key cannot be cleared once set.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion
		
		#region ToString Method
		/// <summary>
		/// Returns a String that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// Index 7 is the line break, 8 the type name and 9 an error line added only when
			// validation reports errors.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{8}{7}- IdSopir: {0}{7}- Nama: {1}{7}- Alamat: {2}{7}- TptLahir: {3}{7}- TglLahir: {4}{7}- NoHp: {5}{7}- Foto: {6}{7}{9}",
				this.IdSopir,
				(this.Nama == null) ? string.Empty : this.Nama.ToString(),
				(this.Alamat == null) ? string.Empty : this.Alamat.ToString(),
				(this.TptLahir == null) ? string.Empty : this.TptLahir.ToString(),
				(this.TglLahir == null) ? string.Empty : this.TglLahir.ToString(),
				(this.NoHp == null) ? string.Empty : this.NoHp.ToString(),
				(this.Foto == null) ? string.Empty : this.Foto.ToString(),
				System.Environment.NewLine,
				this.GetType(),
				this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error));
		}
		#endregion
		
		#region Column Events
		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">The <see cref="TbSopirColumn"/> which has raised the event.</param>
		public virtual void OnColumnChanging(TbSopirColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">The <see cref="TbSopirColumn"/> which has raised the event.</param>
		public virtual void OnColumnChanged(TbSopirColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">The <see cref="TbSopirColumn"/> which has raised the event.</param>
		/// <param name="value">The changed value.</param>
		public virtual void OnColumnChanging(TbSopirColumn column, object value)
		{
			// A tracked entity that is not Added stops being tracked once it starts changing,
			// unless the manager tracks changed entities.
			if (IsEntityTracked && EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);
			
			if (!SuppressEntityEvents)
			{
				TbSopirEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new TbSopirEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">The <see cref="TbSopirColumn"/> which has raised the event.</param>
		/// <param name="value">The changed value.</param>
		public virtual void OnColumnChanged(TbSopirColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TbSopirEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new TbSopirEventArgs(column, value));
				}
				
				// The entity manager is told of the change only when events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion
		#endregion
		
		#region TbSopirEntityData Struct
		/// <summary>
		/// This class is used to encapsulate all the columns in the associated
		/// database table or view named 'TBSopir'.
		/// </summary>
		[Serializable()]	
		[EditorBrowsable(EditorBrowsableState.Never)]			
		protected internal class TbSopirEntityData : ICloneable, ICloneableEx
		{					
			/// <summary>
			/// Returns a copy of this class
			/// </summary>
			/// <returns>copy of the entity data</returns>
			public object Clone()
			{
				// Field-by-field copy; the photo array is shared with the source.
				TbSopirEntityData copy = new TbSopirEntityData();
				
				copy.IdSopir = this.IdSopir;
				copy.OriginalIdSopir = this.OriginalIdSopir;
				copy.Nama = this.Nama; 
				copy.Alamat = this.Alamat; 
				copy.TptLahir = this.TptLahir; 
				copy.TglLahir = this.TglLahir; 
				copy.NoHp = this.NoHp; 
				copy.Foto = this.Foto; 
				copy.EntityState = this.EntityState;
				return copy;
			}

			/// <summary>
			/// Returns a copy of this class
			/// </summary>
			/// <returns>copy of the entity data</returns>
			/// <param name="existingCopies">Mapping of instance-to-copy so that shared references and cycles are handled properly.</param>
			public object Clone(IDictionary existingCopies)
			{
				// The map is never read here, so this gives the same result as Clone().
				if( existingCopies == null )
					existingCopies = new Hashtable();
					
				TbSopirEntityData copy = new TbSopirEntityData();

				copy.IdSopir = this.IdSopir;
				copy.OriginalIdSopir = this.OriginalIdSopir;
				copy.Nama = this.Nama; 
				copy.Alamat = this.Alamat; 
				copy.TptLahir = this.TptLahir; 
				copy.TglLahir = this.TglLahir; 
				copy.NoHp = this.NoHp; 
				copy.Foto = this.Foto; 
				copy.EntityState = this.EntityState;
			
			return copy;
			}

			#region EntityState Property
			/// <summary>
			/// Returns the current  
			/// for this instance of the TbSopir class.
			/// </summary>
			[Browsable(false), XmlIgnore()]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// New data starts as Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion EntityState Property


			#region Data Properties
			
				                  /// <summary>
			///     Current Value(s) of the column <c>IdSopir</c>
			///     if the row is inserted, modified, or deleted.
			/// </summary>
			/// <value>This type is <see cref="System.String" />.</value>
			/// <remarks>
			/// To discover if the row is inserted, modified, or deleted,
			/// check the <see cref="EntityData.EntityState"/>.<br/>
			/// New data is added at this current value.
			/// </remarks>
			/// <seealso cref="TbSopir.EntityData.EntityState"/>
			/// <seealso cref="EntityData.EntityState"/>
			public string IdSopir;
			
			/// <summary>
			///     Unmodified Value(s) of the column <c>IdSopir</c> in the database.
			/// </summary>		
			/// <remarks>
			/// If the <see cref="TbSopir.EntityData.EntityState"/> property is
			/// <see cref="EntityState.Modified"/>, this contains the original value
			/// that existed before the changes were made to the row.
			/// The information is retrieved from the database when the row was first queried
			/// and preserved until the <see cref="EntityState"/> is <see cref="EntityState.Unchanged" />
			/// as a result of AcceptChanges() method being called.
			/// </remarks>
			/// <seealso cref="TbSopir.EntityData.EntityState"/>			
			public string OriginalIdSopir;											
			
								/// <summary>
			///     Current Value(s) of the column <c>Nama</c>
			///     if the row is inserted, modified, or deleted.
			/// </summary>
			/// <value>This type is <see cref="System.String" />.</value>
			/// <remarks>
			/// To discover if the row is inserted, modified, or deleted,
			/// check the <see cref="EntityData.EntityState"/>.<br/>
			/// New data is added at this current value.
			/// </remarks>
			/// <seealso cref="TbSopir.EntityData.EntityState"/>
			/// <seealso cref="EntityData.EntityState"/>
			public string Nama = null; 
				                  /// <summary>
			///     Current Value(s) of the column <c>Alamat</c>
			///     if the row is inserted, modified, or deleted.
			/// </summary>
			/// <value>This type is <see cref="System.String" />.</value>
			/// <remarks>
			/// To discover if the row is inserted, modified, or deleted,
			/// check the <see cref="EntityData.EntityState"/>.<br/>
			/// New data is added at this current value.
			/// </remarks>
			/// <seealso cref="TbSopir.EntityData.EntityState"/>
			/// <seealso cref="EntityData.EntityState"/>
			public string Alamat = null; 
				                  /// <summary>
			///     Current Value(s) of the column <c>TptLahir</c>
			///     if the row is inserted, modified, or deleted.
			/// </summary>
			/// <value>This type is <see cref="System.String" />.</value>
			/// <remarks>
			/// To discover if the row is inserted, modified, or deleted,
			/// check the <see cref="EntityData.EntityState"/>.<br/>
			/// New data is added at this current value.
			/// </remarks>
			/// <seealso cref="TbSopir.EntityData.EntityState"/>
			/// <seealso cref="EntityData.EntityState"/>
			public string TptLahir = null; 
				                  /// <summary>
			///     Current Value(s) of the column <c>TglLahir</c>
			///     if the row is inserted, modified, or deleted.
			/// </summary>
			/// <value>This type is <see cref="System.DateTime" />.</value>
			/// <remarks>
			/// To discover if the row is inserted, modified, or deleted,
			/// check the <see cref="EntityData.EntityState"/>.<br/>
			/// New data is added at this current value.
			/// </remarks>
			/// <seealso cref="TbSopir.EntityData.EntityState"/>
			/// <seealso cref="EntityData.EntityState"/>
			public System.DateTime? TglLahir = null; 
				                  /// <summary>
			///     Current Value(s) of the column <c>NoHp</c>
			///     if the row is inserted, modified, or deleted.
			/// </summary>
			/// <value>This type is <see cref="System.String" />.</value>
			/// <remarks>
			/// To discover if the row is inserted, modified, or deleted,
			/// check the <see cref="EntityData.EntityState"/>.<br/>
			/// New data is added at this current value.
			/// </remarks>
			/// <seealso cref="TbSopir.EntityData.EntityState"/>
			/// <seealso cref="EntityData.EntityState"/>
			public string NoHp = null; 
				                  /// <summary>
			///     Current Value(s) of the column <c>Foto</c>
			///     if the row is inserted, modified, or deleted.
			/// </summary>
			/// <value>This type is <see cref="System.Byte[]" />.</value>
			/// <remarks>
			/// To discover if the row is inserted, modified, or deleted,
			/// check the <see cref="EntityData.EntityState"/>.<br/>
			/// New data is added at this current value.
			/// </remarks>
			/// <seealso cref="TbSopir.EntityData.EntityState"/>
			/// <seealso cref="EntityData.EntityState"/>
			public byte[] Foto = null; 
						#endregion		
            		}
		#endregion	
	}
	#endregion
	
	#region TbSopir Class
	/// <summary>
	/// Encapsulates the 'TBSopir' table.
	/// </summary>
	[Serializable()]	
	[CLSCompliant(true)]
	public class TbSopir : TbSopirBase
	{			
		#region Constructors
		/// <summary>
		/// Concrete type over the abstract base, used by the factory and the copy methods.
		/// </summary>
		public TbSopir() : base() {}
		
		#endregion Constructors
	}
	#endregion


}
