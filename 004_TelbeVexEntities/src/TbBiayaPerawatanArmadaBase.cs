using System;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Data.SqlTypes;
using System.Xml.Serialization; 

using System.Text;
using System.Globalization;
using TelbeVex.Entities.Validation;
using System.Runtime;

namespace TelbeVex.Entities
{
	/// <summary>
	/// This object represents the properties and methods of a TbBiayaPerawatanArmada object.
	/// </summary>
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	[Serializable]
	public abstract class TbBiayaPerawatanArmadaBase : EntityBase, ITbBiayaPerawatanArmada, IEntityId<TbBiayaPerawatanArmadaKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declaration

		private TbBiayaPerawatanArmadaEntityData entityData;
		private TbBiayaPerawatanArmadaEntityData _originalData;
		private TbBiayaPerawatanArmadaEntityData backupData;
		private string entityTrackingKey;

		[NonSerialized]
		private TList<TbBiayaPerawatanArmada> parentCollection;

		private bool inTxn = false;
		private ISite _site = null;

		#endregion
 
		#region Events

		// Occurs before a new value is assigned to any property of this entity
		[field: NonSerialized]
		public event TelbeVex.Entities.TbBiayaPerawatanArmadaEventHandler ColumnChanging;
		// Occurs after a new value has been assigned to any property of this entity
		[field: NonSerialized]
		public event TelbeVex.Entities.TbBiayaPerawatanArmadaEventHandler ColumnChanged;
		
		#endregion

		#region Constructors

		/// <summary>
		///	Default constructor for an instance of the <see cref="TbBiayaPerawatanArmadaBase"/> class.
		/// </summary>
		public TbBiayaPerawatanArmadaBase()
		{
			entityData = new TbBiayaPerawatanArmadaEntityData();
			backupData = null;
		}
		/// <summary>
		/// Creates a new <see cref="TbBiayaPerawatanArmadaBase"/> instance.
		/// </summary>
		public TbBiayaPerawatanArmadaBase(string _idtrx, string _platNomer, DateTime? _tglTrx, string _keterangan, decimal? _nominal, string _penerima)
		{
			entityData = new TbBiayaPerawatanArmadaEntityData();
			backupData = null;

			this.Idtrx = _idtrx;
			this.PlatNomer = _platNomer;
			this.TglTrx = _tglTrx;
			this.Keterangan = _keterangan;
			this.Nominal = _nominal;
			this.Penerima = _penerima;
		}
		/// <summary>
		/// Creates a new <see cref="TbBiayaPerawatanArmada"/> instance.
		/// </summary>
		public static TbBiayaPerawatanArmada CreateTbBiayaPerawatanArmada(string _idtrx, string _platNomer, DateTime? _tglTrx, string _keterangan, decimal? _nominal, string _penerima)
		{
			TbBiayaPerawatanArmada newTbBiayaPerawatanArmada = new TbBiayaPerawatanArmada();
			newTbBiayaPerawatanArmada.Idtrx = _idtrx;
			newTbBiayaPerawatanArmada.PlatNomer = _platNomer;
			newTbBiayaPerawatanArmada.TglTrx = _tglTrx;
			newTbBiayaPerawatanArmada.Keterangan = _keterangan;
			newTbBiayaPerawatanArmada.Nominal = _nominal;
			newTbBiayaPerawatanArmada.Penerima = _penerima;

			return newTbBiayaPerawatanArmada;
		}


		#endregion //End of Constructors
		
		#region Public Properties

		#region Idtrx

		[DataObjectField(true, false, false, 50)]
		[Description("")]
		[Bindable(true)]
		public virtual string Idtrx
		{
			get { return entityData.Idtrx; }
			set
			{
				// Assigning the value the property already holds returns here without raising
				// events or marking the entity Changed.
				if (entityData.Idtrx == value) return;
				OnPropertyChanging("Idtrx");
				OnColumnChanging(TbBiayaPerawatanArmadaColumn.Idtrx, entityData.Idtrx);
				entityData.Idtrx = value;
				// The key object is kept in step with the primary key so that EntityId always
				// reports the current Idtrx.
				EntityId.Idtrx = value;
				// Only Unchanged is promoted; an Added or Deleted state is left alone, so a new
				// record is still inserted after its fields are edited.
				if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
				OnColumnChanged(TbBiayaPerawatanArmadaColumn.Idtrx, entityData.Idtrx);
				OnPropertyChanged("Idtrx");
			}
		} // Idtrx

		[Browsable(false)]
		public virtual string OriginalIdtrx
		{
			get
			{ return entityData.OriginalIdtrx; }
			set { entityData.OriginalIdtrx = value; }
		} // Idtrx

		#endregion
		
		#region PlatNomer

		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(true)]
		public virtual string PlatNomer
		{
			get { return entityData.PlatNomer; }
			set
			{
				if (entityData.PlatNomer == value) return;
				OnPropertyChanging("PlatNomer");
				OnColumnChanging(TbBiayaPerawatanArmadaColumn.PlatNomer, entityData.PlatNomer);
				entityData.PlatNomer = value;
				if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
				OnColumnChanged(TbBiayaPerawatanArmadaColumn.PlatNomer, entityData.PlatNomer);
				OnPropertyChanged("PlatNomer");
			}
		} // PlatNomer
		
		#endregion
		
		#region TglTrx

		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(true)]
		public virtual DateTime? TglTrx
		{
			get { return entityData.TglTrx; }
			set
			{
				if (entityData.TglTrx == value) return;
				OnPropertyChanging("TglTrx");
				OnColumnChanging(TbBiayaPerawatanArmadaColumn.TglTrx, entityData.TglTrx);
				entityData.TglTrx = value;
				if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
				OnColumnChanged(TbBiayaPerawatanArmadaColumn.TglTrx, entityData.TglTrx);
				OnPropertyChanged("TglTrx");
			}
		} // TglTrx
		
		#endregion
		
		#region Keterangan

		[DataObjectField(false, false, true, 250)]
		[Description("")]
		[Bindable(true)]
		public virtual string Keterangan
		{
			get { return entityData.Keterangan; }
			set
			{
				if (entityData.Keterangan == value) return;
				OnPropertyChanging("Keterangan");
				OnColumnChanging(TbBiayaPerawatanArmadaColumn.Keterangan, entityData.Keterangan);
				entityData.Keterangan = value;
				if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
				OnColumnChanged(TbBiayaPerawatanArmadaColumn.Keterangan, entityData.Keterangan);
				OnPropertyChanged("Keterangan");
			}
		} // Keterangan
		
		#endregion
		
		#region Nominal

		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(true)]
		public virtual decimal? Nominal
		{
			get { return entityData.Nominal; }
			set
			{
				if (entityData.Nominal == value) return;
				OnPropertyChanging("Nominal");
				OnColumnChanging(TbBiayaPerawatanArmadaColumn.Nominal, entityData.Nominal);
				entityData.Nominal = value;
				if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
				OnColumnChanged(TbBiayaPerawatanArmadaColumn.Nominal, entityData.Nominal);
				OnPropertyChanged("Nominal");
			}
		} // Nominal
		
		#endregion
		
		#region Penerima

		[DataObjectField(false, false, true, 50)]
		[Description("")]
		[Bindable(true)]
		public virtual string Penerima
		{
			get { return entityData.Penerima; }
			set
			{
				if (entityData.Penerima == value) return;
				OnPropertyChanging("Penerima");
				OnColumnChanging(TbBiayaPerawatanArmadaColumn.Penerima, entityData.Penerima);
				entityData.Penerima = value;
				if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
				OnColumnChanged(TbBiayaPerawatanArmadaColumn.Penerima, entityData.Penerima);
				OnPropertyChanged("Penerima");
			}
		} // Penerima
		
		#endregion
		
		#endregion
		
		#region Validation

		protected override void AddValidationRules()
		{
			// Idtrx is the only required field; the maximum lengths match the sizes in the
			// DataObjectField attributes.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Idtrx", "Idtrx"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Idtrx", "Idtrx", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("PlatNomer", "Plat Nomer", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Keterangan", "Keterangan", 250));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Penerima", "Penerima", 50));
		}


		#endregion

		#region Table Name

		/// <summary>
		///  Returns the name of the TbBiayaPerawatanArmada table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "TBBiayaPerawatanArmada"; }
		}

		#endregion
		
		#region Table Columns

		/// <summary>
		///  Returns an array of columns belonged to the TbBiayaPerawatanArmada table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			// These are database column names, which differ in spelling from the property names,
			// for example "Tgl_trx" for TglTrx.
			get { return new string[] {
				"IDtrx",
				"PlatNomer",
				"Tgl_trx",
				"Keterangan",
				"Nominal",
				"Penerima"}; }
		}


		#endregion
		
		#region Cancel
		
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		public void OnCancelAddNew()
		{
			CancelAddNewEventHandler handler;
			if(!this.SuppressEntityEvents)
			{
				handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
	
		#endregion
		
		#region IEditableObject Members
		
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored so the first snapshot is kept, and CancelEdit
			// then restores the state from before the whole edit.
			if (!inTxn)
			{
				// The snapshot is a clone, so edits made during the transaction change only
				// entityData.
				backupData = entityData.Clone() as TbBiayaPerawatanArmadaEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row added through data binding and then cancelled is taken out of its parent
				// collection, so grid rows that are abandoned do not remain as empty entities.
				if (bindingIsNew)
				{
					if(parentCollection != null)
						parentCollection.Remove((TbBiayaPerawatanArmada)this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// The state is only promoted when IsDirty reports a change, so ending an edit with
				// no changes keeps the entity Unchanged.
				if (this.IsDirty)
				{
					// A row that is new from binding becomes Added rather than Changed, so it is
					// inserted and not updated.
					if (bindingIsNew)
					{
						this.EntityState = TelbeVex.Entities.EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				}
				// bindingIsNew is cleared even when nothing changed, so a later CancelEdit will
				// not remove a row that was already committed.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		
		#endregion IEditableObject Members
		
		#region Parent Collection
		
		[Browsable(false)]
		[XmlIgnore]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set { parentCollection = value as TList<TbBiayaPerawatanArmada>; }
		}
		
		private void OnEntityChanged()
		{
			// Collection change notifications are held back while a BeginEdit/EndEdit transaction
			// is open, so a grid edit does not notify the parent collection once for every
			// keystroke or field.
			if (!SuppressEntityEvents && !inTxn)
			if (parentCollection != null)
			{
				parentCollection.EntityChanged(this as TbBiayaPerawatanArmada);
			}
		}
		#endregion

		#region Deep copy/clone methods
		
		protected virtual TbBiayaPerawatanArmada Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
			  existingCopies = new Hashtable();
			}

			TbBiayaPerawatanArmada newTbBiayaPerawatanArmada = new TbBiayaPerawatanArmada();
			// The source is registered before fields are copied, so a cyclic reference that comes
			// back to this entity finds the existing copy and does not recurse.
			existingCopies.Add(this, newTbBiayaPerawatanArmada);		
			// Events are suppressed while copying so the copy's setters do not notify handlers or
			// a parent collection.
			newTbBiayaPerawatanArmada.SuppressEntityEvents = true;
			newTbBiayaPerawatanArmada.Idtrx = this.Idtrx;
			newTbBiayaPerawatanArmada.OriginalIdtrx = this.OriginalIdtrx;
			newTbBiayaPerawatanArmada.PlatNomer = this.PlatNomer;
			newTbBiayaPerawatanArmada.TglTrx = this.TglTrx;
			newTbBiayaPerawatanArmada.Keterangan = this.Keterangan;
			newTbBiayaPerawatanArmada.Nominal = this.Nominal;
			newTbBiayaPerawatanArmada.Penerima = this.Penerima;
			// The state is copied last because each setter above would otherwise have moved an
			// Unchanged copy to Changed.
			newTbBiayaPerawatanArmada.EntityState = this.EntityState;
			newTbBiayaPerawatanArmada.SuppressEntityEvents = false;
			return newTbBiayaPerawatanArmada;
		}

		public virtual TbBiayaPerawatanArmada Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new TbBiayaPerawatanArmada object.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <param name="existingCopies">A dictionary of existing copies of objects that may be referenced by this object.
		/// This is used to ensure that shared references are preserved in their copied form whilst avoiding circular
		/// reference problems that might occur.	
		/// </param>
		/// <returns>A new TbBiayaPerawatanArmada object.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		
		/// <summary>
		/// Creates a copy of another object. 
		/// If the other object implements ICloneable then that will be used, otherwise an exception will be thrown.
		/// </summary>
		/// <param name="x">Object to be copied if it is not null and implements ICloneable</param>
		/// <returns>A clone of the original object, or null if the specified object is null</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Creates a copy of another object. 
		/// If the other object implements ICloneableEx or legacy ICloneable then that will be used, otherwise an exception will be thrown.
		/// </summary>
		/// <param name="x">Object to be copied if it is not null and implements ICloneable</param>
		/// <param name="existingCopies">A dictionary of existing copies of objects that may be referenced by this object.
		/// This is used to ensure that shared references are preserved in their copied form. 
		/// </param>
		/// <returns>A clone of the original object, or null if the specified object is null</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is tried first so that existingCopies reaches nested objects and shared
			// references stay shared.
			if (x == null) return null;
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		public virtual TbBiayaPerawatanArmada DeepCopy()
		{
			return EntityHelper.Clone<TbBiayaPerawatanArmada>(this as TbBiayaPerawatanArmada);
		}
		#endregion
		
		#region Changed Properties
		
		public override void CancelChanges()
		{
			// Any open edit is cancelled first, so the snapshot restored by CancelEdit cannot
			// overwrite the original values restored below.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			entityData = null;
			// When AcceptChanges has never run there is no baseline, so every field is reset to
			// null and the state goes back to Added, the default in the data class.
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as TbBiayaPerawatanArmadaEntityData;
			}
			else
			{
				entityData = new TbBiayaPerawatanArmadaEntityData();
			}
		}
		
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The baseline is a clone and not a shared reference, so later setter calls do not
			// also change the values that IsPropertyChanged compares against.
			_originalData = entityData.Clone() as TbBiayaPerawatanArmadaEntityData;
		}
		
		/// <summary>
		/// Check if a specific one of the class properties has been changed
		/// </summary>
		/// <param name="column">Enum test on TbBiayaPerawatanArmadaColumn</param>
		public bool IsPropertyChanged(TbBiayaPerawatanArmadaColumn column)
		{
			if (_originalData == null)
				return false;
			// This compares against the AcceptChanges baseline.
			switch(column)
			{					
				case TbBiayaPerawatanArmadaColumn.Idtrx:
					return entityData.Idtrx != _originalData.Idtrx;
				case TbBiayaPerawatanArmadaColumn.PlatNomer:
					return entityData.PlatNomer != _originalData.PlatNomer;
				case TbBiayaPerawatanArmadaColumn.TglTrx:
					return entityData.TglTrx != _originalData.TglTrx;
				case TbBiayaPerawatanArmadaColumn.Keterangan:
					return entityData.Keterangan != _originalData.Keterangan;
				case TbBiayaPerawatanArmadaColumn.Nominal:
					return entityData.Nominal != _originalData.Nominal;
				case TbBiayaPerawatanArmadaColumn.Penerima:
					return entityData.Penerima != _originalData.Penerima;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Check if a specific one of the class properties has been changed
		/// </summary>
		/// <param name="columnName">Name of the class property to test</param>
		public override bool IsPropertyChanged(string columnName)
		{
			return IsPropertyChanged(EntityHelper.GetEnumValue<TbBiayaPerawatanArmadaColumn>(columnName));
		}
		
		/// <summary>
		/// Indicates whether or not this Item has data different from 
		/// its original values.
		/// </summary>
		public bool HasDataChanged()
		{
			if (_originalData == null)
				return true;
			// The operands short-circuit.
			bool retVal = false;
			retVal = retVal || entityData.Idtrx != _originalData.Idtrx;
			retVal = retVal || entityData.PlatNomer != _originalData.PlatNomer;
			retVal = retVal || entityData.TglTrx != _originalData.TglTrx;
			retVal = retVal || entityData.Keterangan != _originalData.Keterangan;
			retVal = retVal || entityData.Nominal != _originalData.Nominal;
			retVal = retVal || entityData.Penerima != _originalData.Penerima;
			return retVal;
		}
		
		/// <summary>
		/// Copy the original data into a new instance of TbBiayaPerawatanArmada, 
		/// which will be considered as "new" record as far as the database is concerned.
		///
		/// The instance will need to be Inserted into the database to have an 
		/// effect.
		/// </summary>
		public TbBiayaPerawatanArmada GetOriginalEntity()
		{
			// With no baseline the current values are cloned, including the current EntityState;
			// with a baseline the result is a fresh entity whose state is Added.
			if(_originalData != null)
				return CreateTbBiayaPerawatanArmada(_originalData.Idtrx, _originalData.PlatNomer, _originalData.TglTrx, _originalData.Keterangan, _originalData.Nominal, _originalData.Penerima);
			else 
				return (TbBiayaPerawatanArmada)this.Clone();
		}

		#endregion

		#region Compare To, Equals and GetHashCode	
		public override bool Equals(object Object1)
		{
			// DBNull is excluded explicitly, so comparing against a database null returns false
			// without the type test.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is TbBiayaPerawatanArmadaBase)
				return ValueEquals(this, ((TbBiayaPerawatanArmadaBase)Object1));
			return false; 
		}

		public override int GetHashCode()
		{
			// Idtrx and the other fields fall back to the empty string when they are null.
			// The hash depends on mutable fields, so an entity that is
			// edited while it is a key in a hashed collection cannot be found there again.
			return ((this.Idtrx == null ? string.Empty : this.Idtrx).GetHashCode() ^ (this.PlatNomer == null ? string.Empty : this.PlatNomer.ToString()).GetHashCode() ^ (this.TglTrx == null ? string.Empty : this.TglTrx.ToString()).GetHashCode() ^ (this.Keterangan == null ? string.Empty : this.Keterangan.ToString()).GetHashCode() ^ (this.Nominal == null ? string.Empty : this.Nominal.ToString()).GetHashCode() ^ (this.Penerima == null ? string.Empty : this.Penerima.ToString()).GetHashCode());
		}

		/// <summary>
		/// Generic Equals Method to Compare any TbBiayaPerawatanArmada Type
		/// </summary>
		public virtual bool Equals(TbBiayaPerawatanArmadaBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		///	Generic Equals Method that will Compare Two TbBiayaPerawatanArmada Types
		/// </summary>
		public static bool ValueEquals(TbBiayaPerawatanArmadaBase Object1, TbBiayaPerawatanArmadaBase Object2)
		{
			// Two null references count as equal, and exactly one null counts as unequal.
			if(Object1 == null && Object2 == null) return true;
			if(Object1 == null ^ Object2 == null) return false;

			bool retVal = true;
			// Idtrx is compared directly, while the other fields compare equal only when both are
			// null or both hold equal values.
			if(Object1.Idtrx != Object2.Idtrx) retVal = false;
			if(Object1.PlatNomer != null && Object2.PlatNomer != null)
			{
				if(Object1.PlatNomer != Object2.PlatNomer) retVal = false;
			}
			else if(!(Object1.PlatNomer == null && Object2.PlatNomer == null))
			{
				retVal = false;
			}
			if(Object1.TglTrx != null && Object2.TglTrx != null)
			{
				if(Object1.TglTrx != Object2.TglTrx) retVal = false;
			}
			else if(!(Object1.TglTrx == null && Object2.TglTrx == null))
			{
				retVal = false;
			}
			if(Object1.Keterangan != null && Object2.Keterangan != null)
			{
				if(Object1.Keterangan != Object2.Keterangan) retVal = false;
			}
			else if(!(Object1.Keterangan == null && Object2.Keterangan == null))
			{
				retVal = false;
			}
			if(Object1.Nominal != null && Object2.Nominal != null)
			{
				if(Object1.Nominal != Object2.Nominal) retVal = false;
			}
			else if(!(Object1.Nominal == null && Object2.Nominal == null))
			{
				retVal = false;
			}
			if(Object1.Penerima != null && Object2.Penerima != null)
			{
				if(Object1.Penerima != Object2.Penerima) retVal = false;
			}
			else if(!(Object1.Penerima == null && Object2.Penerima == null))
			{
				retVal = false;
			}
			return retVal;
		}
		
		public virtual int CompareTo(object obj)
		{
			throw new NotImplementedException();
		}

		#endregion
		
		#region IComponent Members
		
		[XmlIgnore]
		[Browsable(false)]
		[SoapIgnore]
		public ISite Site
		{
			get{ return _site; }
			set{ _site = value; }
		}
		
		#endregion
		
		#region IDisposable Members

		[field: NonSerialized]
		public event EventHandler Disposed;
		
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed is raised, so a handler cannot reach the
			// collection through this entity.
			parentCollection = null;
			Dispose(true);	
			GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(Disposed != null) Disposed(this, EventArgs.Empty);
			}
		}
		
		#endregion IDisposable Members
		
		#region EntityId
		private TbBiayaPerawatanArmadaKey _entityId;
		
		[XmlIgnore]
		public virtual TbBiayaPerawatanArmadaKey EntityId
		{
			get 
			{
				// The key is created lazily and bound to this entity, and the Idtrx setter writes
				// through it.
				if (_entityId == null)
				{
					_entityId = new TbBiayaPerawatanArmadaKey(this);
				}
				
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// An assigned key is pointed back at this entity so that the two refer to each
					// other.
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}
		
		#endregion
		
		#region EntityState

		/// <summary>
		/// The Current State of the Entity known as EntityState
		/// Added/Modified/Deleted/Unchanged
		///
		/// IsPersisted    IsDeleted
		///	no              yes			Added
		/// no              no			Added
		/// yes             yes			Deleted
		/// yes             no			Modified/Unchanged
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		#endregion EntityState
		
		#region EntityTrackingKey
		
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("TbBiayaPerawatanArmada").Append("|").Append( Idtrx.ToString()).ToString();
					
				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the getter never rebuilds a key that was set
				// explicitly.
				if (value != null)
					entityTrackingKey = value;
			}
		}

		#endregion
		
		#region To String Override
		/// <summary>
		/// To provide appropriate string representation for debugging
		/// and testing scenarios.
		/// </summary>
		public override string ToString()
		{                            
			// Argument 6 is the newline between lines, 7 the runtime type name, and 8 an error
			// line that appears only when validation reports errors.
			return string.Format(CultureInfo.InvariantCulture, "{7}{6}- Idtrx: {0}{6}- PlatNomer: {1}{6}- TglTrx: {2}{6}- Keterangan: {3}{6}- Nominal: {4}{6}- Penerima: {5}{6}{8}", 
				Idtrx, 
				(this.PlatNomer == null ? string.Empty : this.PlatNomer.ToString()), 
				(this.TglTrx == null ? string.Empty : this.TglTrx.ToString()), 
				(this.Keterangan == null ? string.Empty : this.Keterangan.ToString()), 
				(this.Nominal == null ? string.Empty : this.Nominal.ToString()), 
				(this.Penerima == null ? string.Empty : this.Penerima.ToString()),
				Environment.NewLine,
				this.GetType(),
				this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error));
		}
		#endregion
		
		#region Helper Functions

		public virtual void OnColumnChanging(TbBiayaPerawatanArmadaColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(TbBiayaPerawatanArmadaColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		public virtual void OnColumnChanging(TbBiayaPerawatanArmadaColumn column, object value)
		{
			// When the manager does not track changed entities, a tracked entity stops being
			// tracked on its first change, so lookups by key do not return the modified instance
			// as if it were clean.
			if (IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);
				
			if(!this.SuppressEntityEvents)
			{
				TbBiayaPerawatanArmadaEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new TbBiayaPerawatanArmadaEventArgs(column, value));
				}
			}
		}
		
		public virtual void OnColumnChanged(TbBiayaPerawatanArmadaColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{
				TbBiayaPerawatanArmadaEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new TbBiayaPerawatanArmadaEventArgs(column, value));
				}
				
				this.OnEntityChanged();
			}
		}
		
		#endregion
		
		#region EntityData
		
		[EditorBrowsable(EditorBrowsableState.Never)]
			[Serializable()]
			protected internal class TbBiayaPerawatanArmadaEntityData : ICloneable, ICloneableEx
			{
				public string Idtrx = null;
				public string OriginalIdtrx = null;
				
				public object Clone()
				{
					TbBiayaPerawatanArmadaEntityData _tmp = new TbBiayaPerawatanArmadaEntityData();
					_tmp.Idtrx = this.Idtrx;
					_tmp.OriginalIdtrx = this.OriginalIdtrx;
					
					_tmp.PlatNomer = this.PlatNomer;
					_tmp.TglTrx = this.TglTrx;
					_tmp.Keterangan = this.Keterangan;
					_tmp.Nominal = this.Nominal;
					_tmp.Penerima = this.Penerima;
					_tmp.EntityState = this.EntityState;
					return _tmp;
				}
				
				public object Clone(IDictionary existingCopies)
				{
					if(existingCopies == null) existingCopies = new Hashtable();
					TbBiayaPerawatanArmadaEntityData _tmp = new TbBiayaPerawatanArmadaEntityData();
					_tmp.Idtrx = this.Idtrx;
					_tmp.OriginalIdtrx = this.OriginalIdtrx;
					
					_tmp.PlatNomer = this.PlatNomer;
					_tmp.TglTrx = this.TglTrx;
					_tmp.Keterangan = this.Keterangan;
					_tmp.Nominal = this.Nominal;
					_tmp.Penerima = this.Penerima;
					_tmp.EntityState = this.EntityState;
					return _tmp;
				}
				
				/// <summary>
				/// A new data object starts as Added, so a newly constructed entity is treated as
				/// an insert.
				/// </summary>
				private EntityState currentEntityState = EntityState.Added;

				[XmlIgnore]
				[Browsable(false)]		
				public EntityState EntityState
				{
					get { return currentEntityState;}
					set { currentEntityState = value; }
				}
				public string PlatNomer = null;
				public DateTime? TglTrx = null;
				public string Keterangan = null;
				public decimal? Nominal = null;
				public string Penerima = null;
			}
		#endregion
		
	} // End Entity Class
	
	#region TbBiayaPerawatanArmadaEventArgs class
	/// <summary>
	/// Provides data for the <see cref="E:ColumnChanging" /> and <see cref="E:ColumnChanged" /> events.
	/// </summary>
	public class TbBiayaPerawatanArmadaEventArgs : System.EventArgs
	{
		private TbBiayaPerawatanArmadaColumn column;
		private object value;
		
		/// <summary>
		/// Initializes a new instance of the TbBiayaPerawatanArmadaEventArgs
		/// class using the supplied arguments.
		/// </summary>
		/// <param name="column">The column that changed</param>
		public TbBiayaPerawatanArmadaEventArgs(TbBiayaPerawatanArmadaColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the TbBiayaPerawatanArmadaEventArgs
		/// class using the supplied arguments.
		/// </summary>
		/// <param name="column">The column that changed</param>
		/// <param name="value">The value assigned to the column</param>
		public TbBiayaPerawatanArmadaEventArgs(TbBiayaPerawatanArmadaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets the name of the column that changed value
		/// </summary>
		public TbBiayaPerawatanArmadaColumn Column 
		{
			get { return column; }
		}
		
		/// <summary>
		/// Gets the value that has been assigned to the column
		/// </summary>
		public object Value 
		{
			get { return value; }
		}
	}

	#endregion
} // End NameSpace
