using System;
using System.Text;
using System.Xml.Serialization;
using System.Globalization;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;


using TelbeVex.Entities.Validation;

namespace TelbeVex.Entities
{
	/// <summary>
	///		This class encapsulates the 'TbKasDitangan' table.		
	/// </summary>
	/// <remarks>
	/// 	This class was generated using a custom template. 
	/// 	You can customize it as much as you want by editing the 
	/// 	<see cref="TbKasDitangan"/> class.
	/// </remarks>
	/// <seealso cref="TbKasDitangan"/>
	/// <seealso cref="TbKasDitanganKey"/>
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	public abstract class TbKasDitanganBase : EntityBase, ITbKasDitangan, IEntityId<TbKasDitanganKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
	
		#region Variable Declarations
		private TbKasDitanganEntityData entityData;
		private TbKasDitanganEntityData _originalData;
		private TbKasDitanganEntityData backupData;
		private string entityTrackingKey;
		
		/// <summary>
		/// 	The <see cref="TList{T}"/> this object belongs to.
		/// </summary>
		[NonSerialized]
		private TList<TbKasDitangan> parentCollection;
		
		/// <summary>
		/// 	This class encapsulates the entity data.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbKasDitanganEntityData : ICloneable, ICloneableEx
		{
			public string Idtransaksi;
    
			/// <summary>
			/// 	This is the PK of the corresponding entity. Only used to check
			///		if PK has been changed after insert.
			/// </summary>
			public string OriginalIdtransaksi;
    
			#region ICloneable Members

			/// <summary>
			/// MemberwiseClone will not work because of the reference types.
			/// </summary>
			public object Clone()
			{
				TbKasDitanganEntityData _tmp = new TbKasDitanganEntityData();
		
				_tmp.Idtransaksi = this.Idtransaksi;
				_tmp.OriginalIdtransaksi = this.OriginalIdtransaksi;
				_tmp.Tanggal = this.Tanggal;
				_tmp.Debet = this.Debet;
				_tmp.Kredit = this.Kredit;
				_tmp.Keterangan = this.Keterangan;
				_tmp.Penerima = this.Penerima;
				_tmp.NamaUser = this.NamaUser;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// MemberwiseClone will not work because of the reference types.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// The dictionary is accepted for the ICloneableEx contract only; every field is a
				// string, nullable value or enum, so nothing here is shared or recorded.
				if (existingCopies == null) 
					existingCopies = new Hashtable();
				
				TbKasDitanganEntityData _tmp = new TbKasDitanganEntityData();
		
				_tmp.Idtransaksi = this.Idtransaksi;
				_tmp.OriginalIdtransaksi = this.OriginalIdtransaksi;
				_tmp.Tanggal = this.Tanggal;
				_tmp.Debet = this.Debet;
				_tmp.Kredit = this.Kredit;
				_tmp.Keterangan = this.Keterangan;
				_tmp.Penerima = this.Penerima;
				_tmp.NamaUser = this.NamaUser;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			
			/// <summary>
			///		Tracks the State of the Entity
			/// </summary>
			[XmlIgnore, Browsable(false)] 
				public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// A fresh data object starts as Added, so a new entity counts as an insert until
			/// something sets its state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public Nullable<System.DateTime> Tanggal = null;
			public Nullable<decimal> Debet = null;
			public Nullable<decimal> Kredit = null;
			public string Keterangan = null;
			public string Penerima = null;
			public string NamaUser = null;
    
		}
		#endregion 
		
		#region Events

		/// <summary>
		/// Occurs before a change is made to the value of a specified column.
		/// </summary>
		[field:NonSerialized]
		public event TbKasDitanganEventHandler ColumnChanging;
		/// <summary>
		/// Occurs after a change is made to the value of a specified column.
		/// </summary>
		[field:NonSerialized]
		public event TbKasDitanganEventHandler ColumnChanged;

		#endregion
		
		#region SetEntity
		/// <summary>
		///		Indicates whether we're currently in a transaction or not.
		/// </summary>
		private bool inTxn = false;
		#endregion
		
		#region Constructors

		/// <summary>
		/// 	Initializes a new instance of the <see cref="TbKasDitanganBase"/> class.
		/// </summary>
		public TbKasDitanganBase()
		{
			entityData = new TbKasDitanganEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="TbKasDitanganBase"/> class.
		/// </summary>
		public TbKasDitanganBase(string _idtransaksi, Nullable<System.DateTime> _tanggal, Nullable<decimal> _debet, Nullable<decimal> _kredit, string _keterangan, string _penerima, string _namaUser)
		{
			entityData = new TbKasDitanganEntityData();
			backupData = null;
			
			this.Idtransaksi = _idtransaksi;
			this.Tanggal = _tanggal;
			this.Debet = _debet;
			this.Kredit = _kredit;
			this.Keterangan = _keterangan;
			this.Penerima = _penerima;
			this.NamaUser = _namaUser;
		}
		
		/// <summary>
		/// 	Factory method to create a new instance of <see cref="TbKasDitangan"/> class.
		/// </summary>
		public static TbKasDitangan CreateTbKasDitangan(string _idtransaksi, Nullable<System.DateTime> _tanggal, Nullable<decimal> _debet, Nullable<decimal> _kredit, string _keterangan, string _penerima, string _namaUser)
		{
			TbKasDitangan newTbKasDitangan = new TbKasDitangan();
			newTbKasDitangan.Idtransaksi = _idtransaksi;
			newTbKasDitangan.Tanggal = _tanggal;
			newTbKasDitangan.Debet = _debet;
			newTbKasDitangan.Kredit = _kredit;
			newTbKasDitangan.Keterangan = _keterangan;
			newTbKasDitangan.Penerima = _penerima;
			newTbKasDitangan.NamaUser = _namaUser;
			return newTbKasDitangan;
		}
		#endregion 
		
		#region Properties	
				
		/// <summary>
		/// 	
		/// </summary>
		/// <value>This type is 'VARCHAR' with a length of '50'.</value>
		[DataObjectField(true, false, false, 50)]
		[Description("")]
		[Bindable(true)]
		public virtual string Idtransaksi
		{
			get { return entityData.Idtransaksi; }
				
			set
			{
				// Setting an equal value returns before any event fires or the state changes, so
				// re-binding the same value does not mark the entity Changed.
				if (entityData.Idtransaksi == value)
					return;
					
				OnPropertyChanging("Idtransaksi");
				
				OnColumnChanging(TbKasDitanganColumn.Idtransaksi, entityData.Idtransaksi);
				// The key object mirrors the primary key, so it is updated in the same step;
				// otherwise EntityId would keep reporting the old value after Idtransaksi is
				// reassigned.
				entityData.Idtransaksi = value;				EntityId.Idtransaksi = (string)value;
				// Only Unchanged moves to Changed; Added and Deleted keep their state, so a new
				// row still saves as an insert.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbKasDitanganColumn.Idtransaksi, entityData.Idtransaksi);
				OnPropertyChanged("Idtransaksi");
			}
		}
		
		/// <summary>
		/// 	Use this property to get the original value for 
		///		the <see cref="Idtransaksi"/> property.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdtransaksi
		{
			get { return entityData.OriginalIdtransaksi; }
				
			set { entityData.OriginalIdtransaksi = value; }
		}		
				
		/// <summary>
		/// 	
		/// </summary>
		/// <value>This type is 'DATETIME'.</value>
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		[Description("")]
		public virtual Nullable<System.DateTime> Tanggal
		{
			get { return entityData.Tanggal; }
				
			set
			{
				// Nullable equality treats two nulls as equal and a null against a value as
				// different, so clearing a date counts as a change.
				if (entityData.Tanggal == value)
					return;
					
				OnPropertyChanging("Tanggal");
				
				OnColumnChanging(TbKasDitanganColumn.Tanggal, entityData.Tanggal);
				entityData.Tanggal = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbKasDitanganColumn.Tanggal, entityData.Tanggal);
				OnPropertyChanged("Tanggal");
			}
		}
				
		/// <summary>
		/// 	
		/// </summary>
		/// <value>This type is 'MONEY'.</value>
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		[Description("")]
		public virtual Nullable<decimal> Debet
		{
			get { return entityData.Debet; }
				
			set
			{
				if (entityData.Debet == value)
					return;
					
				OnPropertyChanging("Debet");
				
				OnColumnChanging(TbKasDitanganColumn.Debet, entityData.Debet);
				entityData.Debet = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbKasDitanganColumn.Debet, entityData.Debet);
				OnPropertyChanged("Debet");
			}
		}
				
		/// <summary>
		/// 	
		/// </summary>
		/// <value>This type is 'MONEY'.</value>
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual Nullable<decimal> Kredit
		{
			get { return entityData.Kredit; }
				
			set
			{
				if (entityData.Kredit == value)
					return;
					
				OnPropertyChanging("Kredit");
				
				OnColumnChanging(TbKasDitanganColumn.Kredit, entityData.Kredit);
				entityData.Kredit = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbKasDitanganColumn.Kredit, entityData.Kredit);
				OnPropertyChanged("Kredit");
			}
		}
				
		/// <summary>
		/// 	
		/// </summary>
		/// <value>This type is 'VARCHAR' with a length of '200'.</value>
		[Bindable(true)]
		[Description("")]
		[DataObjectField(false, false, true, 200)]
		public virtual string Keterangan
		{
			get { return entityData.Keterangan; }
				
			set
			{
				if (entityData.Keterangan == value)
					return;
					
				OnPropertyChanging("Keterangan");
				
				OnColumnChanging(TbKasDitanganColumn.Keterangan, entityData.Keterangan);
				entityData.Keterangan = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbKasDitanganColumn.Keterangan, entityData.Keterangan);
				OnPropertyChanged("Keterangan");
			}
		}
				
		/// <summary>
		/// 	
		/// </summary>
		/// <value>This type is 'VARCHAR' with a length of '50'.</value>
		[DataObjectField(false, false, true, 50)]
		[Bindable(true)]
		[Description("")]
		public virtual string Penerima
		{
			get { return entityData.Penerima; }
				
			set
			{
				if (entityData.Penerima == value)
					return;
					
				OnPropertyChanging("Penerima");
				
				OnColumnChanging(TbKasDitanganColumn.Penerima, entityData.Penerima);
				entityData.Penerima = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbKasDitanganColumn.Penerima, entityData.Penerima);
				OnPropertyChanged("Penerima");
			}
		}
				
		/// <summary>
		/// 	
		/// </summary>
		/// <value>This type is 'VARCHAR' with a length of '50'.</value>
		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]
		[Description("")]
		public virtual string NamaUser
		{
			get { return entityData.NamaUser; }
				
			set
			{
				if (entityData.NamaUser == value)
					return;
					
				OnPropertyChanging("NamaUser");
				
				OnColumnChanging(TbKasDitanganColumn.NamaUser, entityData.NamaUser);
				entityData.NamaUser = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbKasDitanganColumn.NamaUser, entityData.NamaUser);
				OnPropertyChanged("NamaUser");
			}
		}
		#endregion
		
		#region Validation

		/// <summary>
		/// Adds the validation rules for this object.
		/// </summary>
		/// <remarks>
		/// The validation rules are attached to the ValidationRules property.
		/// Other validation rules can be added by using the ValidationRules.Add method or added to the
		/// generated TbKasDitangan class.
		/// </remarks>
		protected override void AddValidationRules()
		{
			// Idtransaksi is the only required field; the other string rules only cap length and
			// pass for null.
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("Idtransaksi", "Idtransaksi"));

			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Idtransaksi", "Idtransaksi", 50));

			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Keterangan", "Keterangan", 200));

			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Penerima", "Penerima", 50));

			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("NamaUser", "Nama User", 50));        }
		#endregion
		
		#region Data Properties
							
		/// <summary>
		/// 	The name of the table the class is mapped to.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override string TableName
		{
			get { return "TBKasDitangan"; }
		}			
		
		/// <summary>
		/// 	Returns a collection of strings representing the column names.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// Column names follow the table's own casing, which differs from the property
				// names, so lookups against this array must match that spelling.
				string[] _cols = 
				{				
					"idtransaksi",
					"tanggal",
					"debet",
					"kredit",
					"keterangan",
					"Penerima",
					"NamaUser"				
				};
				return _cols;
			}
		}
		#endregion
		
		#region Collection Properties		
		#region Delegates, Events, and Event Handlers

		/// <summary>
		/// Occurs when the <see cref="TbKasDitangan.CancelChanges"/> method is called.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Delegate for <see cref="CancelAddNew"/>.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Make sure someone is listening to the event
			if (this.SuppressEntityEvents == false && CancelAddNew != null)
			{
				CancelAddNew(this, EventArgs.Empty);
			}
		}
		#endregion
		#endregion 	
		
		#region IEditableObject members		
		void IEditableObject.BeginEdit()
		{
			// A second BeginEdit while already editing keeps the first snapshot, so CancelEdit
			// always returns to the state before the outermost edit.
			if (!inTxn)
			{
				backupData = entityData.Clone() as TbKasDitanganEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the snapshot taken in BeginEdit. Because the whole data object is
				// swapped, EntityState and OriginalIdtransaksi roll back too.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// An entity that was added through binding and then cancelled is removed from its
				// list, so a cancelled new row does not remain.
				if (bindingIsNew)
				{
					// Remove added entity
					if (parentCollection != null) parentCollection.Remove((TbKasDitangan)this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				
				// The state is only moved when IsDirty reports a change; an edit session that
				// changed nothing leaves EntityState as it was.
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
				}
				// Cleared on every successful EndEdit, so a later CancelEdit never treats this
				// entity as a newly added row again.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region Parent/children members		
		/// <summary>
		/// 	Gets or sets the <see cref="TList{T}"/> this object belongs to.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// A value that is not a TList<TbKasDitangan> is stored as null rather than throwing.
			set { parentCollection = value as TList<TbKasDitangan>; }
		}
		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// 	An event with this name is fired if the entity changes. It gives 
		///		it's parent by calling the <see cref="TList{T}.EntityChanged"/> method.
		/// </summary>
		/// <remarks>
		/// 	This event can be suppressed by suppressing it.
		/// </remarks>
		private void OnEntityChanged()
		{
			// Parent notifications are held back while an edit session is open, so a bound list is
			// not told about every keystroke before EndEdit.
			if (!this.SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as TbKasDitangan);
			}
		}		

		#region ICloneable Members
		/// <summary>
		/// Creates a new <see cref="TbKasDitangan"/> object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">A list of existed copies. It is used to avoid redundant copies of the same object.</param>
		/// <returns>A new <see cref="TbKasDitangan"/> object that is a copy of this instance.</returns>
		protected virtual TbKasDitangan Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			TbKasDitangan newCopy = new TbKasDitangan();
			// The copy is registered before fields are filled, so cyclic graphs that reach this
			// instance again reuse it. A dictionary that already holds this instance makes Add
			// throw ArgumentException.
			existingCopies.Add(this, newCopy);

			// Events are suppressed while the fields are copied so the new object raises no column
			// or parent notifications for its initial values.
			newCopy.SuppressEntityEvents = true;
			
			newCopy.Idtransaksi = this.Idtransaksi;
			newCopy.OriginalIdtransaksi = this.OriginalIdtransaksi;
			newCopy.Tanggal = this.Tanggal;
			newCopy.Debet = this.Debet;
			newCopy.Kredit = this.Kredit;
			newCopy.Keterangan = this.Keterangan;
			newCopy.Penerima = this.Penerima;
			newCopy.NamaUser = this.NamaUser;
			// The state is copied last because each setter above moves an Unchanged entity to
			// Changed; copying it earlier would be overwritten.
			newCopy.EntityState = this.EntityState;

			newCopy.SuppressEntityEvents = false;
			return newCopy;
		}
		
		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		/// <returns>A new <see cref="TbKasDitangan"/> object that is a copy of this instance.</returns>
		/// <remarks>This simply delegates to the <see cref="Copy(IDictionary)"/> method with a null dictionary.</remarks>
		public virtual TbKasDitangan Copy()
		{
			return Copy(null);
		}

		/// <summary>
		/// Creates a new <see cref="TbKasDitangan"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="TbKasDitangan"/> object that is a copy of this instance.</returns>
		public object Clone()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Creates a new <see cref="TbKasDitangan"/> object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">A list of existed copies. It is used to avoid redundant copies of the same object.</param>
		/// <returns>A new <see cref="TbKasDitangan"/> object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		/// <summary>
		/// A static version of the <see cref="ICloneable.Clone"/> method.
		/// </summary>
		/// <param name="x">The object to be cloned.</param>
		/// <returns>A clone of the object, or <c>null</c> if <c>x</c> is a null reference.</returns>
		/// <exception cref="NotSupportedException">The object does not support the <see cref="ICloneable"/> interfaces.</exception>
		public static object MakeCopyOf(object x)
		{
			if (x == null) { return null; }
			
			if (x is ICloneable)
			{
				// Only the top-level Clone is called; it is up to that object whether the copy is
				// deep or shallow.
				return ((ICloneable) x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// A static version of the <see cref="ICloneableEx.Clone"/> method.
		/// </summary>
		/// <param name="x">The object to be cloned.</param>
		/// <param name="existingCopies">A list of existed copies. It is used to avoid redundant copies of the same object.</param>
		/// <returns>A clone of the object, or <c>null</c> if <c>x</c> is a null reference.</returns>
		/// <exception cref="NotSupportedException">The object does not support the <see cref="ICloneableEx"/> or <see cref="ICloneable"/> interfaces.</exception>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) { return null; }
			
			// ICloneableEx is tried first so shared references go through the existing copies map;
			// plain ICloneable objects ignore the map.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion
		
		/// <summary>
		/// Creates a deep copy of this instance.
		/// </summary>
		/// <returns>An object that is a deep copy of this instance.</returns>
		public virtual TbKasDitangan DeepCopy()
		{
			return EntityHelper.Clone<TbKasDitangan>(this as TbKasDitangan);
		}
		
		/// <summary>
		/// Resets this instance. All changes made to the current instance will be lost.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// CancelEdit may already have restored the data, but it is replaced again here.
			// Without a snapshot from AcceptChanges the entity falls back to an empty record in
			// the Added state.
			this.entityData = null;
			if (this._originalData != null)
			{
				// Clones the snapshot so later edits do not alter _originalData; it stays the
				// baseline until the next AcceptChanges.
				this.entityData = this._originalData.Clone() as TbKasDitanganEntityData;
			}
			else
			{
				entityData = new TbKasDitanganEntityData();
			}
		}
		
		/// <summary>
		/// Accepts all changes that were made to this object since the last time
		/// this method was called.
		/// </summary>
		/// <remarks>
		/// 	This method is advisable to call if you want to reset the state
		///		of the object to 'non-changed' even though some properties have
		///		been changed since the last call to the provider's
		///		<see cref="TbKasDitanganProvider.DeepSave(TbKasDitangan, TransactionManager)"/> method.
		///	</remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			this._originalData = null;
			// Only a snapshot of the current values becomes the baseline for IsPropertyChanged,
			// HasDataChanged, CancelChanges and GetOriginalEntity.
			this._originalData = this.entityData.Clone() as TbKasDitanganEntityData;
		}
		
		/// <summary>
		/// Determines whether the specific entity property value has been modified.
		/// </summary>
		/// <param name="column">Name of the property.</param>
		/// <returns><c>true</c> if the property value has been modified; otherwise <c>false</c>.</returns>
		public bool IsPropertyChanged(TbKasDitanganColumn column)
		{
			if (_originalData == null)
				return false;
			switch (column)
			{
				case TbKasDitanganColumn.Idtransaksi:
					return entityData.Idtransaksi != _originalData.Idtransaksi;
				case TbKasDitanganColumn.Tanggal:
					return entityData.Tanggal != _originalData.Tanggal;
				case TbKasDitanganColumn.Debet:
					return entityData.Debet != _originalData.Debet;
				case TbKasDitanganColumn.Kredit:
					return entityData.Kredit != _originalData.Kredit;
				case TbKasDitanganColumn.Keterangan:
					return entityData.Keterangan != _originalData.Keterangan;
				case TbKasDitanganColumn.Penerima:
					return entityData.Penerima != _originalData.Penerima;
				case TbKasDitanganColumn.NamaUser:
					return entityData.NamaUser != _originalData.NamaUser;
				default:
					return false;
			}
		}
				
		/// <summary>
		/// Determines whether the specific entity property value has been modified.
		/// </summary>
		/// <param name="columnName">Name of the property.</param>
		/// <returns><c>true</c> if the property value has been modified; otherwise <c>false</c>.</returns>
		public override bool IsPropertyChanged(string columnName)
		{
		    // The name must match a TbKasDitanganColumn member as EntityHelper.GetEnumValue
		    // resolves it; unknown names fall to whatever that helper returns.
		    TbKasDitanganColumn column = EntityHelper.GetEnumValue<TbKasDitanganColumn>(columnName);
			return IsPropertyChanged(column);
		}
		
		/// <summary>
		/// Determines whether this instance has been modified.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance has been modified; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			if (_originalData == null)
				return true;
			bool retval = false;
			
			// Uses short-circuit ORs, so comparison stops at the first changed field.
			retval = retval || (entityData.Idtransaksi != _originalData.Idtransaksi);
		 	retval = retval || (entityData.Tanggal != _originalData.Tanggal);
		 	retval = retval || (entityData.Debet != _originalData.Debet);
		 	retval = retval || (entityData.Kredit != _originalData.Kredit);
		 	retval = retval || (entityData.Keterangan != _originalData.Keterangan);
		 	retval = retval || (entityData.Penerima != _originalData.Penerima);
		 	retval = retval || (entityData.NamaUser != _originalData.NamaUser);
			return retval;
		}
		
		/// <summary>
		/// Returns the original version of this instance.
		/// </summary>
		/// <returns>A new <see cref="TbKasDitangan"/> object that is the original version of this instance.</returns>
		public TbKasDitangan GetOriginalEntity()
		{
			// With no snapshot the current values are copied instead, so the result then reflects
			// unsaved edits rather than an original.
			if (this._originalData != null)
				return TbKasDitangan.CreateTbKasDitangan(this._originalData.Idtransaksi, this._originalData.Tanggal, this._originalData.Debet, this._originalData.Kredit, this._originalData.Keterangan, this._originalData.Penerima, this._originalData.NamaUser);
			else
				return (TbKasDitangan) this.Clone();
		}
		#endregion 
		
		#region Source Based Code
		
		#region Equals Function
		
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="Object1">An object to compare with this instance.</param>
		/// <returns>
		/// <c>true</c> if the current instance is equal to the other instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull is rejected explicitly so data-bound comparisons against database nulls
			// return false.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is TbKasDitanganBase)
			{
				return ValueEquals(this, (TbKasDitanganBase) Object1);
			}
			return false;
		}		
		
		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>
		/// A 32-bit signed integer that is the hash code for this <see cref="T:System.Object"></see>.
		/// </returns>
		public override int GetHashCode()
		{
			// The hash uses mutable fields, so a stored entity's hash changes when it is edited.
			return (Idtransaksi == null ? string.Empty : Idtransaksi).GetHashCode() 
				^ (!Tanggal.HasValue ? string.Empty : Tanggal.ToString()).GetHashCode()
				^ (!Debet.HasValue ? string.Empty : Debet.ToString()).GetHashCode()
				^ (!Kredit.HasValue ? string.Empty : Kredit.ToString()).GetHashCode()
				^ ((Keterangan == null) ? string.Empty : Keterangan.ToString()).GetHashCode()
				^ ((Penerima == null) ? string.Empty : Penerima.ToString()).GetHashCode()
				^ ((NamaUser == null) ? string.Empty : NamaUser.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="toObject">A <see cref="TbKasDitangan"/> object to compare with this instance.</param>
		/// <returns>
		/// <c>true</c> if the current object is equal to the <c>toObject</c> parameter; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(TbKasDitanganBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Compares two instances of the <see cref="TbKasDitanganBase"/> class and returns if the contain the same value.
		/// </summary>
		/// <param name="Object1">The first <see cref="TbKasDitanganBase"/> object.</param>
		/// <param name="Object2">The second <see cref="TbKasDitanganBase"/> object.</param>
		/// <returns><c>true</c> if all properties of the Object1 equal the properties of the <c>Object2</c> (or both are <b>null</b>); otherwise <c>false</c>.</returns>
		public static bool ValueEquals(TbKasDitanganBase Object1, TbKasDitanganBase Object2)
		{
			bool test = true;
			
			// Every field is compared, not just the key, so two rows with the same Idtransaksi but
			// different amounts are unequal.
			if (Object1 == null && Object2 == null) return true;
			// XOR is true exactly when one side is null, after the both-null case has already
			// returned.
			if (Object1 == null ^ Object2 == null) return false;
			
			if (Object1.Idtransaksi != Object2.Idtransaksi) test = false;
			
			// For Nullable these two branches amount to plain Nullable equality: both null is
			// equal, one null is unequal, otherwise the values are compared.
			if ((Object1.Tanggal == null && Object2.Tanggal != null) || (Object1.Tanggal != null && Object2.Tanggal == null))
			{
				test = false;
			}
			else if ((Object1.Tanggal != null && Object2.Tanggal != null) && Object1.Tanggal != Object2.Tanggal)
			{
				test = false;
			}
			
			if ((Object1.Debet == null && Object2.Debet != null) || (Object1.Debet != null && Object2.Debet == null))
			{
				test = false;
			}
			else if ((Object1.Debet != null && Object2.Debet != null) && Object1.Debet != Object2.Debet)
			{
				test = false;
			}
			
			if ((Object1.Kredit == null && Object2.Kredit != null) || (Object1.Kredit != null && Object2.Kredit == null))
			{
				test = false;
			}
			else if ((Object1.Kredit != null && Object2.Kredit != null) && Object1.Kredit != Object2.Kredit)
			{
				test = false;
			}
			
			if ((Object1.Keterangan != null && Object2.Keterangan != null))
			{
				if (Object1.Keterangan != Object2.Keterangan) 
				{
					test = false;
				}
			}
			else if (Object1.Keterangan == null ^ Object2.Keterangan == null)
			{
				test = false;
			}
			
			if ((Object1.Penerima != null && Object2.Penerima != null))
			{
				if (Object1.Penerima != Object2.Penerima) 
				{
					test = false;
				}
			}
			else if (Object1.Penerima == null ^ Object2.Penerima == null)
			{
				test = false;
			}
			
			if ((Object1.NamaUser != null && Object2.NamaUser != null))
			{
				if (Object1.NamaUser != Object2.NamaUser) 
				{
					test = false;
				}
			}
			else if (Object1.NamaUser == null ^ Object2.NamaUser == null)
			{
				test = false;
			}
			
			return test;		
		}
		#endregion
		#endregion
		
		#region IComponent Members
		// Site is only used when hosted in a Visual Studio Designer. Serialized using the underlying
		// Site object. Included here to ensure no error is generated if we're being serialized within
		// Visual Studio.

		private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// Gets and sets the <see cref="ISite"/> instance for this object.
		/// When this entity object is serialized within Visual Studio, the
		/// <c>ISite</c> information is stored within serialized file as the Site object supports serialization.
		/// </summary>
		[XmlIgnore, SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion

		#region IDisposable Members
		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="TbKasDitangan.Dispose()"/> method.
		/// </summary>		
		[field:NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by this component.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed fires, so handlers cannot reach the
			// owning list through this entity.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		///<param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param> 
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is only raised on the managed path; a false argument raises no event.
			if (disposing && Disposed != null) 
			{
				Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region IEntityId<TbKasDitanganKey> implementation

		/// <summary>
		///		Gets the Entity Id.
		/// </summary>
		[XmlIgnore]
		public virtual TbKasDitanganKey EntityId
		{
			get
			{
				// If the EntityID wasn't provided through a strongly typed foreign key, create an instance of it now.
				if (_entityId == null)
				{
					// Created lazily from this entity, so the key reads the current field values
					// the first time it is requested.
					_entityId = new TbKasDitanganKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// An assigned key is pointed back at this entity so key and entity stay linked
					// in both directions.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		private TbKasDitanganKey _entityId;
		#endregion
		
		#region EntityBase Overrides
		/// <summary>
		///		Gets or sets the <see cref="EntityState"/>.
		/// </summary>
		
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
		  get { return entityData.EntityState; }
		  set { entityData.EntityState = value; }
		}
		
		/// <summary>
		/// 	Gets or sets the entity tracking key.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// The key is built once from Idtransaksi and cached. Changing Idtransaksi
				// afterwards does not rebuild it, so the tracking key keeps the value it had when
				// first read. For Idtransaksi "T001" the key is "TbKasDitangan|T001".
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("TbKasDitangan").Append("|").Append( this.Idtransaksi.ToString()).ToString();
				return this.entityTrackingKey; 
			}
			set 
			{
				// A null assignment is ignored, so a built or assigned key can never be cleared
				// through this setter.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
				
		/// <summary>
		/// 	Returns a string that represents the current object.
		/// </summary>
		/// <returns>
		/// 	A <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
		/// </returns>
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, 
				@"{8}{7}- Idtransaksi: {0}{7}- Tanggal: {1}{7}- Debet: {2}{7}- Kredit: {3}{7}- Keterangan: {4}{7}- Penerima: {5}{7}- NamaUser: {6}{7}{9}",
				Idtransaksi, 
				(!Tanggal.HasValue ? string.Empty : Tanggal.ToString()), 
				(!Debet.HasValue ? string.Empty : Debet.ToString()), 
				(!Kredit.HasValue ? string.Empty : Kredit.ToString()), 
				(Keterangan == null) ? string.Empty : Keterangan.ToString(), 
				(Penerima == null) ? string.Empty : Penerima.ToString(), 
				(NamaUser == null) ? string.Empty : NamaUser.ToString(), 
				Environment.NewLine,
				this.GetType().ToString(),
				(Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", Error))
			);
		}
		#endregion
		
		#region INotifyPropertyChanging Members
		/// <summary>
		///Raises the ColumnChanging event.
		/// </summary>
		public virtual void OnColumnChanging(TbKasDitanganColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(TbKasDitanganColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		public virtual void OnColumnChanging(TbKasDitanganColumn column, object value)
		{
			// Leaving a tracked, already-saved entity in the identity cache while it is edited
			// would let other lookups see the half-edited values, so it is dropped from tracking
			// unless changed entities are meant to stay tracked. Added entities are left alone.
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);
				
			// Make sure someone is listening to the event
			if (this.SuppressEntityEvents == false && ColumnChanging != null)
			{			
				ColumnChanging(this, new TbKasDitanganEventArgs(column, value));
			}
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(TbKasDitanganColumn column, object value)
		{
			// Make sure someone is listening to the event
			if (this.SuppressEntityEvents == false && ColumnChanged != null)
			{
				ColumnChanged(this, new TbKasDitanganEventArgs(column, value));
			}
			// The parent list is notified after ColumnChanged even when no column handler is
			// attached.
			OnEntityChanged();
		}
		#endregion
	}
}
