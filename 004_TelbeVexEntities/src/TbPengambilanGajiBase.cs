#region Using Directives
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;

using TelbeVex.Entities.Validation;
#endregion

namespace TelbeVex.Entities
{
	/// <summary>
	///		A base class for <see cref="TbPengambilanGaji"/> objects.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[DataObjectAttribute()]
	public abstract class TbPengambilanGajiBase : EntityBase, ITbPengambilanGaji, IEntityId<TbPengambilanGajiKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Current column values plus the row's EntityState; every property getter and setter reads
		/// or writes this object, and CancelEdit and CancelChanges replace it wholesale.
		/// </summary>
		private TbPengambilanGajiBase.TbPengambilanGajiEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until AcceptChanges runs.
		/// </summary>
		private TbPengambilanGajiBase.TbPengambilanGajiEntityData _originalData;
		/// <summary>
		/// Holds the clone taken by BeginEdit. It is non-null only while inTxn is true, and
		/// CancelEdit restores it into entityData.
		/// </summary>
		private TbPengambilanGajiBase.TbPengambilanGajiEntityData backupData;
		/// <summary>
		/// Cached once on first read from the key value. Later changes to IdPembayaranGaji do not
		/// refresh it.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection, and OnEntityChanged
		/// and CancelEdit then skip the list.
		/// </summary>
		[NonSerialized] 
		private TList<TbPengambilanGaji> parentCollection;

		#endregion

		#region Event Handlers
		/// <summary>
		/// The field: target puts NonSerialized on the compiler-generated delegate field, so
		/// subscribers are not dragged into serialization.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event TbPengambilanGajiEventHandler ColumnChanging;

		[field:NonSerializedAttribute()]
		public event TbPengambilanGajiEventHandler ColumnChanged;
		#endregion

		#region Business Properties and Methods

		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <see cref="TbPengambilanGajiBase"/> class.
		/// </summary>
		public TbPengambilanGajiBase()
		{
			// A fresh data object starts in EntityState.Added, because currentEntityState is
			// initialised to Added.
			entityData = new TbPengambilanGajiEntityData();
			backupData = null;
		}

		/// <summary>
		/// 	Initializes a new instance of the <see cref="TbPengambilanGajiBase"/> class.
		/// </summary>
		public TbPengambilanGajiBase(string _idPembayaranGaji, DateTime? _tanggal, string _idSopir, string _namaUser, decimal? _totalGaji)
		{
			this.entityData = new TbPengambilanGajiEntityData();
			backupData = null;

			// Values go through the property setters, not straight into entityData, so the key
			// object is kept in step and change events fire during construction.
			this.IdPembayaranGaji = _idPembayaranGaji;
			this.Tanggal = _tanggal;
			this.IdSopir = _idSopir;
			this.NamaUser = _namaUser;
			this.TotalGaji = _totalGaji;
		}

		/// <summary>
		///   	Initializes a new instance of the <see cref="TbPengambilanGaji"/> class.
		/// </summary>
		public static TbPengambilanGaji CreateTbPengambilanGaji(string _idPembayaranGaji, DateTime? _tanggal, string _idSopir, string _namaUser, decimal? _totalGaji)
		{
			// Built through the public setters, so the same events and key sync run as with the
			// constructor. The result keeps EntityState.Added, since a setter only promotes
			// Unchanged.
			var newITbPengambilanGaji = new TbPengambilanGaji();
			newITbPengambilanGaji.IdPembayaranGaji = _idPembayaranGaji;
			newITbPengambilanGaji.Tanggal = _tanggal;
			newITbPengambilanGaji.IdSopir = _idSopir;
			newITbPengambilanGaji.NamaUser = _namaUser;
			newITbPengambilanGaji.TotalGaji = _totalGaji;
			return newITbPengambilanGaji;
		}

		#endregion // Constructors

		#region Column Properties

		#region IdPembayaranGaji

		/// <summary>
		///		
		/// </summary>
		/// <value>This type is varchar.</value>
		/// <remarks></remarks>
		[DataObjectField(true, false, false, 50)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdPembayaranGaji
		{
			get { return entityData.IdPembayaranGaji; }
			
			set
			{
				// Returns early on an unchanged value, so no events fire and the state is not
				// touched. String comparison here is ordinal and by value.
				if (entityData.IdPembayaranGaji == value)
					return;

				OnPropertyChanging("IdPembayaranGaji");
				// ColumnChanging receives the old value, before it is overwritten. It may also
				// stop entity tracking; see OnColumnChanging.
				OnColumnChanging(TbPengambilanGajiColumn.IdPembayaranGaji, this.entityData.IdPembayaranGaji);
				entityData.IdPembayaranGaji = value;
				// Keeps the primary-key object in step with the column. The key's own setter
				// writes back through Entity, but it does not loop, because the equality check
				// above returns early on the second pass.
				EntityId.IdPembayaranGaji = value;
				// Only Unchanged moves to Changed. Added or Deleted rows keep their state, so a
				// new row edited before saving still inserts.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbPengambilanGajiColumn.IdPembayaranGaji, entityData.IdPembayaranGaji);
				OnPropertyChanged("IdPembayaranGaji");
			}
		}
		
		/// <summary>
		/// This property is used in conjunction with the concurrency column to update a record in the TBPengambilanGaji table. 
		/// </summary>
		/// <remarks>
		/// The value in the <see cref="OriginalIdPembayaranGaji"/> is the original value of the row if it was retrieved from the database and it has not
		/// been modified. If the value of this property differs from the 
		/// value of <see cref="IdPembayaranGaji"/>, then you know the row has been updated. 
		/// However if a user then updates the value of the row an become the same
		/// as the original value then this property will still give you the appropriate 
		/// value for use in the where clause for your SQL UPDATE statement.  
		/// </remarks>
		/// <value>This type is varchar.</value>
		[Browsable(false)]
		public virtual string OriginalIdPembayaranGaji
		{
			// Never set by the IdPembayaranGaji setter itself. It keeps whatever value was loaded,
			// so an UPDATE can still find the row after the key is edited.
			get { return entityData.OriginalIdPembayaranGaji; }
			set { entityData.OriginalIdPembayaranGaji = value; }
		}

		#endregion

		#region Tanggal

		/// <summary>
		///		
		/// </summary>
		/// <value>This type is datetime.</value>
		/// <remarks></remarks>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		[DataObjectField(false, false, true)]
		public virtual DateTime? Tanggal
		{
			get { return entityData.Tanggal; }
			
			set
			{
				// Nullable comparison: null equals null, and null against a value counts as a
				// change.
				if (entityData.Tanggal == value)
					return;

				OnPropertyChanging("Tanggal");
				OnColumnChanging(TbPengambilanGajiColumn.Tanggal, this.entityData.Tanggal);
				entityData.Tanggal = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbPengambilanGajiColumn.Tanggal, entityData.Tanggal);
				OnPropertyChanged("Tanggal");
			}
		}
		
		#endregion

		#region IdSopir

		/// <summary>
		///		
		/// </summary>
		/// <value>This type is varchar.</value>
		/// <remarks></remarks>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		[DataObjectField(false, false, true, 50)]
		public virtual string IdSopir
		{
			get { return entityData.IdSopir; }
			
			set
			{
				if (entityData.IdSopir == value)
					return;

				OnPropertyChanging("IdSopir");
				OnColumnChanging(TbPengambilanGajiColumn.IdSopir, this.entityData.IdSopir);
				entityData.IdSopir = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbPengambilanGajiColumn.IdSopir, entityData.IdSopir);
				OnPropertyChanged("IdSopir");
			}
		}
		
		#endregion

		#region NamaUser

		/// <summary>
		///		
		/// </summary>
		/// <value>This type is varchar.</value>
		/// <remarks></remarks>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		[DataObjectField(false, false, true, 50)]
		public virtual string NamaUser
		{
			get { return entityData.NamaUser; }
			
			set
			{
				if (entityData.NamaUser == value)
					return;

				OnPropertyChanging("NamaUser");
				OnColumnChanging(TbPengambilanGajiColumn.NamaUser, this.entityData.NamaUser);
				entityData.NamaUser = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbPengambilanGajiColumn.NamaUser, entityData.NamaUser);
				OnPropertyChanged("NamaUser");
			}
		}
		
		#endregion

		#region TotalGaji

		/// <summary>
		///		
		/// </summary>
		/// <value>This type is decimal.</value>
		/// <remarks></remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		public virtual decimal? TotalGaji
		{
			get { return entityData.TotalGaji; }
			
			set
			{
				if (entityData.TotalGaji == value)
					return;

				OnPropertyChanging("TotalGaji");
				OnColumnChanging(TbPengambilanGajiColumn.TotalGaji, this.entityData.TotalGaji);
				entityData.TotalGaji = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TbPengambilanGajiColumn.TotalGaji, entityData.TotalGaji);
				OnPropertyChanged("TotalGaji");
			}
		}
		
		#endregion

		#endregion

		#region ValidationRules

		/// <summary>
		/// Method to add validation rules for properties
		/// </summary>
		protected override void AddValidationRules()
		{
			
			// IdPembayaranGaji
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdPembayaranGaji", "Id Pembayaran Gaji"));
			// The 50-character limit matches the length in the DataObjectField attribute on
			// IdPembayaranGaji. Only this column also gets a NotNull rule.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPembayaranGaji", "Id Pembayaran Gaji", 50));


			// IdSopir
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdSopir", "Id Sopir", 50));


			// NamaUser
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NamaUser", "Nama User", 50));

		}

		#endregion

		
		#region Source Table Properties
		
		/// <summary>
		/// 	Returns 'TBPengambilanGaji'.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			// The physical table name, whose casing differs from the class name.
			get { return "TBPengambilanGaji"; }
		}
		
		
		/// <summary>
		/// 	Returns the columns for the table this object is based on.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get {
			
				// Database column names, in table order. The casing differs from the property
				// names, for example "IDSopir" against IdSopir.
				string[] temp = new string[5];
			
				temp[0] = "IDPembayaranGaji";
			
				temp[1] = "Tanggal";
			
				temp[2] = "IDSopir";
			
				temp[3] = "NamaUser";
			
				temp[4] = "TotalGaji";
			
				return temp;
			}
		}		
		
		
		
		#endregion
		
		#region CancelAddNew
		/// <summary>
		/// Represent the method that handles the <see cref="TbPengambilanGaji.CancelAddNew"/> event of a <see cref="TbPengambilanGaji"/>.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		/// <summary>
		/// Represents the method that will handle the <see cref="TbPengambilanGaji.CancelAddNew"/> event of a <see cref="TbPengambilanGaji"/>.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event TbPengambilanGajiBase.CancelAddNewEventHandler CancelAddNew;

		///	<summary>
		///	Raises the <see cref="OnCancelAddNew"/> event.
		///	</summary>
		public void OnCancelAddNew()
		{
			// When events are suppressed, subscribers are never told about the cancel.
			if (SuppressEntityEvents)
			{
				return;
			}
		
			// Copied to a local first, so a handler removed on another thread between the null
			// check and the call cannot cause a NullReferenceException.
			CancelAddNewEventHandler handler = CancelAddNew;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}	
		#endregion("CancelAddNew")		

		#endregion

		#region Implemented Interfaces

		#region IEditableObject

		#region BeginEdit()

		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so only the first call's snapshot is kept until
			// EndEdit or CancelEdit.
			if (!inTxn)
			{
				this.backupData = entityData.Clone() as TbPengambilanGajiEntityData;
				inTxn = true;
				
			}
		}
		#endregion

		#region CancelEdit()

		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
                // Restoring the backup also restores EntityState, because the state lives inside
                // entityData.
                this.entityData = this.backupData;
                this.backupData = null;
				inTxn = false;

				// A row that was added through binding and then cancelled is taken back out of its
				// list, which matches IEditableObject's AddNew/CancelEdit pattern.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove((TbPengambilanGaji)this);
					}
				}
			}
		}
		#endregion

		#region EndEdit()

		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;

				// A new row becomes Added only if something was edited. Either way bindingIsNew is
				// cleared just below, so a later edit does not count as a new row again.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
				}

				// Cleared even when nothing was dirty, so a later CancelEdit on an untouched
				// committed row does not remove it from the list.
				this.bindingIsNew = false;

				this.inTxn = false;
			}
		}
		#endregion
		#endregion

		#region ICloneable

		/// <summary>
		/// <para>Create a new object that is a copy of the current instance.</para>
		/// </summary>
		/// <param name="existingCopies">A dictionary of existing copies to be referenced to properly set Parent properties</param>
		/// <returns>
		/// <para>A new object that is a copy of this instance.</para>
		/// </returns>
		protected virtual TbPengambilanGaji Copy(IDictionary existingCopies)
		{
			// A null map is allowed. A fresh Hashtable is used in its place, so the entry added
			// below always has somewhere to go.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			TbPengambilanGaji copy = new TbPengambilanGaji();
			// Passing the same source twice with one map throws ArgumentException from
			// Hashtable.Add on the duplicate key.
			existingCopies.Add(this, copy);
			// Events are suppressed on the copy, so copying fires no change events. The setters
			// still mark the copy's state, and the state is then overwritten on the next lines.
			copy.SuppressEntityEvents = true;
			copy.IdPembayaranGaji = this.IdPembayaranGaji;
			copy.OriginalIdPembayaranGaji = this.OriginalIdPembayaranGaji;
			copy.Tanggal = this.Tanggal;
			copy.IdSopir = this.IdSopir;
			copy.NamaUser = this.NamaUser;
			copy.TotalGaji = this.TotalGaji;
			// Copied last, so the state the setters changed along the way is replaced by the
			// source's state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// <para>
		/// Create a new object that is a copy of the current instance.
		/// </para>
		/// </summary>
		/// <returns>
		/// <para>A new object that is a copy of this instance.</para>
		/// </returns>
		/// <remarks>
		/// <para>
		/// This method creates a shallow copy of an <see cref="TbPengambilanGaji"/> object.  If you are trying
		/// to copy a collection of entities the parent entity property will still reference the entities
		/// from the other collection.  Use DeepCopy to copy a collection of entities.  If you really need
		/// to clone an entity and link to the original Parent then use this method and then set the property
		/// to the original parent entity.
		/// </para>
		/// <para>
		/// A shallow copy of an entity has all the same elements, but it will
		/// not set the same property value of Child and Parent.  
		/// </para>
		/// </remarks>
		public virtual TbPengambilanGaji Copy()
		{
			return this.Copy((IDictionary)null);
		}
		
		/// <summary>
		/// <para>Create a new object that is a copy of the current instance.</para>
		/// </summary>
		/// <returns>
		/// <para>A new object that is a copy of this instance.</para>
		/// </returns>
		public object Clone()
		{
			return this.Copy((IDictionary)null);
		}

		/// <summary>
		/// <para>Create a new object that is a copy of the current instance</para>
		/// </summary>
		/// <param name="existingCopies">A dictionary of existing copies to be referenced to properly set Parent properties</param>
		/// <returns>
		/// <para>A new object that is a copy of this instance.</para>
		/// </returns>
		/// <remarks>
		/// <para>
		/// This method creates a shallow copy of an <see cref="TbPengambilanGaji"/> object.  If you are trying
		/// to copy a collection of entities the parent entity property will still reference the entities
		/// from the other collection.  Use DeepCopy to copy a collection of entities.  If you really need
		/// to clone an entity and link to the original Parent then use this method and then set the property
		/// to the original parent entity.
		/// </para>
		/// <para>
		/// A shallow copy of an entity has all the same elements, but it will
		/// not set the same property value of Child and Parent.  
		/// </para>
		/// </remarks>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		#endregion
		
		#region ICloneableEx
		/// <summary>
		/// <para>Creates a new object that is a copy of another instance object.</para>
		/// </summary>
		/// <param name="x">An <see cref="TbPengambilanGajiBase"/> instance to copy.</param>
		/// <returns>
		/// <para>A new object that is a copy of this the original instance.</para>
		/// </returns>
		/// <remarks>
		/// <para>
		/// This method creates a shallow copy of an <see cref="TbPengambilanGaji"/> object.  If you are trying
		/// to copy a collection of entities the parent entity property will still reference the entities
		/// from the other collection.  Use DeepCopy to copy a collection of entities.  If you really need
		/// to clone an entity and link to the original Parent then use this method and then set the property
		/// to the original parent entity.
		/// </para>
		/// <para>
		/// A shallow copy of an entity has all the same elements, but it will
		/// not set the same property value of Child and Parent.  
		/// </para>
		/// </remarks>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;

			// Only ICloneable is tried here, so any copy map is not passed on; the two-argument
			// overload prefers ICloneableEx.
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		/// <summary>
		/// <para>Creates a new object that is a copy of another instance object.</para>
		/// </summary>
		/// <param name="x">An <see cref="TbPengambilanGaji"/> instance to copy.</param>
		/// <param name="existingCopies">A dictionary of existing copies to be referenced to properly set Parent properties</param>
		/// <returns>
		/// <para>A new object that is a copy of this the original instance.</para>
		/// </returns>
		/// <remarks>
		/// <para>
		/// This method creates a shallow copy of an <see cref="TbPengambilanGaji"/> object.  If you are trying
		/// to copy a collection of entities the parent entity property will still reference the entities
		/// from the other collection.  Use DeepCopy to copy a collection of entities.  If you really need
		/// to clone an entity and link to the original Parent then use this method and then set the property
		/// to the original parent entity.
		/// </para>
		/// <para>
		/// A shallow copy of an entity has all the same elements, but it will
		/// not set the same property value of Child and Parent.  
		/// </para>
		/// </remarks>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;

			if(x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}

		#endregion
		
		#endregion
		
		#region ICopyable

		/// <summary>
		/// <para>
		/// Create a deep copy of the current instance.
		/// </para>
		/// </summary>
		/// <returns>
		/// <para>A new object that is a deep copy of this instance.</para>
		/// </returns>
		/// <remarks>
		/// <para>A deep copy of an entity will set the same property value of Child and
		/// Parent if the property is set to an entity.  This will do a deep copy of an entire tree of
		/// entities.  <b>Be warned that if you call deep copy on a parent entity it will result
		/// in a deep copy of an entire tree</b>. If you implement a recursive tree structure in
		/// in a complex business application you will want to implement a manual deep copy.</para>
		/// </remarks>
		public virtual TbPengambilanGaji DeepCopy()
		{
			// Goes through EntityHelper, not Copy, so the whole tree reachable from this entity is
			// copied.
			return EntityHelper.Clone<TbPengambilanGaji>(this as TbPengambilanGaji);
		}
		#endregion

		#region IBindingList Members
		/// <summary>
		/// Current Object Cancel Changes
		/// </summary>
		public override void CancelChanges()
		{
			// Cancels any open binding edit first. Whatever that edit restored is then replaced by
			// the accepted snapshot below.
			IEditableObject obj = (IEditableObject)this;
			obj.CancelEdit();
			this.entityData = null;

			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as TbPengambilanGajiEntityData;
			}
			else
			{
				// Without an accepted snapshot, cancelling resets every column to null and the
				// state to Added.
				this.entityData = new TbPengambilanGajiEntityData();
			}
		}

		/// <summary>
		/// Method to clean tracking
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();

			this._originalData = null;
			// The snapshot is a clone, so later edits to entityData do not leak into the original
			// values.
			this._originalData = this.entityData.Clone() as TbPengambilanGajiEntityData;
		}
        
		#region IsPropertyChanged
		public bool IsPropertyChanged(TbPengambilanGajiColumn column)
		{
			if (_originalData == null)
				return false;
			switch ( column )
			{
				case TbPengambilanGajiColumn.IdPembayaranGaji:
					return this.entityData.IdPembayaranGaji != _originalData.IdPembayaranGaji;
				case TbPengambilanGajiColumn.Tanggal:
					return this.entityData.Tanggal != _originalData.Tanggal;
				case TbPengambilanGajiColumn.IdSopir:
					return this.entityData.IdSopir != _originalData.IdSopir;
				case TbPengambilanGajiColumn.NamaUser:
					return this.entityData.NamaUser != _originalData.NamaUser;
				case TbPengambilanGajiColumn.TotalGaji:
					return this.entityData.TotalGaji != _originalData.TotalGaji;
				default:
					return false;
			}
		}

		/// <summary>
		/// <para>
		/// Is Current Property Changed
		/// </para>
		/// </summary>
		/// <param name="columnName">
		/// columnName Property Name.
		/// </param>
		/// <returns>
		/// <para>Boolean Value</para>
		/// </returns>
		public override bool IsPropertyChanged(string columnName)
		{
			// The column name must parse as an enum member name, for example "TotalGaji", not the
			// database name "IDPembayaranGaji".
			TbPengambilanGajiColumn column = EntityHelper.GetEnumValue<TbPengambilanGajiColumn>(columnName);
			return IsPropertyChanged(column);
		}
		#endregion

		#region HasDataChanged
		/// <summary>
		/// Method Indicate a flag that Data is changed or not
		/// </summary>
		/// <returns>Boolean</returns>
		public bool HasDataChanged()
		{
			if (_originalData == null)
				return true;
			bool retVal = false;
			// The || short-circuits, so once a difference is found the remaining columns are not
			// compared.
			retVal = retVal || this.entityData.IdPembayaranGaji != _originalData.IdPembayaranGaji;
			retVal = retVal || this.entityData.Tanggal != _originalData.Tanggal;
			retVal = retVal || this.entityData.IdSopir != _originalData.IdSopir;
			retVal = retVal || this.entityData.NamaUser != _originalData.NamaUser;
			retVal = retVal || this.entityData.TotalGaji != _originalData.TotalGaji;
            
			return retVal;
		}
		#endregion

		#region Get Original Entity
		/// <summary>
		/// Gets the entity object with the original values of the object as they were when they were fetched from the database.
		/// </summary>
		/// <returns>an <see cref="TbPengambilanGaji"/> object with properties initialized based on original values as retrieve from the database at the time of the fetch.</returns>
		/// <remarks>The object returned is based on the copy of the values that are cached from the time the object was retrieved from the database up until current property values are changed.
		/// If no original values are cached, a copy of the current instance is returned.
		/// </remarks>
		public TbPengambilanGaji GetOriginalEntity()
		{
			// The rebuilt entity uses the original values but ends up with EntityState.Added.
			// OriginalIdPembayaranGaji is not carried over.
			if (_originalData != null)
				return CreateTbPengambilanGaji(_originalData.IdPembayaranGaji, _originalData.Tanggal, _originalData.IdSopir, _originalData.NamaUser, _originalData.TotalGaji);
			else
				return (TbPengambilanGaji)Clone();
		}

		#endregion
		#endregion

		#region Comparison Operators

		/// <summary>
		/// Determines whether the specified <see cref="TbPengambilanGajiBase">TbPengambilanGaji Object</see> are equal
		/// </summary>
		/// <param name="Object1"></param>
		/// <returns>Boolean Value</returns>
		/// <remarks>
		/// <para>
		/// This method performs a deep comparison of the property values of the current object and
		/// the specified object. If you would like to perform a more performant comparison and 
		/// you are dealing with full entities consider overloading this method on the partial
		/// class and comparing an internal hash key the that will be computed in OnPropertyChanged 
		/// and OnColumnChanged methods.
		/// </para>
		/// </remarks>
		public override bool Equals(object Object1)
		{
			// DBNull is treated as unequal, so rows from data sources that use DBNull never match
			// an entity.
			if(Object1 == null || Object1 == DBNull.Value || !(Object1 is TbPengambilanGajiBase))
				return false;

			return ValueEquals(this, (TbPengambilanGajiBase)Object1);
		}
		
		public override int GetHashCode()
		{
			// Null columns hash as the empty string, so null and "" land in the same bucket; they
			// still differ under Equals.
			return (IdPembayaranGaji == null ? string.Empty : IdPembayaranGaji).GetHashCode() ^  
				((this.Tanggal == null ? string.Empty : this.Tanggal.ToString()).GetHashCode() ) ^  
				((this.IdSopir == null ? string.Empty : this.IdSopir.ToString()).GetHashCode() ) ^  
				((this.NamaUser == null ? string.Empty : this.NamaUser.ToString()).GetHashCode() ) ^  
				((this.TotalGaji == null ? string.Empty : this.TotalGaji.ToString()).GetHashCode()) ;
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="TbPengambilanGajiBase">TbPengambilanGaji</see> is equal to the current instance.
		/// </summary>
		/// <param name="toObject"></param>
		/// <returns>Boolean Value</returns>
		/// <remarks>
		/// <para>
		/// This method performs a deep comparison of the property values of the current object and
		/// the specified object. If you would like to perform a more performant comparison and 
		/// you are dealing with full entities consider overloading this method on the partial
		/// class and comparing an internal hash key the that will be computed in OnPropertyChanged 
		/// and OnColumnChanged methods.
		/// </para>
		/// </remarks>
		public virtual bool Equals(TbPengambilanGajiBase toObject)
		{
			if(toObject == null)
				return false;
				
			return TbPengambilanGajiBase.ValueEquals(this, toObject);			
		}

		/// <summary>
		/// Determines whether the specified <see cref="TbPengambilanGajiBase"/> objects are equal 
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		/// <returns>Boolean Value</returns>
		public static bool ValueEquals(TbPengambilanGajiBase Object1, TbPengambilanGajiBase Object2)
		{
			bool isEqual = true;

			if ((Object1 == null && Object2 == null))
				return true;

			if ((Object1 == null ^ Object2 == null))
				return false;
						
			// Ordinal string comparison; null equals only null.
			if(Object1.IdPembayaranGaji != Object2.IdPembayaranGaji) {isEqual = false;}	
							
			// The nested HasValue checks give the same result as a plain nullable != : two nulls
			// are equal, and one null is unequal.
			if(Object1.Tanggal.HasValue && Object2.Tanggal.HasValue)
			{
				if(Object1.Tanggal != Object2.Tanggal) {isEqual = false;}				
			}
			else
			{
				if(Object1.Tanggal.HasValue ^ Object2.Tanggal.HasValue)
				{
					isEqual = false;
				}
			}
							
			if(Object1.IdSopir != null && Object2.IdSopir != null)
			{
				if(Object1.IdSopir != Object2.IdSopir) {isEqual = false;}
			}
			else
			{
				if(Object1.IdSopir == null ^ Object2.IdSopir == null)
				{
					isEqual = false;
				}
			}
							
			if(Object1.NamaUser != null && Object2.NamaUser != null)
			{
				if(Object1.NamaUser != Object2.NamaUser) {isEqual = false;}
			}
			else
			{
				if(Object1.NamaUser == null ^ Object2.NamaUser == null)
				{
					isEqual = false;
				}
			}
							
			if(Object1.TotalGaji.HasValue && Object2.TotalGaji.HasValue)
			{
				if(Object1.TotalGaji != Object2.TotalGaji) {isEqual = false;}				
			}
			else
			{
				if(Object1.TotalGaji.HasValue ^ Object2.TotalGaji.HasValue)
				{
					isEqual = false;
				}
			}

			
			// Every column is checked even after a mismatch. There is no early exit.
			return isEqual;
		}
		#endregion
		
		#region IDisposable Members
		/// <summary>
		/// Instance Destructor.
		/// </summary>
		~TbPengambilanGajiBase()
		{
			// Finalizer path: disposing is false, so the Disposed event is not raised from the
			// finalizer thread.
			this.Dispose(false);
		}
		
		#region Site

		/// <summary>
		/// <see cref="System.ComponentModel.IComponent.Site">System.ComponentModel.IComponent.Site</see> Property  
		/// </summary>
		/// <value>Nothing</value>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get
			{
				return _site;
			}
			
			set
			{
				_site = value;
			}
		}
		#endregion
		
		#region Disposed
		/// <summary>
		/// <see cref="System.ComponentModel.IComponent.Disposed">System.ComponentModel.IComponent.Disposed</see> Event
		/// </summary>
		/// <value>Nothing</value>
		[field:NonSerializedAttribute()]
		public event EventHandler Disposed;
		#endregion
		
		/// <summary>
		/// 
		/// </summary>
		public virtual void Dispose()
		{
			// Detaches from the list before the Disposed handlers run.
			this.parentCollection = null;
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		#region Dispose

		/// <summary>
		/// Class Dispose.  
		/// </summary>
		/// <remarks>
		/// <para>This method runs to free resources held by this instance that are 
		/// not longer needed instance of this object is disposed.</para>
		/// </remarks>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(Disposed != null)
					Disposed(this,EventArgs.Empty);
			}
		}
		#endregion
		
		#endregion("IDisposable Members")
		#region IEntityKey Members

		/// <summary>
		/// <para>
		/// Gets or sets EntityId Key
		/// </para>
		/// </summary>
		/// <value>
		/// <para> The EntityId is a <see cref="TbPengambilanGajiKey"/> instance which acts as the PrimaryKey for this entity.</para>
		/// </value>
		[XmlIgnore]
		public virtual TbPengambilanGajiKey EntityId
		{
			get
			{
				// Created lazily and bound to this entity, so later key edits flow back into the
				// entity.
				if(_entityId == null)
				{
					_entityId = new TbPengambilanGajiKey(this);
				}
				return _entityId;
			}

			set
			{
				if(value != null)
				{
					// The key assigned here takes over this entity as its owner, but it is not
					// synced: its IdPembayaranGaji value is kept as it was given.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}
		#endregion

		#region IEntity Members

		/// <summary>
		/// <para>
		/// Gets or sets the state of this entity during its lifetime.
		/// </para>
		/// </summary>
		/// <value>
		/// <para>An <see cref="EntityState"/> indicating the current state of this entity.</para>
		/// </value>
		/// <remarks>
		/// <para>You should not generally set this property so that the EntityManager can
		/// track the EntityState, but there will be instances where it is neccessary to set
		/// this for bulk actions.</para>
		/// </remarks>
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}

		/// <summary>
		/// <para>
		/// Gets or sets the EntityTrackingKey which uniquly identifies this entity instance if tracking is enabled.
		/// </para>
		/// </summary>
		/// <value>
		/// <para>A <see cref="string"/> representing the tracking key.</para>
		/// </value>
		/// <remarks>
		/// <para>The EntityTrackingKey is comprised by combining the Entity Type
		/// with the string value of the PrimaryKey.  Setting the EntityTrackingKey
		/// manually can lead to unexpected results and should be avoided.</para>
		/// </remarks>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Format is "TbPengambilanGaji|<IdPembayaranGaji>", for example
				// "TbPengambilanGaji|P001". A null key throws NullReferenceException here.
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("TbPengambilanGaji").Append("|").Append( IdPembayaranGaji.ToString() ).ToString(); ; 
			
				return this.entityTrackingKey; 
			}
			set
			{
				// A null assignment is ignored, so the cached key cannot be cleared through this
				// setter.
				if(value != null)
					this.entityTrackingKey = value; 
			}
		}

		/// <summary>
		/// Gets the parent collection for this entity.
		/// </summary>
		/// <remarks>To assign a parent collection, use <see cref="TList{TbPengambilanGaji}.Add(TbPengambilanGaji)"/>.</remarks>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Anything that is not a TList<TbPengambilanGaji> becomes null because of the as cast.
			set { this.parentCollection = value as TList<TbPengambilanGaji>; }
		}
		#endregion

		/// <summary>
		/// Provides the string representation of the specified instance.
		/// </summary>
		/// <returns>Returns a <see cref="System.String">String</see> representing the current <see cref="TbPengambilanGaji"/> entity.</returns>
		/// <remarks>
		/// The ToString method returns a formatted string containing select aspects of the entity.
		/// </remarks>
		public override string ToString()
		{
			// {6} is the runtime type, {5} the newline and {7} the optional error line. Error must
			// not be null, or Length throws.
			return string.Format(CultureInfo.InvariantCulture, 
@"{6}{5}- IdPembayaranGaji: {0}{5}- Tanggal: {1}{5}- IdSopir: {2}{5}- NamaUser: {3}{5}- TotalGaji: {4}{5}{7}", 
                IdPembayaranGaji, (this.Tanggal == null ? string.Empty : this.Tanggal.ToString()), (this.IdSopir == null ? string.Empty : this.IdSopir.ToString()), (this.NamaUser == null ? string.Empty : this.NamaUser.ToString()), (this.TotalGaji == null ? string.Empty : this.TotalGaji.ToString()), 
                Environment.NewLine, this.GetType(), (this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error)));
		}

		#region OnColumnChanging
		
		/// <summary>
		/// <para>Raises the ColumnChanging event for property that is changing.</para>
		/// </summary>
		/// <param name="column">One of the TbPengambilanGajiColumn values.</param>
		public virtual void OnColumnChanging(TbPengambilanGajiColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// <para>Raises the ColumnChanged event for property that has changed.</para>
		/// </summary>
		/// <param name="column">One of the TbPengambilanGajiColumn values.</param>
		public virtual void OnColumnChanged(TbPengambilanGajiColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// <para>Raises the ColumnChanging event for property that is changing.</para>
		/// </summary>
		/// <param name="column">One of the TbPengambilanGajiColumn values.</param>
		/// <param name="value">Old value of the column.</param>
		public virtual void OnColumnChanging(TbPengambilanGajiColumn column, Object value)
		{
			// Runs before the suppression check, so even silent edits detach a tracked, non-Added
			// entity when changed-entity tracking is off.
			if (this.IsEntityTracked && this.EntityState != TelbeVex.Entities.EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(this.entityTrackingKey);

			if(SuppressEntityEvents)
			{
				return;
			}
		
			TbPengambilanGajiEventHandler handler = this.ColumnChanging;
			if(handler != null)
			{
				handler(this, new TbPengambilanGajiEventArgs(column, value));
			}
		}      
		#endregion
		
		#region OnColumnChanged
		
		/// <summary>
		/// <para>Raises the ColumnChanged event for property that has changed.</para>
		/// </summary>
		/// <param name="column">One of the TbPengambilanGajiColumn values.</param>
		/// <param name="value">New value of the column.</param>
		public virtual void OnColumnChanged(TbPengambilanGajiColumn column, Object value)
		{
			if(SuppressEntityEvents)
			{
				return;
			}
			
			TbPengambilanGajiEventHandler handler = this.ColumnChanged;
			if(handler != null)
			{
				handler(this, new TbPengambilanGajiEventArgs(column, value));
			}

			
			// Runs after the handlers, so the list is told about the change only once subscribers
			// have seen it.
			this.OnEntityChanged();
		}		
		#endregion
		
		#region OnEntityChanged

		private void OnEntityChanged()
		{
			// The list is not notified during a binding edit; EndEdit ends the edit without
			// notifying.
			if (!this.SuppressEntityEvents && !this.inTxn && this.parentCollection != null )
			{
				this.parentCollection.EntityChanged(this as TbPengambilanGaji);
			}
		}
		#endregion

		#region Private Members
		private bool inTxn = false;
		private ISite _site = null;

		private TbPengambilanGajiKey _entityId;		
		#endregion

		#region Entity Data Structure

		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbPengambilanGajiEntityData : System.ICloneable, ICloneableEx
		{
			#region Public Properties
			
			public string IdPembayaranGaji;


			/// <summary>
			///  Original Value of the <see cref="IdPembayaranGaji"/> Property associated with the <see cref="TbPengambilanGajiColumn.IdPembayaranGaji"/> column.
			/// </summary>
			public string OriginalIdPembayaranGaji;

			public DateTime? Tanggal = null;


			public string IdSopir = null;


			public string NamaUser = null;


			public decimal? TotalGaji = null;
			
			#endregion
		
			#region Constructors

			public TbPengambilanGajiEntityData()
			{
			}
			#endregion


			[XmlIgnore]
			[Browsable(false)]
			public EntityState  EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// New data starts as Added, so any entity created without loading is treated as an
			/// insert.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

	
			#region Clone Methods
			
			/// <summary>
			/// Field-by-field copy. Strings are immutable, so sharing them is harmless.
			/// </summary>
			public object Clone()
			{
				TbPengambilanGajiEntityData _tmp = new TbPengambilanGajiEntityData();
				
				_tmp.IdPembayaranGaji = this.IdPembayaranGaji;

				_tmp.OriginalIdPembayaranGaji = this.OriginalIdPembayaranGaji;

				_tmp.Tanggal = this.Tanggal;
		
				_tmp.IdSopir = this.IdSopir;
		
				_tmp.NamaUser = this.NamaUser;
		
				_tmp.TotalGaji = this.TotalGaji;

				_tmp.EntityState = this.EntityState;

				return _tmp;
			}
			
			/// <summary>
			/// Deep Copy Clone
			/// </summary>
			/// <param name="existingCopies">
			/// A dictionary of existing copies to be referenced to properly set Parent properties
			/// </param>
			/// <returns>
			/// An Object
			/// </returns>
			public object Clone(IDictionary existingCopies)
			{
                // The map is created when none is passed, but the clone never uses it; the result
                // is the same as Clone().
                if (existingCopies == null)
                    existingCopies = new Hashtable();

				TbPengambilanGajiEntityData _tmp = new TbPengambilanGajiEntityData();
				
				_tmp.IdPembayaranGaji = this.IdPembayaranGaji;

				_tmp.OriginalIdPembayaranGaji = this.OriginalIdPembayaranGaji;

				_tmp.Tanggal = this.Tanggal;
		
				_tmp.IdSopir = this.IdSopir;
		
				_tmp.NamaUser = this.NamaUser;
		
				_tmp.TotalGaji = this.TotalGaji;

				_tmp.EntityState = this.EntityState;

				return _tmp;
			}

			#endregion
			
		}
		#endregion
	}
}
