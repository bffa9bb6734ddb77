/*
 * Holds one row of the tblUserManager table as a bindable entity with an AdminType key column and
 * fifty-one SafeName string columns, all stored in a nested UserManagerEntityData object rather
 * than in fields of the entity itself. Each property setter follows one sequence: skip if equal,
 * raise PropertyChanging and ColumnChanging, write the data object, promote EntityState from
 * Unchanged to Changed, then raise ColumnChanged and PropertyChanged, and ColumnChanged in turn
 * tells the owning TList that the entity changed. Three data objects are kept: entityData holds
 * the live values, backupData is a clone taken by BeginEdit for CancelEdit to restore, and
 * _originalData is a clone taken by AcceptChanges that CancelChanges, IsPropertyChanged,
 * HasDataChanged and GetOriginalEntity compare against or rebuild from. Copy, Clone and MakeCopyOf
 * produce new UserManager instances with events suppressed while fields are copied, and Equals,
 * GetHashCode and ValueEquals compare entities column by column.
 */
#region Using Directives

using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;

using TelbeVex.Entities;
using TelbeVex.Entities.Validation;

#endregion


namespace TelbeVex.Entities
{
	#region UserManagerBase Class

	/// <summary>
	/// This is the abstract base class from which <see cref="UserManager"/> inherits from.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[DataObject(true)]
	public abstract class UserManagerBase : EntityBase, IUserManager, IEntityId<UserManagerKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Private Fields
		/// <summary>
		/// Live column values plus the EntityState. Every property getter and setter goes through
		/// this object, and CancelEdit and CancelChanges replace it with a different instance, so
		/// no code should keep a reference to it across those calls.
		/// </summary>
		private UserManagerEntityData entityData;
		/// <summary>
		/// Snapshot of the values taken at the last AcceptChanges. It stays null until
		/// AcceptChanges first runs, and while it is null IsPropertyChanged reports false for every
		/// column but HasDataChanged reports true.
		/// </summary>
		private UserManagerEntityData _originalData;
		/// <summary>
		/// Clone made by IEditableObject.BeginEdit and put back by CancelEdit. The constructors,
		/// CancelEdit and EndEdit all set it to null, so it is non-null only while an edit is open.
		/// </summary>
		private UserManagerEntityData backupData;
		/// <summary>
		/// Cached key built lazily by the EntityTrackingKey getter from AdminType; once built it is
		/// not rebuilt when AdminType changes later.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// The owning TList, assigned through ParentCollection. Being NonSerialized, it is null
		/// after deserialization, and CancelEdit, OnEntityChanged and Dispose all handle or set the
		/// null case.
		/// </summary>
		[NonSerialized] private TList<UserManager> parentCollection;
		/// <summary>
		/// Backing delegates for ColumnChanged and ColumnChanging. NonSerialized means subscribers
		/// are not carried through serialization, so a deserialized entity starts with no handlers
		/// and callers must subscribe again.
		/// </summary>
		[NonSerialized] private UserManagerEventHandler columnChangedDelegate;
		[NonSerialized] private UserManagerEventHandler columnChangingDelegate;
		/// <summary>
		/// Backing delegate for the CancelAddNew event, raised by OnCancelAddNew; like the column
		/// delegates it is dropped on serialization.
		/// </summary>
		[NonSerialized] private CancelAddNewEventHandler cancelAddNewDelegate;
		/// <summary>
		/// Backing delegate for the Disposed event, invoked by Dispose(bool) when disposing is
		/// true.
		/// </summary>
		[NonSerialized] private EventHandler disposedDelegate;
		/// <summary>
		/// Primary-key object, created on first read of EntityId. The AdminType setter writes each
		/// new value into it so the key and the column stay in step.
		/// </summary>
		private UserManagerKey _entityId;
		#endregion
			
		#region Events
		/// <summary>
		/// Occurs when a column value is changing.
		/// </summary>
		public event UserManagerEventHandler ColumnChanging
		{
			// Explicit accessors keep the handlers in the NonSerialized field above instead of a
			// compiler-generated one, which keeps the delegate out of serialization.
			add { columnChangingDelegate += value; }
			remove { columnChangingDelegate -= value; }
		}
		
		/// <summary>
		/// Occurs when a column value has changed.
		/// </summary>			
		public event UserManagerEventHandler ColumnChanged
		{
			// Same explicit-accessor arrangement as ColumnChanging, using the separate
			// columnChangedDelegate field.
			add { columnChangedDelegate += value; }
			remove { columnChangedDelegate -= value; }
		}
		#endregion
				
		#region Transaction handling
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. BeginEdit checks it so repeated calls
		/// keep the first backup, and OnEntityChanged checks it so the parent collection is not
		/// told about each field change while an edit is open.
		/// </summary>
		bool inTxn = false;
		
		#endregion
		
				
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="UserManagerBase"/> class.
		/// </summary>
		public UserManagerBase ()
		{
			// A new data object starts with EntityState Added and every column null, which are the
			// initializers in UserManagerEntityData; no backup exists until BeginEdit.
			entityData = new UserManagerEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="UserManagerBase"/> class.
		/// </summary>
		public UserManagerBase (string _adminType, string _safeName1, string _safeName2, string _safeName3, string _safeName4, string _safeName5, string _safeName6, string _safeName7, string _safeName8, string _safeName9, string _safeName10, string _safeName11, string _safeName12, string _safeName13, string _safeName14, string _safeName15, string _safeName16, string _safeName17, string _safeName18, string _safeName19, string _safeName20, string _safeName21, string _safeName22, string _safeName23, string _safeName24, string _safeName25, string _safeName26, string _safeName27, string _safeName28, string _safeName29, string _safeName30, string _safeName31, string _safeName32, string _safeName33, string _safeName34, string _safeName35, string _safeName36, string _safeName37, string _safeName38, string _safeName39, string _safeName40, string _safeName41, string _safeName42, string _safeName43, string _safeName44, string _safeName45, string _safeName46, string _safeName47, string _safeName48, string _safeName49, string _safeName50, string _safeName51)
		{
			// The data object has to exist before the setter calls below, because each setter
			// reads entityData to compare against the old value.
			entityData = new UserManagerEntityData();
			backupData = null;
		
			// Values are assigned through the public setters rather than straight into entityData,
			// so each assignment raises the change events and the AdminType assignment also
			// creates EntityId and writes the key into it.
			this.AdminType = _adminType;
			// EntityState starts as Added, so the Unchanged-to-Changed step in each setter has no
			// effect here and the new object stays Added; a null argument equals the initial null
			// and is skipped by the setter's equality check.
			this.SafeName1 = _safeName1;
			this.SafeName2 = _safeName2;
			this.SafeName3 = _safeName3;
			this.SafeName4 = _safeName4;
			this.SafeName5 = _safeName5;
			this.SafeName6 = _safeName6;
			this.SafeName7 = _safeName7;
			this.SafeName8 = _safeName8;
			this.SafeName9 = _safeName9;
			this.SafeName10 = _safeName10;
			this.SafeName11 = _safeName11;
			this.SafeName12 = _safeName12;
			this.SafeName13 = _safeName13;
			this.SafeName14 = _safeName14;
			this.SafeName15 = _safeName15;
			this.SafeName16 = _safeName16;
			this.SafeName17 = _safeName17;
			this.SafeName18 = _safeName18;
			this.SafeName19 = _safeName19;
			this.SafeName20 = _safeName20;
			this.SafeName21 = _safeName21;
			this.SafeName22 = _safeName22;
			this.SafeName23 = _safeName23;
			this.SafeName24 = _safeName24;
			this.SafeName25 = _safeName25;
			this.SafeName26 = _safeName26;
			this.SafeName27 = _safeName27;
			this.SafeName28 = _safeName28;
			this.SafeName29 = _safeName29;
			this.SafeName30 = _safeName30;
			this.SafeName31 = _safeName31;
			this.SafeName32 = _safeName32;
			this.SafeName33 = _safeName33;
			this.SafeName34 = _safeName34;
			this.SafeName35 = _safeName35;
			this.SafeName36 = _safeName36;
			this.SafeName37 = _safeName37;
			this.SafeName38 = _safeName38;
			this.SafeName39 = _safeName39;
			this.SafeName40 = _safeName40;
			this.SafeName41 = _safeName41;
			this.SafeName42 = _safeName42;
			this.SafeName43 = _safeName43;
			this.SafeName44 = _safeName44;
			this.SafeName45 = _safeName45;
			this.SafeName46 = _safeName46;
			this.SafeName47 = _safeName47;
			this.SafeName48 = _safeName48;
			this.SafeName49 = _safeName49;
			this.SafeName50 = _safeName50;
			this.SafeName51 = _safeName51;
		}
		
		/// <summary>
		/// Create a <see cref="UserManager"/> object initialized with the given values.
		/// </summary>		
		public static UserManager CreateUserManager(string _adminType, string _safeName1, string _safeName2, string _safeName3, string _safeName4, string _safeName5, string _safeName6, string _safeName7, string _safeName8, string _safeName9, string _safeName10, string _safeName11, string _safeName12, string _safeName13, string _safeName14, string _safeName15, string _safeName16, string _safeName17, string _safeName18, string _safeName19, string _safeName20, string _safeName21, string _safeName22, string _safeName23, string _safeName24, string _safeName25, string _safeName26, string _safeName27, string _safeName28, string _safeName29, string _safeName30, string _safeName31, string _safeName32, string _safeName33, string _safeName34, string _safeName35, string _safeName36, string _safeName37, string _safeName38, string _safeName39, string _safeName40, string _safeName41, string _safeName42, string _safeName43, string _safeName44, string _safeName45, string _safeName46, string _safeName47, string _safeName48, string _safeName49, string _safeName50, string _safeName51)
		{
			// Builds a UserManager through its parameterless constructor and then the public
			// setters, in the same AdminType-then-SafeName1-to-SafeName51 order as the long
			// constructor; GetOriginalEntity uses it to rebuild an entity from the _originalData
			// snapshot.
			UserManager newUserManager = new UserManager();
			newUserManager.AdminType = _adminType;
			// Arguments are positional strings with identical types, so a caller that swaps two of
			// them gets no compile error; the order must match the parameter list exactly.
			newUserManager.SafeName1 = _safeName1;
			newUserManager.SafeName2 = _safeName2;
			newUserManager.SafeName3 = _safeName3;
			newUserManager.SafeName4 = _safeName4;
			newUserManager.SafeName5 = _safeName5;
			newUserManager.SafeName6 = _safeName6;
			newUserManager.SafeName7 = _safeName7;
			newUserManager.SafeName8 = _safeName8;
			newUserManager.SafeName9 = _safeName9;
			newUserManager.SafeName10 = _safeName10;
			newUserManager.SafeName11 = _safeName11;
			newUserManager.SafeName12 = _safeName12;
			newUserManager.SafeName13 = _safeName13;
			newUserManager.SafeName14 = _safeName14;
			newUserManager.SafeName15 = _safeName15;
			newUserManager.SafeName16 = _safeName16;
			newUserManager.SafeName17 = _safeName17;
			newUserManager.SafeName18 = _safeName18;
			newUserManager.SafeName19 = _safeName19;
			newUserManager.SafeName20 = _safeName20;
			newUserManager.SafeName21 = _safeName21;
			newUserManager.SafeName22 = _safeName22;
			newUserManager.SafeName23 = _safeName23;
			newUserManager.SafeName24 = _safeName24;
			newUserManager.SafeName25 = _safeName25;
			newUserManager.SafeName26 = _safeName26;
			newUserManager.SafeName27 = _safeName27;
			newUserManager.SafeName28 = _safeName28;
			newUserManager.SafeName29 = _safeName29;
			newUserManager.SafeName30 = _safeName30;
			newUserManager.SafeName31 = _safeName31;
			newUserManager.SafeName32 = _safeName32;
			newUserManager.SafeName33 = _safeName33;
			newUserManager.SafeName34 = _safeName34;
			newUserManager.SafeName35 = _safeName35;
			newUserManager.SafeName36 = _safeName36;
			newUserManager.SafeName37 = _safeName37;
			newUserManager.SafeName38 = _safeName38;
			newUserManager.SafeName39 = _safeName39;
			newUserManager.SafeName40 = _safeName40;
			newUserManager.SafeName41 = _safeName41;
			newUserManager.SafeName42 = _safeName42;
			newUserManager.SafeName43 = _safeName43;
			newUserManager.SafeName44 = _safeName44;
			newUserManager.SafeName45 = _safeName45;
			newUserManager.SafeName46 = _safeName46;
			newUserManager.SafeName47 = _safeName47;
			newUserManager.SafeName48 = _safeName48;
			newUserManager.SafeName49 = _safeName49;
			newUserManager.SafeName50 = _safeName50;
			newUserManager.SafeName51 = _safeName51;
			// OriginalAdminType is not set here, so the returned entity has it null unless the
			// UserManager constructor assigns it.
			return newUserManager;
		}
		
		#endregion Constructors
			
		#region Properties
		
		/// <value>This type is varchar(50)</value>
		[DataObjectField(true, false, false, 50)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string AdminType
		{
			// Reads the live value; after CancelEdit or CancelChanges swap entityData this returns
			// the restored value even though no change event fired.
			get
			{
				return entityData.AdminType; 
			}
			
			set
			{
				// String == compares by value and treats two nulls as equal, so assigning the
				// current text again raises no events and leaves EntityState as it was.
				if( entityData.AdminType == value )
					return;
					
				// The changing notifications are raised before the write, so handlers still find
				// the old value in entityData; the old value is also passed as the event argument.
				OnPropertyChanging("AdminType");
				OnColumnChanging(UserManagerColumn.AdminType, entityData.AdminType);
				entityData.AdminType = value;
				// AdminType is the key column (the first DataObjectField argument is true), so the
				// key object is kept equal to it; reading EntityId here creates the key on first
				// use.
				this.EntityId.AdminType = value;

				// Only Unchanged is promoted. An Added entity stays Added and any other state is
				// kept, so a row not yet inserted is not turned into an update by editing it.
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				// ColumnChanged receives the new value, and unless events are suppressed it also
				// notifies the parent TList through OnEntityChanged.
				OnColumnChanged(UserManagerColumn.AdminType, entityData.AdminType);
				OnPropertyChanged("AdminType");
			}
		}	
		
		/// <summary>
		/// Gets or sets the original value of the <see cref="AdminType"/> column.
		/// </summary>
		/// <value>This type is varchar(50)</value>
		[Browsable(false)]
		public virtual string OriginalAdminType
		{
			// Plain pass-through to a separate field inside entityData, with no equality check,
			// events or state change; it is not the _originalData snapshot, and Copy uses it to
			// carry the stored value across.
			get
			{
				return entityData.OriginalAdminType; 
			}
			// Setting it does not mark the entity as changed and is not seen by IsPropertyChanged
			// or HasDataChanged.
			set { entityData.OriginalAdminType = value; }
		}
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName1
		{
			get
			{
				// Each SafeName getter reads the current data object, so its value reflects
				// whichever entityData instance is live after BeginEdit, CancelEdit or
				// CancelChanges.
				return entityData.SafeName1; 
			}
			
			set
			{
				// Same flow as AdminType but without the EntityId update, because the SafeName
				// columns are not part of the key; assigning null to an already-null column is a
				// no-op.
				if( entityData.SafeName1 == value )
					return;
					
				// The attribute marks this column nullable with length 5, but the setter does not
				// check length; a longer string is stored and only the StringMaxLength rule in
				// AddValidationRules reports it.
				OnPropertyChanging("SafeName1");
				OnColumnChanging(UserManagerColumn.SafeName1, entityData.SafeName1);
				// The write happens between the changing and changed notifications; handlers of
				// ColumnChanging cannot cancel it because nothing after the call checks a result.
				entityData.SafeName1 = value;

				// The state check comes after the write, so an entity that was Unchanged reports
				// Changed by the time ColumnChanged and PropertyChanged run.
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName1, entityData.SafeName1);
				OnPropertyChanged("SafeName1");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName2
		{
			get
			{
				return entityData.SafeName2; 
			}
			
			set
			{
				// The UserManagerColumn value and the property-name string given to the events
				// must name the same column, or handlers keyed on either will receive
				// notifications that disagree.
				if( entityData.SafeName2 == value )
					return;
					
				OnPropertyChanging("SafeName2");
				OnColumnChanging(UserManagerColumn.SafeName2, entityData.SafeName2);
				entityData.SafeName2 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName2, entityData.SafeName2);
				OnPropertyChanged("SafeName2");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName3
		{
			get
			{
				return entityData.SafeName3; 
			}
			
			set
			{
				if( entityData.SafeName3 == value )
					return;
					
				OnPropertyChanging("SafeName3");
				OnColumnChanging(UserManagerColumn.SafeName3, entityData.SafeName3);
				entityData.SafeName3 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName3, entityData.SafeName3);
				OnPropertyChanged("SafeName3");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName4
		{
			get
			{
				return entityData.SafeName4; 
			}
			
			set
			{
				if( entityData.SafeName4 == value )
					return;
					
				OnPropertyChanging("SafeName4");
				OnColumnChanging(UserManagerColumn.SafeName4, entityData.SafeName4);
				entityData.SafeName4 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName4, entityData.SafeName4);
				OnPropertyChanged("SafeName4");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName5
		{
			get
			{
				return entityData.SafeName5; 
			}
			
			set
			{
				if( entityData.SafeName5 == value )
					return;
					
				OnPropertyChanging("SafeName5");
				OnColumnChanging(UserManagerColumn.SafeName5, entityData.SafeName5);
				entityData.SafeName5 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName5, entityData.SafeName5);
				OnPropertyChanged("SafeName5");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName6
		{
			get
			{
				return entityData.SafeName6; 
			}
			
			set
			{
				if( entityData.SafeName6 == value )
					return;
					
				OnPropertyChanging("SafeName6");
				OnColumnChanging(UserManagerColumn.SafeName6, entityData.SafeName6);
				entityData.SafeName6 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName6, entityData.SafeName6);
				OnPropertyChanged("SafeName6");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName7
		{
			get
			{
				return entityData.SafeName7; 
			}
			
			set
			{
				if( entityData.SafeName7 == value )
					return;
					
				OnPropertyChanging("SafeName7");
				OnColumnChanging(UserManagerColumn.SafeName7, entityData.SafeName7);
				entityData.SafeName7 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName7, entityData.SafeName7);
				OnPropertyChanged("SafeName7");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName8
		{
			get
			{
				return entityData.SafeName8; 
			}
			
			set
			{
				if( entityData.SafeName8 == value )
					return;
					
				OnPropertyChanging("SafeName8");
				OnColumnChanging(UserManagerColumn.SafeName8, entityData.SafeName8);
				entityData.SafeName8 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName8, entityData.SafeName8);
				OnPropertyChanged("SafeName8");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName9
		{
			get
			{
				return entityData.SafeName9; 
			}
			
			set
			{
				if( entityData.SafeName9 == value )
					return;
					
				OnPropertyChanging("SafeName9");
				OnColumnChanging(UserManagerColumn.SafeName9, entityData.SafeName9);
				entityData.SafeName9 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName9, entityData.SafeName9);
				OnPropertyChanged("SafeName9");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName10
		{
			get
			{
				return entityData.SafeName10; 
			}
			
			set
			{
				if( entityData.SafeName10 == value )
					return;
					
				OnPropertyChanging("SafeName10");
				OnColumnChanging(UserManagerColumn.SafeName10, entityData.SafeName10);
				entityData.SafeName10 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName10, entityData.SafeName10);
				OnPropertyChanged("SafeName10");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName11
		{
			get
			{
				return entityData.SafeName11; 
			}
			
			set
			{
				if( entityData.SafeName11 == value )
					return;
					
				OnPropertyChanging("SafeName11");
				OnColumnChanging(UserManagerColumn.SafeName11, entityData.SafeName11);
				entityData.SafeName11 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName11, entityData.SafeName11);
				OnPropertyChanged("SafeName11");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName12
		{
			get
			{
				return entityData.SafeName12; 
			}
			
			set
			{
				if( entityData.SafeName12 == value )
					return;
					
				OnPropertyChanging("SafeName12");
				OnColumnChanging(UserManagerColumn.SafeName12, entityData.SafeName12);
				entityData.SafeName12 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName12, entityData.SafeName12);
				OnPropertyChanged("SafeName12");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName13
		{
			get
			{
				return entityData.SafeName13; 
			}
			
			set
			{
				if( entityData.SafeName13 == value )
					return;
					
				OnPropertyChanging("SafeName13");
				OnColumnChanging(UserManagerColumn.SafeName13, entityData.SafeName13);
				entityData.SafeName13 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName13, entityData.SafeName13);
				OnPropertyChanged("SafeName13");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName14
		{
			get
			{
				return entityData.SafeName14; 
			}
			
			set
			{
				if( entityData.SafeName14 == value )
					return;
					
				OnPropertyChanging("SafeName14");
				OnColumnChanging(UserManagerColumn.SafeName14, entityData.SafeName14);
				entityData.SafeName14 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName14, entityData.SafeName14);
				OnPropertyChanged("SafeName14");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName15
		{
			get
			{
				return entityData.SafeName15; 
			}
			
			set
			{
				if( entityData.SafeName15 == value )
					return;
					
				OnPropertyChanging("SafeName15");
				OnColumnChanging(UserManagerColumn.SafeName15, entityData.SafeName15);
				entityData.SafeName15 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName15, entityData.SafeName15);
				OnPropertyChanged("SafeName15");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName16
		{
			get
			{
				return entityData.SafeName16; 
			}
			
			set
			{
				if( entityData.SafeName16 == value )
					return;
					
				OnPropertyChanging("SafeName16");
				OnColumnChanging(UserManagerColumn.SafeName16, entityData.SafeName16);
				entityData.SafeName16 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName16, entityData.SafeName16);
				OnPropertyChanged("SafeName16");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName17
		{
			get
			{
				return entityData.SafeName17; 
			}
			
			set
			{
				if( entityData.SafeName17 == value )
					return;
					
				OnPropertyChanging("SafeName17");
				OnColumnChanging(UserManagerColumn.SafeName17, entityData.SafeName17);
				entityData.SafeName17 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName17, entityData.SafeName17);
				OnPropertyChanged("SafeName17");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName18
		{
			get
			{
				return entityData.SafeName18; 
			}
			
			set
			{
				if( entityData.SafeName18 == value )
					return;
					
				OnPropertyChanging("SafeName18");
				OnColumnChanging(UserManagerColumn.SafeName18, entityData.SafeName18);
				entityData.SafeName18 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName18, entityData.SafeName18);
				OnPropertyChanged("SafeName18");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName19
		{
			get
			{
				return entityData.SafeName19; 
			}
			
			set
			{
				if( entityData.SafeName19 == value )
					return;
					
				OnPropertyChanging("SafeName19");
				OnColumnChanging(UserManagerColumn.SafeName19, entityData.SafeName19);
				entityData.SafeName19 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName19, entityData.SafeName19);
				OnPropertyChanged("SafeName19");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName20
		{
			get
			{
				return entityData.SafeName20; 
			}
			
			set
			{
				if( entityData.SafeName20 == value )
					return;
					
				OnPropertyChanging("SafeName20");
				OnColumnChanging(UserManagerColumn.SafeName20, entityData.SafeName20);
				entityData.SafeName20 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName20, entityData.SafeName20);
				OnPropertyChanged("SafeName20");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName21
		{
			get
			{
				return entityData.SafeName21; 
			}
			
			set
			{
				if( entityData.SafeName21 == value )
					return;
					
				OnPropertyChanging("SafeName21");
				OnColumnChanging(UserManagerColumn.SafeName21, entityData.SafeName21);
				entityData.SafeName21 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName21, entityData.SafeName21);
				OnPropertyChanged("SafeName21");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName22
		{
			get
			{
				return entityData.SafeName22; 
			}
			
			set
			{
				if( entityData.SafeName22 == value )
					return;
					
				OnPropertyChanging("SafeName22");
				OnColumnChanging(UserManagerColumn.SafeName22, entityData.SafeName22);
				entityData.SafeName22 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName22, entityData.SafeName22);
				OnPropertyChanged("SafeName22");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName23
		{
			get
			{
				return entityData.SafeName23; 
			}
			
			set
			{
				if( entityData.SafeName23 == value )
					return;
					
				OnPropertyChanging("SafeName23");
				OnColumnChanging(UserManagerColumn.SafeName23, entityData.SafeName23);
				entityData.SafeName23 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName23, entityData.SafeName23);
				OnPropertyChanged("SafeName23");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName24
		{
			get
			{
				return entityData.SafeName24; 
			}
			
			set
			{
				if( entityData.SafeName24 == value )
					return;
					
				OnPropertyChanging("SafeName24");
				OnColumnChanging(UserManagerColumn.SafeName24, entityData.SafeName24);
				entityData.SafeName24 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName24, entityData.SafeName24);
				OnPropertyChanged("SafeName24");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName25
		{
			get
			{
				return entityData.SafeName25; 
			}
			
			set
			{
				if( entityData.SafeName25 == value )
					return;
					
				OnPropertyChanging("SafeName25");
				OnColumnChanging(UserManagerColumn.SafeName25, entityData.SafeName25);
				entityData.SafeName25 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName25, entityData.SafeName25);
				OnPropertyChanged("SafeName25");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName26
		{
			get
			{
				return entityData.SafeName26; 
			}
			
			set
			{
				if( entityData.SafeName26 == value )
					return;
					
				OnPropertyChanging("SafeName26");
				OnColumnChanging(UserManagerColumn.SafeName26, entityData.SafeName26);
				entityData.SafeName26 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName26, entityData.SafeName26);
				OnPropertyChanged("SafeName26");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName27
		{
			get
			{
				return entityData.SafeName27; 
			}
			
			set
			{
				if( entityData.SafeName27 == value )
					return;
					
				OnPropertyChanging("SafeName27");
				OnColumnChanging(UserManagerColumn.SafeName27, entityData.SafeName27);
				entityData.SafeName27 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName27, entityData.SafeName27);
				OnPropertyChanged("SafeName27");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName28
		{
			get
			{
				return entityData.SafeName28; 
			}
			
			set
			{
				if( entityData.SafeName28 == value )
					return;
					
				OnPropertyChanging("SafeName28");
				OnColumnChanging(UserManagerColumn.SafeName28, entityData.SafeName28);
				entityData.SafeName28 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName28, entityData.SafeName28);
				OnPropertyChanged("SafeName28");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName29
		{
			get
			{
				return entityData.SafeName29; 
			}
			
			set
			{
				if( entityData.SafeName29 == value )
					return;
					
				OnPropertyChanging("SafeName29");
				OnColumnChanging(UserManagerColumn.SafeName29, entityData.SafeName29);
				entityData.SafeName29 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName29, entityData.SafeName29);
				OnPropertyChanged("SafeName29");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName30
		{
			get
			{
				return entityData.SafeName30; 
			}
			
			set
			{
				if( entityData.SafeName30 == value )
					return;
					
				OnPropertyChanging("SafeName30");
				OnColumnChanging(UserManagerColumn.SafeName30, entityData.SafeName30);
				entityData.SafeName30 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName30, entityData.SafeName30);
				OnPropertyChanged("SafeName30");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName31
		{
			get
			{
				return entityData.SafeName31; 
			}
			
			// Like the other SafeName setters, this one raises four notifications for a single
			// changed value: PropertyChanging, ColumnChanging, ColumnChanged and PropertyChanged,
			// in that order.
			set
			{
				if( entityData.SafeName31 == value )
					return;
					
				OnPropertyChanging("SafeName31");
				OnColumnChanging(UserManagerColumn.SafeName31, entityData.SafeName31);
				entityData.SafeName31 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName31, entityData.SafeName31);
				OnPropertyChanged("SafeName31");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName32
		{
			get
			{
				return entityData.SafeName32; 
			}
			
			set
			{
				if( entityData.SafeName32 == value )
					return;
					
				OnPropertyChanging("SafeName32");
				OnColumnChanging(UserManagerColumn.SafeName32, entityData.SafeName32);
				entityData.SafeName32 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName32, entityData.SafeName32);
				OnPropertyChanged("SafeName32");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName33
		{
			get
			{
				return entityData.SafeName33; 
			}
			
			set
			{
				if( entityData.SafeName33 == value )
					return;
					
				OnPropertyChanging("SafeName33");
				OnColumnChanging(UserManagerColumn.SafeName33, entityData.SafeName33);
				entityData.SafeName33 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName33, entityData.SafeName33);
				OnPropertyChanged("SafeName33");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName34
		{
			get
			{
				return entityData.SafeName34; 
			}
			
			set
			{
				if( entityData.SafeName34 == value )
					return;
					
				OnPropertyChanging("SafeName34");
				OnColumnChanging(UserManagerColumn.SafeName34, entityData.SafeName34);
				entityData.SafeName34 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName34, entityData.SafeName34);
				OnPropertyChanged("SafeName34");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName35
		{
			get
			{
				return entityData.SafeName35; 
			}
			
			set
			{
				if( entityData.SafeName35 == value )
					return;
					
				OnPropertyChanging("SafeName35");
				OnColumnChanging(UserManagerColumn.SafeName35, entityData.SafeName35);
				entityData.SafeName35 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName35, entityData.SafeName35);
				OnPropertyChanged("SafeName35");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName36
		{
			get
			{
				return entityData.SafeName36; 
			}
			
			set
			{
				if( entityData.SafeName36 == value )
					return;
					
				OnPropertyChanging("SafeName36");
				OnColumnChanging(UserManagerColumn.SafeName36, entityData.SafeName36);
				entityData.SafeName36 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName36, entityData.SafeName36);
				OnPropertyChanged("SafeName36");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName37
		{
			get
			{
				return entityData.SafeName37; 
			}
			
			set
			{
				if( entityData.SafeName37 == value )
					return;
					
				OnPropertyChanging("SafeName37");
				OnColumnChanging(UserManagerColumn.SafeName37, entityData.SafeName37);
				entityData.SafeName37 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName37, entityData.SafeName37);
				OnPropertyChanged("SafeName37");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName38
		{
			get
			{
				return entityData.SafeName38; 
			}
			
			set
			{
				if( entityData.SafeName38 == value )
					return;
					
				OnPropertyChanging("SafeName38");
				OnColumnChanging(UserManagerColumn.SafeName38, entityData.SafeName38);
				entityData.SafeName38 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName38, entityData.SafeName38);
				OnPropertyChanged("SafeName38");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName39
		{
			get
			{
				return entityData.SafeName39; 
			}
			
			set
			{
				if( entityData.SafeName39 == value )
					return;
					
				OnPropertyChanging("SafeName39");
				OnColumnChanging(UserManagerColumn.SafeName39, entityData.SafeName39);
				entityData.SafeName39 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName39, entityData.SafeName39);
				OnPropertyChanged("SafeName39");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName40
		{
			get
			{
				return entityData.SafeName40; 
			}
			
			set
			{
				if( entityData.SafeName40 == value )
					return;
					
				OnPropertyChanging("SafeName40");
				OnColumnChanging(UserManagerColumn.SafeName40, entityData.SafeName40);
				entityData.SafeName40 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName40, entityData.SafeName40);
				OnPropertyChanged("SafeName40");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName41
		{
			get
			{
				return entityData.SafeName41; 
			}
			
			set
			{
				if( entityData.SafeName41 == value )
					return;
					
				OnPropertyChanging("SafeName41");
				OnColumnChanging(UserManagerColumn.SafeName41, entityData.SafeName41);
				entityData.SafeName41 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName41, entityData.SafeName41);
				OnPropertyChanged("SafeName41");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName42
		{
			get
			{
				return entityData.SafeName42; 
			}
			
			set
			{
				if( entityData.SafeName42 == value )
					return;
					
				OnPropertyChanging("SafeName42");
				OnColumnChanging(UserManagerColumn.SafeName42, entityData.SafeName42);
				entityData.SafeName42 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName42, entityData.SafeName42);
				OnPropertyChanged("SafeName42");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName43
		{
			get
			{
				return entityData.SafeName43; 
			}
			
			set
			{
				if( entityData.SafeName43 == value )
					return;
					
				OnPropertyChanging("SafeName43");
				OnColumnChanging(UserManagerColumn.SafeName43, entityData.SafeName43);
				entityData.SafeName43 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName43, entityData.SafeName43);
				OnPropertyChanged("SafeName43");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName44
		{
			get
			{
				return entityData.SafeName44; 
			}
			
			set
			{
				if( entityData.SafeName44 == value )
					return;
					
				OnPropertyChanging("SafeName44");
				OnColumnChanging(UserManagerColumn.SafeName44, entityData.SafeName44);
				entityData.SafeName44 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName44, entityData.SafeName44);
				OnPropertyChanged("SafeName44");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName45
		{
			get
			{
				return entityData.SafeName45; 
			}
			
			set
			{
				if( entityData.SafeName45 == value )
					return;
					
				OnPropertyChanging("SafeName45");
				OnColumnChanging(UserManagerColumn.SafeName45, entityData.SafeName45);
				entityData.SafeName45 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName45, entityData.SafeName45);
				OnPropertyChanged("SafeName45");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName46
		{
			get
			{
				return entityData.SafeName46; 
			}
			
			set
			{
				if( entityData.SafeName46 == value )
					return;
					
				OnPropertyChanging("SafeName46");
				OnColumnChanging(UserManagerColumn.SafeName46, entityData.SafeName46);
				entityData.SafeName46 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName46, entityData.SafeName46);
				OnPropertyChanged("SafeName46");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName47
		{
			get
			{
				return entityData.SafeName47; 
			}
			
			set
			{
				if( entityData.SafeName47 == value )
					return;
					
				OnPropertyChanging("SafeName47");
				OnColumnChanging(UserManagerColumn.SafeName47, entityData.SafeName47);
				entityData.SafeName47 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName47, entityData.SafeName47);
				OnPropertyChanged("SafeName47");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName48
		{
			get
			{
				return entityData.SafeName48; 
			}
			
			set
			{
				if( entityData.SafeName48 == value )
					return;
					
				OnPropertyChanging("SafeName48");
				OnColumnChanging(UserManagerColumn.SafeName48, entityData.SafeName48);
				entityData.SafeName48 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName48, entityData.SafeName48);
				OnPropertyChanged("SafeName48");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName49
		{
			get
			{
				return entityData.SafeName49; 
			}
			
			set
			{
				if( entityData.SafeName49 == value )
					return;
					
				OnPropertyChanging("SafeName49");
				OnColumnChanging(UserManagerColumn.SafeName49, entityData.SafeName49);
				entityData.SafeName49 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName49, entityData.SafeName49);
				OnPropertyChanged("SafeName49");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName50
		{
			get
			{
				return entityData.SafeName50; 
			}
			
			set
			{
				if( entityData.SafeName50 == value )
					return;
					
				OnPropertyChanging("SafeName50");
				OnColumnChanging(UserManagerColumn.SafeName50, entityData.SafeName50);
				entityData.SafeName50 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName50, entityData.SafeName50);
				OnPropertyChanged("SafeName50");
			}
		}	
			
		/// <value>This type is varchar(5)</value>
		[DataObjectField(false, false, true, 5)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string SafeName51
		{
			get
			{
				return entityData.SafeName51; 
			}
			
			set
			{
				// Last of the fifty-one SafeName columns. Adding a column means extending the long
				// constructor, CreateUserManager, AddValidationRules, TableColumns, Copy, both
				// data Clone methods, IsPropertyChanged, HasDataChanged, GetOriginalEntity,
				// GetHashCode, ValueEquals and ToString together.
				if( entityData.SafeName51 == value )
					return;
					
				OnPropertyChanging("SafeName51");
				OnColumnChanging(UserManagerColumn.SafeName51, entityData.SafeName51);
				entityData.SafeName51 = value;

				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(UserManagerColumn.SafeName51, entityData.SafeName51);
				OnPropertyChanged("SafeName51");
			}
		}	

		#endregion
		
		#region Validation Rules
		
		///<summary>
		/// Override of the base class method.
		///</summary>
		protected override void AddValidationRules()
		{
			// AdminType alone gets a NotNull rule, matching its non-nullable key attribute; the
			// SafeName columns have no NotNull rule, matching their nullable attribute.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("AdminType", "Admin Type"));
			// The 50 limit mirrors the varchar(50) size given in the AdminType property attribute.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("AdminType", "Admin Type", 50));
			// The second argument is the display name; every SafeName rule passes an empty one,
			// while AdminType uses "Admin Type". Each SafeName limit of 5 mirrors its varchar(5)
			// attribute.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName1", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName2", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName3", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName4", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName5", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName6", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName7", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName8", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName9", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName10", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName11", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName12", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName13", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName14", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName15", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName16", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName17", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName18", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName19", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName20", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName21", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName22", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName23", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName24", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName25", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName26", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName27", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName28", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName29", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName30", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName31", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName32", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName33", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName34", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName35", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName36", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName37", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName38", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName39", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName40", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName41", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName42", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName43", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName44", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName45", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName46", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName47", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName48", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName49", "", 5));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName50", "", 5));
			// One rule per column, in the same column order as the properties; a column missing
			// from this list has no length check at all.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SafeName51", "", 5));
		}

		#endregion

		#region Source Table Information
		
		/// <summary>
		/// Gets the name of the corresponding data source table or view that the entity represents.
		/// </summary>
		/// <value>Returns the value "tblUserManager".</value>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			// Fixed name of the backing table; it does not depend on any column value.
			get { return "tblUserManager"; } 
		}

		/// <summary>
		/// Returns a new array on each read, so a caller that modifies the returned array does not
		/// affect later reads.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// 52 entries: one for the AdminType column and one for each of the fifty-one
				// SafeName columns, filled in the same order as the properties.
				string[] columns = new string[52];
				columns[0] = "Admin Type";
				columns[1] = "1";
				columns[2] = "2";
				columns[3] = "3";
				columns[4] = "4";
				columns[5] = "5";
				columns[6] = "6";
				columns[7] = "7";
				columns[8] = "8";
				columns[9] = "9";
				columns[10] = "10";
				columns[11] = "11";
				columns[12] = "12";
				columns[13] = "13";
				columns[14] = "14";
				columns[15] = "15";
				columns[16] = "16";
				columns[17] = "17";
				columns[18] = "18";
				columns[19] = "19";
				columns[20] = "20";
				columns[21] = "21";
				columns[22] = "22";
				columns[23] = "23";
				columns[24] = "24";
				columns[25] = "25";
				columns[26] = "26";
				columns[27] = "27";
				columns[28] = "28";
				columns[29] = "29";
				columns[30] = "30";
				columns[31] = "31";
				columns[32] = "32";
				columns[33] = "33";
				columns[34] = "34";
				columns[35] = "35";
				columns[36] = "36";
				columns[37] = "37";
				columns[38] = "38";
				columns[39] = "39";
				columns[40] = "40";
				columns[41] = "41";
				columns[42] = "42";
				columns[43] = "43";
				columns[44] = "44";
				columns[45] = "45";
				columns[46] = "46";
				columns[47] = "47";
				columns[48] = "48";
				columns[49] = "49";
				columns[50] = "50";
				columns[51] = "51";
				return columns;
			}
		}
		
		#endregion
		
		#region Delegates
		/// <summary>
		/// Represents the method that will handle the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Occurs when a new item is added to an IBindingList.
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew
		{
			// Explicit accessors store handlers in the NonSerialized cancelAddNewDelegate field.
			add {cancelAddNewDelegate += value;}
			remove {cancelAddNewDelegate -= value;}
		}
		
		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> Event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Obeys SuppressEntityEvents like the column events, so nothing is raised while a Copy
			// is in progress or events are otherwise suppressed.
			if (!SuppressEntityEvents)
			{
				// The delegate is copied to a local before the null check, so an unsubscribe
				// between the check and the call cannot leave it null at invocation.
				CancelAddNewEventHandler handler = cancelAddNewDelegate;
				if(handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
	
		#endregion
		
		#region IEditableObject Members
		
		/// <summary>
		/// Explicit IEditableObject implementation, reached only through that interface; binding
		/// code calls it when a row enters edit mode.
		/// </summary>
		void IEditableObject.BeginEdit ()
		{
			// Calls made while an edit is already open are ignored, so the backup keeps the values
			// from before the first call.
			if ( !inTxn )
			{
				// The backup is a field-by-field clone that includes EntityState. Example: an
				// Unchanged entity, BeginEdit, set SafeName1 (state becomes Changed), then
				// CancelEdit leaves the clone live with state Unchanged again.
				backupData = entityData.Clone() as UserManagerEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit ()
		{
			// Does nothing outside an edit. The backup object becomes the live data instead of
			// being copied into it, and no column or property events are raised, so bound views
			// see the old values when they next read them.
			if ( inTxn )
			{
				entityData = backupData;
				backupData = null;
				inTxn = false;
			
				// An entity that binding code added as a new row is removed from its owning TList
				// when the edit is cancelled; with no parent it is only restored.
				if ( bindingIsNew )
				{
					// Removal hands the TList this entity as a UserManager, the element type of
					// the list.
					if ( parentCollection != null ) 
						parentCollection.Remove ( ( UserManager ) ( object ) this );
				}
			}
		}

		/// <summary>
		/// Commits an open edit by dropping the backup; values already sit in entityData, and only
		/// the EntityState may be adjusted.
		/// </summary>
		void IEditableObject.EndEdit ()
		{
			if ( inTxn )
			{
				backupData = null;
				
				// State is adjusted only when IsDirty reports changes; an edit that changed
				// nothing leaves the state as it was.
				if(IsDirty)
				{
					// A new row committed with changes becomes Added; an existing Unchanged row
					// becomes Changed, and Added or other states are kept.
					if ( bindingIsNew )
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						if(this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
					}
				}
			
				// Cleared even when nothing changed, so a later CancelEdit on the same object no
				// longer removes it from its collection.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		
		#endregion
		
		#region Misc

		
		/// <summary>
		/// Gets or sets the parent ICollection object, when this entity is part of a parent TList.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			// Returns the typed TList as object, or null when no list owns the entity.
			get { return parentCollection;}
			set															
			{
				// The as cast turns any value that is not a TList<UserManager> into null, so
				// assigning another collection type detaches the entity instead of throwing.
				parentCollection = value as TList<UserManager>;
			}
		}

		/// <summary>
		/// Notifies the parent collection that this entity has changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// Skipped during an open IEditableObject edit, so the list is not notified field by
			// field; also skipped when events are suppressed or no parent is set.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				// Passes this entity as a UserManager so the TList can find it among its items.
				parentCollection.EntityChanged(this as UserManager);
			}
		}
		
		#endregion
		
		#region Copy Methods
		
		/// <summary>
		/// Returns a copy of the entity.
		/// </summary>
		protected virtual UserManager Copy(IDictionary existingCopies)
		{
			// A null map is replaced with a new Hashtable, so Copy() and Clone() each start with a
			// fresh map.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			UserManager copy = new UserManager();
			// The source is registered against its copy before any field is set. With a Hashtable,
			// keys match through the overridden Equals and GetHashCode, so two distinct entities
			// with identical column values count as one key and the second Add throws.
			existingCopies.Add(this, copy);
			// Column events are suppressed while fields are assigned, so the copy raises no
			// ColumnChanging or ColumnChanged and notifies no collection; suppression is turned
			// off again before returning.
			copy.SuppressEntityEvents = true;
			// Copying AdminType through its setter also writes the key into the copy's EntityId.
			copy.AdminType = this.AdminType;
			// OriginalAdminType needs its own assignment because the AdminType setter never writes
			// it.
			copy.OriginalAdminType = this.OriginalAdminType;
			copy.SafeName1 = this.SafeName1;
			copy.SafeName2 = this.SafeName2;
			copy.SafeName3 = this.SafeName3;
			copy.SafeName4 = this.SafeName4;
			copy.SafeName5 = this.SafeName5;
			copy.SafeName6 = this.SafeName6;
			copy.SafeName7 = this.SafeName7;
			copy.SafeName8 = this.SafeName8;
			copy.SafeName9 = this.SafeName9;
			copy.SafeName10 = this.SafeName10;
			copy.SafeName11 = this.SafeName11;
			copy.SafeName12 = this.SafeName12;
			copy.SafeName13 = this.SafeName13;
			copy.SafeName14 = this.SafeName14;
			copy.SafeName15 = this.SafeName15;
			copy.SafeName16 = this.SafeName16;
			copy.SafeName17 = this.SafeName17;
			copy.SafeName18 = this.SafeName18;
			copy.SafeName19 = this.SafeName19;
			copy.SafeName20 = this.SafeName20;
			copy.SafeName21 = this.SafeName21;
			copy.SafeName22 = this.SafeName22;
			copy.SafeName23 = this.SafeName23;
			copy.SafeName24 = this.SafeName24;
			copy.SafeName25 = this.SafeName25;
			copy.SafeName26 = this.SafeName26;
			copy.SafeName27 = this.SafeName27;
			copy.SafeName28 = this.SafeName28;
			copy.SafeName29 = this.SafeName29;
			copy.SafeName30 = this.SafeName30;
			copy.SafeName31 = this.SafeName31;
			copy.SafeName32 = this.SafeName32;
			copy.SafeName33 = this.SafeName33;
			copy.SafeName34 = this.SafeName34;
			copy.SafeName35 = this.SafeName35;
			copy.SafeName36 = this.SafeName36;
			copy.SafeName37 = this.SafeName37;
			copy.SafeName38 = this.SafeName38;
			copy.SafeName39 = this.SafeName39;
			copy.SafeName40 = this.SafeName40;
			copy.SafeName41 = this.SafeName41;
			copy.SafeName42 = this.SafeName42;
			copy.SafeName43 = this.SafeName43;
			copy.SafeName44 = this.SafeName44;
			copy.SafeName45 = this.SafeName45;
			copy.SafeName46 = this.SafeName46;
			copy.SafeName47 = this.SafeName47;
			copy.SafeName48 = this.SafeName48;
			copy.SafeName49 = this.SafeName49;
			copy.SafeName50 = this.SafeName50;
			copy.SafeName51 = this.SafeName51;
			// State is copied last: the copy starts as Added and the setters keep it Added, so
			// this assignment is what gives it the source's state, for example Changed for a
			// modified row. _originalData is not copied, so on the copy IsPropertyChanged returns
			// false and HasDataChanged returns true until AcceptChanges runs.
			copy.EntityState = this.EntityState;
			// Events come back on only after all columns and the state are in place, so handlers
			// subscribed later see a complete copy.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Returns a copy of the entity.
		/// </summary>
		public virtual UserManager Copy() 
		{
			// Starts a fresh copy map; the result has the same column values and state but a
			// different identity.
			return Copy( null );
		}

		/// <summary>Creates a new object that is a copy of the current instance.</summary>	
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			// ICloneable entry point; gives the same column-level copy as Copy() and has to be
			// cast to UserManager by the caller.
			return Copy(null);
		}
		
		/// <summary>Creates a new object that is a copy of the current instance.</summary>	
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			// ICloneableEx entry point; passes the caller's map through so a larger object graph
			// can share one map across entities.
			return Copy(existingCopies);
		}

		/// <summary>
		/// Returns a copy of the specified object.
		/// </summary>
		/// <param name="oSource">The object to be copied.</param>
		/// <returns>A copy of the specified object.</returns>
		public static object MakeCopyOf(object oSource)
		{
			// Null input gives null rather than an exception.
			if (oSource == null)
			{
				return null;
			}

			// Any ICloneable is accepted, so the copy's depth is whatever that object's Clone
			// provides; anything else throws NotSupportedException.
			if (oSource is ICloneable)
			{
				return (oSource as ICloneable).Clone();
			}
			else
			{
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		/// <summary>
		/// Returns a copy of the specified object.
		/// </summary>
		/// <param name="oSource">The object to be copied.</param>
		/// <returns>A copy of the specified object.</returns>
		public static object MakeCopyOf(object oSource, IDictionary existingCopies)
		{
			if (oSource == null)
			{
				return null;
			}

			// ICloneableEx is checked before ICloneable so objects that support it share the
			// caller's existingCopies map; plain ICloneable objects are cloned without the map.
			if (oSource is ICloneableEx)
			{
				return (oSource as ICloneableEx).Clone(existingCopies);
			}
			else if (oSource is ICloneable)
			{
				return (oSource as ICloneable).Clone();
			}
			else
			{
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}

		/// <summary>
		/// Returns a copy of the current object and its child objects. 
		/// </summary>
		/// <returns>A copy of the current object and its child objects.</returns>
		public virtual UserManager DeepCopy()
		{
			// Delegates to EntityHelper.Clone instead of Copy; Copy by contrast sets only this
			// entity's columns, OriginalAdminType and state.
			return EntityHelper.Clone<UserManager>(this as UserManager);
		}


		#endregion


		/// <summary>
		/// Resets to its original state.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// The open IEditableObject edit, if any, is cancelled first, which can also remove a
			// new row from its TList; then the live data is replaced wholesale and no change
			// events are raised.
			entityData = null;
			
			if(_originalData != null)
			{
				// A clone rather than the snapshot itself, so later edits do not alter
				// _originalData; the clone carries the state recorded at AcceptChanges, so the
				// EntityState reverts along with the values.
				entityData = _originalData.Clone() as UserManagerEntityData;
			}
			else
			{
				// With no snapshot every column returns to null and the state to Added, the
				// initial values of a new data object.
				entityData = new UserManagerEntityData();
			}

		}

		/// <summary>
		/// Accepts the change made to this entity since the last time
		/// the EntityState was set to unchanged.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base call runs before the snapshot so the clone records the state it leaves
			// behind; in the other order _originalData would store the pre-accept state and
			// CancelChanges would restore that.
			base.AcceptChanges();
			_originalData = null;
			// Cloned rather than shared, so later setter writes to entityData do not also change
			// the snapshot.
			_originalData = entityData.Clone() as UserManagerEntityData;
		}
		
		///	<summary>
		///	Determines whether the specific column	value has been modified.	
		///	</summary>
		///	<param name="column">Enum for the column.</param>
		/// <returns>true if the specified column	has been modified; otherwise, false.</returns>
		public bool IsPropertyChanged(UserManagerColumn column)
		{
			// With no snapshot nothing counts as changed, even on a brand-new entity. Comparisons
			// use string !=, so they are by value and null equals null: snapshot SafeName3 null
			// and live "ab" gives true, both "ab" gives false.
			if (_originalData == null)
				return false;
			switch(column)
			{
				case UserManagerColumn.AdminType:	return entityData.AdminType != _originalData.AdminType;
				case UserManagerColumn.SafeName1:	return entityData.SafeName1 != _originalData.SafeName1;
				case UserManagerColumn.SafeName2:	return entityData.SafeName2 != _originalData.SafeName2;
				case UserManagerColumn.SafeName3:	return entityData.SafeName3 != _originalData.SafeName3;
				case UserManagerColumn.SafeName4:	return entityData.SafeName4 != _originalData.SafeName4;
				case UserManagerColumn.SafeName5:	return entityData.SafeName5 != _originalData.SafeName5;
				case UserManagerColumn.SafeName6:	return entityData.SafeName6 != _originalData.SafeName6;
				case UserManagerColumn.SafeName7:	return entityData.SafeName7 != _originalData.SafeName7;
				case UserManagerColumn.SafeName8:	return entityData.SafeName8 != _originalData.SafeName8;
				case UserManagerColumn.SafeName9:	return entityData.SafeName9 != _originalData.SafeName9;
				case UserManagerColumn.SafeName10:	return entityData.SafeName10 != _originalData.SafeName10;
				case UserManagerColumn.SafeName11:	return entityData.SafeName11 != _originalData.SafeName11;
				case UserManagerColumn.SafeName12:	return entityData.SafeName12 != _originalData.SafeName12;
				case UserManagerColumn.SafeName13:	return entityData.SafeName13 != _originalData.SafeName13;
				case UserManagerColumn.SafeName14:	return entityData.SafeName14 != _originalData.SafeName14;
				case UserManagerColumn.SafeName15:	return entityData.SafeName15 != _originalData.SafeName15;
				case UserManagerColumn.SafeName16:	return entityData.SafeName16 != _originalData.SafeName16;
				case UserManagerColumn.SafeName17:	return entityData.SafeName17 != _originalData.SafeName17;
				case UserManagerColumn.SafeName18:	return entityData.SafeName18 != _originalData.SafeName18;
				case UserManagerColumn.SafeName19:	return entityData.SafeName19 != _originalData.SafeName19;
				case UserManagerColumn.SafeName20:	return entityData.SafeName20 != _originalData.SafeName20;
				case UserManagerColumn.SafeName21:	return entityData.SafeName21 != _originalData.SafeName21;
				case UserManagerColumn.SafeName22:	return entityData.SafeName22 != _originalData.SafeName22;
				case UserManagerColumn.SafeName23:	return entityData.SafeName23 != _originalData.SafeName23;
				case UserManagerColumn.SafeName24:	return entityData.SafeName24 != _originalData.SafeName24;
				case UserManagerColumn.SafeName25:	return entityData.SafeName25 != _originalData.SafeName25;
				case UserManagerColumn.SafeName26:	return entityData.SafeName26 != _originalData.SafeName26;
				case UserManagerColumn.SafeName27:	return entityData.SafeName27 != _originalData.SafeName27;
				case UserManagerColumn.SafeName28:	return entityData.SafeName28 != _originalData.SafeName28;
				case UserManagerColumn.SafeName29:	return entityData.SafeName29 != _originalData.SafeName29;
				case UserManagerColumn.SafeName30:	return entityData.SafeName30 != _originalData.SafeName30;
				case UserManagerColumn.SafeName31:	return entityData.SafeName31 != _originalData.SafeName31;
				case UserManagerColumn.SafeName32:	return entityData.SafeName32 != _originalData.SafeName32;
				case UserManagerColumn.SafeName33:	return entityData.SafeName33 != _originalData.SafeName33;
				case UserManagerColumn.SafeName34:	return entityData.SafeName34 != _originalData.SafeName34;
				case UserManagerColumn.SafeName35:	return entityData.SafeName35 != _originalData.SafeName35;
				case UserManagerColumn.SafeName36:	return entityData.SafeName36 != _originalData.SafeName36;
				case UserManagerColumn.SafeName37:	return entityData.SafeName37 != _originalData.SafeName37;
				case UserManagerColumn.SafeName38:	return entityData.SafeName38 != _originalData.SafeName38;
				case UserManagerColumn.SafeName39:	return entityData.SafeName39 != _originalData.SafeName39;
				case UserManagerColumn.SafeName40:	return entityData.SafeName40 != _originalData.SafeName40;
				case UserManagerColumn.SafeName41:	return entityData.SafeName41 != _originalData.SafeName41;
				case UserManagerColumn.SafeName42:	return entityData.SafeName42 != _originalData.SafeName42;
				case UserManagerColumn.SafeName43:	return entityData.SafeName43 != _originalData.SafeName43;
				case UserManagerColumn.SafeName44:	return entityData.SafeName44 != _originalData.SafeName44;
				case UserManagerColumn.SafeName45:	return entityData.SafeName45 != _originalData.SafeName45;
				case UserManagerColumn.SafeName46:	return entityData.SafeName46 != _originalData.SafeName46;
				case UserManagerColumn.SafeName47:	return entityData.SafeName47 != _originalData.SafeName47;
				case UserManagerColumn.SafeName48:	return entityData.SafeName48 != _originalData.SafeName48;
				case UserManagerColumn.SafeName49:	return entityData.SafeName49 != _originalData.SafeName49;
				case UserManagerColumn.SafeName50:	return entityData.SafeName50 != _originalData.SafeName50;
				case UserManagerColumn.SafeName51:	return entityData.SafeName51 != _originalData.SafeName51;
				// A column value not listed in the switch reports false rather than throwing.
				default: return false;
			}
		}
		
		/// <summary>
		/// Determines whether the specific column value has been modified.	
		/// </summary>
		/// <param name="columnName">String name of the column. May not be null.</param>
		/// <returns>true if the specified column value has been modified; otherwise, false.</returns>
		public override bool IsPropertyChanged(string columnName)
		{
			// Converts the name to a UserManagerColumn and reuses the enum switch, so both
			// overloads give the same answer for the same column.
			UserManagerColumn column = EntityHelper.GetEnumValue<UserManagerColumn>(columnName);
			return this.IsPropertyChanged(column);
		}
		/// <summary>
		///	Determines whether any column value differs from its original value.
		///	</summary>
		/// <returns>true if any column has been modified; otherwise, false.</returns>
		public bool HasDataChanged()
		{
			// Opposite default to IsPropertyChanged: with no snapshot the entity counts as
			// changed, so an entity never accepted is treated as holding new data.
			if (_originalData == null)
				return true;
			bool result = false;
			
			// The || stops evaluating comparisons once a difference is found; the result is true
			// if any of the 52 columns differs. OriginalAdminType and EntityState are not
			// compared.
			result = result || entityData.AdminType != _originalData.AdminType;
			result = result || entityData.SafeName1 != _originalData.SafeName1;
			result = result || entityData.SafeName2 != _originalData.SafeName2;
			result = result || entityData.SafeName3 != _originalData.SafeName3;
			result = result || entityData.SafeName4 != _originalData.SafeName4;
			result = result || entityData.SafeName5 != _originalData.SafeName5;
			result = result || entityData.SafeName6 != _originalData.SafeName6;
			result = result || entityData.SafeName7 != _originalData.SafeName7;
			result = result || entityData.SafeName8 != _originalData.SafeName8;
			result = result || entityData.SafeName9 != _originalData.SafeName9;
			result = result || entityData.SafeName10 != _originalData.SafeName10;
			result = result || entityData.SafeName11 != _originalData.SafeName11;
			result = result || entityData.SafeName12 != _originalData.SafeName12;
			result = result || entityData.SafeName13 != _originalData.SafeName13;
			result = result || entityData.SafeName14 != _originalData.SafeName14;
			result = result || entityData.SafeName15 != _originalData.SafeName15;
			result = result || entityData.SafeName16 != _originalData.SafeName16;
			result = result || entityData.SafeName17 != _originalData.SafeName17;
			result = result || entityData.SafeName18 != _originalData.SafeName18;
			result = result || entityData.SafeName19 != _originalData.SafeName19;
			result = result || entityData.SafeName20 != _originalData.SafeName20;
			result = result || entityData.SafeName21 != _originalData.SafeName21;
			result = result || entityData.SafeName22 != _originalData.SafeName22;
			result = result || entityData.SafeName23 != _originalData.SafeName23;
			result = result || entityData.SafeName24 != _originalData.SafeName24;
			result = result || entityData.SafeName25 != _originalData.SafeName25;
			result = result || entityData.SafeName26 != _originalData.SafeName26;
			result = result || entityData.SafeName27 != _originalData.SafeName27;
			result = result || entityData.SafeName28 != _originalData.SafeName28;
			result = result || entityData.SafeName29 != _originalData.SafeName29;
			result = result || entityData.SafeName30 != _originalData.SafeName30;
			result = result || entityData.SafeName31 != _originalData.SafeName31;
			result = result || entityData.SafeName32 != _originalData.SafeName32;
			result = result || entityData.SafeName33 != _originalData.SafeName33;
			result = result || entityData.SafeName34 != _originalData.SafeName34;
			result = result || entityData.SafeName35 != _originalData.SafeName35;
			result = result || entityData.SafeName36 != _originalData.SafeName36;
			result = result || entityData.SafeName37 != _originalData.SafeName37;
			result = result || entityData.SafeName38 != _originalData.SafeName38;
			result = result || entityData.SafeName39 != _originalData.SafeName39;
			result = result || entityData.SafeName40 != _originalData.SafeName40;
			result = result || entityData.SafeName41 != _originalData.SafeName41;
			result = result || entityData.SafeName42 != _originalData.SafeName42;
			result = result || entityData.SafeName43 != _originalData.SafeName43;
			result = result || entityData.SafeName44 != _originalData.SafeName44;
			result = result || entityData.SafeName45 != _originalData.SafeName45;
			result = result || entityData.SafeName46 != _originalData.SafeName46;
			result = result || entityData.SafeName47 != _originalData.SafeName47;
			result = result || entityData.SafeName48 != _originalData.SafeName48;
			result = result || entityData.SafeName49 != _originalData.SafeName49;
			result = result || entityData.SafeName50 != _originalData.SafeName50;
			result = result || entityData.SafeName51 != _originalData.SafeName51;

			// Example: snapshot and live data equal except SafeName40 ("a" versus "b") gives true;
			// all 52 columns equal gives false.
			return result;
		}
		
		/// <summary>
		/// Gets a <see cref="UserManager"/> object with the original values of the entity.
		/// </summary>
		/// <returns>
		/// A <see cref="UserManager"/> object with the original values of the entity.
		/// </returns>
		public UserManager GetOriginalEntity()
		{
			// With a snapshot the result is built from its values through CreateUserManager rather
			// than cloned, so it takes the state of a newly built entity, not the snapshot's, and
			// OriginalAdminType is not set. With no snapshot the caller gets a clone of the
			// current values.
			if(_originalData != null)
				return CreateUserManager(_originalData.AdminType, _originalData.SafeName1, _originalData.SafeName2, _originalData.SafeName3, _originalData.SafeName4, _originalData.SafeName5, _originalData.SafeName6, _originalData.SafeName7, _originalData.SafeName8, _originalData.SafeName9, _originalData.SafeName10, _originalData.SafeName11, _originalData.SafeName12, _originalData.SafeName13, _originalData.SafeName14, _originalData.SafeName15, _originalData.SafeName16, _originalData.SafeName17, _originalData.SafeName18, _originalData.SafeName19, _originalData.SafeName20, _originalData.SafeName21, _originalData.SafeName22, _originalData.SafeName23, _originalData.SafeName24, _originalData.SafeName25, _originalData.SafeName26, _originalData.SafeName27, _originalData.SafeName28, _originalData.SafeName29, _originalData.SafeName30, _originalData.SafeName31, _originalData.SafeName32, _originalData.SafeName33, _originalData.SafeName34, _originalData.SafeName35, _originalData.SafeName36, _originalData.SafeName37, _originalData.SafeName38, _originalData.SafeName39, _originalData.SafeName40, _originalData.SafeName41, _originalData.SafeName42, _originalData.SafeName43, _originalData.SafeName44, _originalData.SafeName45, _originalData.SafeName46, _originalData.SafeName47, _originalData.SafeName48, _originalData.SafeName49, _originalData.SafeName50, _originalData.SafeName51);
			else
				return (UserManager)this.Clone();
		}
		
		/// <summary>
		/// Null, DBNull and objects that are not UserManagerBase compare unequal; any
		/// UserManagerBase, including other derived types, is compared by column values through
		/// ValueEquals.
		/// </summary>
		public override bool Equals(object Object1)
		{
			if(Object1 == null || Object1 == DBNull.Value || !(Object1 is UserManagerBase))
				return false;
			return ValueEquals(this, (UserManagerBase) Object1);
		}
		
		/// <summary>
		/// XOR of per-column string hashes with null mapped to the empty string. Equal columns
		/// cancel: SafeName1 = SafeName2 = "x" contributes h ^ h = 0, the same as both null. The
		/// hash follows mutable values, so an entity must not change while it is a key in a hashed
		/// collection such as the Copy map.
		/// </summary>
		public override int GetHashCode()
		{
			return	(AdminType==null?string.Empty:AdminType).GetHashCode() ^
				(SafeName1==null?string.Empty:SafeName1.ToString()).GetHashCode() ^
				(SafeName2==null?string.Empty:SafeName2.ToString()).GetHashCode() ^
				(SafeName3==null?string.Empty:SafeName3.ToString()).GetHashCode() ^
				(SafeName4==null?string.Empty:SafeName4.ToString()).GetHashCode() ^
				(SafeName5==null?string.Empty:SafeName5.ToString()).GetHashCode() ^
				(SafeName6==null?string.Empty:SafeName6.ToString()).GetHashCode() ^
				(SafeName7==null?string.Empty:SafeName7.ToString()).GetHashCode() ^
				(SafeName8==null?string.Empty:SafeName8.ToString()).GetHashCode() ^
				(SafeName9==null?string.Empty:SafeName9.ToString()).GetHashCode() ^
				(SafeName10==null?string.Empty:SafeName10.ToString()).GetHashCode() ^
				(SafeName11==null?string.Empty:SafeName11.ToString()).GetHashCode() ^
				(SafeName12==null?string.Empty:SafeName12.ToString()).GetHashCode() ^
				(SafeName13==null?string.Empty:SafeName13.ToString()).GetHashCode() ^
				(SafeName14==null?string.Empty:SafeName14.ToString()).GetHashCode() ^
				(SafeName15==null?string.Empty:SafeName15.ToString()).GetHashCode() ^
				(SafeName16==null?string.Empty:SafeName16.ToString()).GetHashCode() ^
				(SafeName17==null?string.Empty:SafeName17.ToString()).GetHashCode() ^
				(SafeName18==null?string.Empty:SafeName18.ToString()).GetHashCode() ^
				(SafeName19==null?string.Empty:SafeName19.ToString()).GetHashCode() ^
				(SafeName20==null?string.Empty:SafeName20.ToString()).GetHashCode() ^
				(SafeName21==null?string.Empty:SafeName21.ToString()).GetHashCode() ^
				(SafeName22==null?string.Empty:SafeName22.ToString()).GetHashCode() ^
				(SafeName23==null?string.Empty:SafeName23.ToString()).GetHashCode() ^
				(SafeName24==null?string.Empty:SafeName24.ToString()).GetHashCode() ^
				(SafeName25==null?string.Empty:SafeName25.ToString()).GetHashCode() ^
				(SafeName26==null?string.Empty:SafeName26.ToString()).GetHashCode() ^
				(SafeName27==null?string.Empty:SafeName27.ToString()).GetHashCode() ^
				(SafeName28==null?string.Empty:SafeName28.ToString()).GetHashCode() ^
				(SafeName29==null?string.Empty:SafeName29.ToString()).GetHashCode() ^
				(SafeName30==null?string.Empty:SafeName30.ToString()).GetHashCode() ^
				(SafeName31==null?string.Empty:SafeName31.ToString()).GetHashCode() ^
				(SafeName32==null?string.Empty:SafeName32.ToString()).GetHashCode() ^
				(SafeName33==null?string.Empty:SafeName33.ToString()).GetHashCode() ^
				(SafeName34==null?string.Empty:SafeName34.ToString()).GetHashCode() ^
				(SafeName35==null?string.Empty:SafeName35.ToString()).GetHashCode() ^
				(SafeName36==null?string.Empty:SafeName36.ToString()).GetHashCode() ^
				(SafeName37==null?string.Empty:SafeName37.ToString()).GetHashCode() ^
				(SafeName38==null?string.Empty:SafeName38.ToString()).GetHashCode() ^
				(SafeName39==null?string.Empty:SafeName39.ToString()).GetHashCode() ^
				(SafeName40==null?string.Empty:SafeName40.ToString()).GetHashCode() ^
				(SafeName41==null?string.Empty:SafeName41.ToString()).GetHashCode() ^
				(SafeName42==null?string.Empty:SafeName42.ToString()).GetHashCode() ^
				(SafeName43==null?string.Empty:SafeName43.ToString()).GetHashCode() ^
				(SafeName44==null?string.Empty:SafeName44.ToString()).GetHashCode() ^
				(SafeName45==null?string.Empty:SafeName45.ToString()).GetHashCode() ^
				(SafeName46==null?string.Empty:SafeName46.ToString()).GetHashCode() ^
				(SafeName47==null?string.Empty:SafeName47.ToString()).GetHashCode() ^
				(SafeName48==null?string.Empty:SafeName48.ToString()).GetHashCode() ^
				(SafeName49==null?string.Empty:SafeName49.ToString()).GetHashCode() ^
				(SafeName50==null?string.Empty:SafeName50.ToString()).GetHashCode() ^
				(SafeName51==null?string.Empty:SafeName51.ToString()).GetHashCode();
		}

		/// <summary>
		/// Indicates whether the current object is equal to another object of the same type.
		/// </summary>
		/// <returns>
		/// true if the current object is equal to the other parameter; otherwise, false.
		/// </returns>
		/// <param name="toObject">An object to compare with this object.</param>
		public virtual bool Equals(UserManagerBase toObject)
		{
			// Typed overload; a null argument returns false here, whereas the static ValueEquals
			// treats two nulls as equal.
			if(toObject == null)
				return false;
			
			return ValueEquals(this, toObject);
		}
		
		
		/// <summary>
		/// Both null gives true and exactly one null gives false; otherwise every column is
		/// compared, and a mismatch sets the flag without stopping the scan. OriginalAdminType and
		/// EntityState are ignored.
		/// </summary>
		public static bool ValueEquals(UserManagerBase Object1, UserManagerBase Object2)
		{
			if(Object1 == null || Object2 == null)
			{
				if(Object1 == null && Object2 == null)
					return true;
				else
					return false;
			}
			
			bool equal = true;

			// AdminType uses string != directly, which already compares by value and treats two
			// nulls as equal.
			if(Object1.AdminType != Object2.AdminType){equal = false;}
			// The SafeName blocks spell out the null cases but reach the same result as !=: both
			// null are equal, one null is unequal, both set are compared by value. Example: "ab"
			// against null goes to the else branch and sets equal to false.
			if(Object1.SafeName1 != null && Object2.SafeName1 != null)
			{
				if(Object1.SafeName1 != Object2.SafeName1){equal = false;}
			}
			else if (! (Object1.SafeName1 == null && Object2.SafeName1 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName2 != null && Object2.SafeName2 != null)
			{
				if(Object1.SafeName2 != Object2.SafeName2){equal = false;}
			}
			else if (! (Object1.SafeName2 == null && Object2.SafeName2 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName3 != null && Object2.SafeName3 != null)
			{
				if(Object1.SafeName3 != Object2.SafeName3){equal = false;}
			}
			else if (! (Object1.SafeName3 == null && Object2.SafeName3 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName4 != null && Object2.SafeName4 != null)
			{
				if(Object1.SafeName4 != Object2.SafeName4){equal = false;}
			}
			else if (! (Object1.SafeName4 == null && Object2.SafeName4 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName5 != null && Object2.SafeName5 != null)
			{
				if(Object1.SafeName5 != Object2.SafeName5){equal = false;}
			}
			else if (! (Object1.SafeName5 == null && Object2.SafeName5 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName6 != null && Object2.SafeName6 != null)
			{
				if(Object1.SafeName6 != Object2.SafeName6){equal = false;}
			}
			else if (! (Object1.SafeName6 == null && Object2.SafeName6 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName7 != null && Object2.SafeName7 != null)
			{
				if(Object1.SafeName7 != Object2.SafeName7){equal = false;}
			}
			else if (! (Object1.SafeName7 == null && Object2.SafeName7 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName8 != null && Object2.SafeName8 != null)
			{
				if(Object1.SafeName8 != Object2.SafeName8){equal = false;}
			}
			else if (! (Object1.SafeName8 == null && Object2.SafeName8 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName9 != null && Object2.SafeName9 != null)
			{
				if(Object1.SafeName9 != Object2.SafeName9){equal = false;}
			}
			else if (! (Object1.SafeName9 == null && Object2.SafeName9 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName10 != null && Object2.SafeName10 != null)
			{
				if(Object1.SafeName10 != Object2.SafeName10){equal = false;}
			}
			else if (! (Object1.SafeName10 == null && Object2.SafeName10 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName11 != null && Object2.SafeName11 != null)
			{
				if(Object1.SafeName11 != Object2.SafeName11){equal = false;}
			}
			else if (! (Object1.SafeName11 == null && Object2.SafeName11 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName12 != null && Object2.SafeName12 != null)
			{
				if(Object1.SafeName12 != Object2.SafeName12){equal = false;}
			}
			else if (! (Object1.SafeName12 == null && Object2.SafeName12 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName13 != null && Object2.SafeName13 != null)
			{
				if(Object1.SafeName13 != Object2.SafeName13){equal = false;}
			}
			else if (! (Object1.SafeName13 == null && Object2.SafeName13 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName14 != null && Object2.SafeName14 != null)
			{
				if(Object1.SafeName14 != Object2.SafeName14){equal = false;}
			}
			else if (! (Object1.SafeName14 == null && Object2.SafeName14 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName15 != null && Object2.SafeName15 != null)
			{
				if(Object1.SafeName15 != Object2.SafeName15){equal = false;}
			}
			else if (! (Object1.SafeName15 == null && Object2.SafeName15 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName16 != null && Object2.SafeName16 != null)
			{
				if(Object1.SafeName16 != Object2.SafeName16){equal = false;}
			}
			else if (! (Object1.SafeName16 == null && Object2.SafeName16 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName17 != null && Object2.SafeName17 != null)
			{
				if(Object1.SafeName17 != Object2.SafeName17){equal = false;}
			}
			else if (! (Object1.SafeName17 == null && Object2.SafeName17 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName18 != null && Object2.SafeName18 != null)
			{
				if(Object1.SafeName18 != Object2.SafeName18){equal = false;}
			}
			else if (! (Object1.SafeName18 == null && Object2.SafeName18 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName19 != null && Object2.SafeName19 != null)
			{
				if(Object1.SafeName19 != Object2.SafeName19){equal = false;}
			}
			else if (! (Object1.SafeName19 == null && Object2.SafeName19 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName20 != null && Object2.SafeName20 != null)
			{
				if(Object1.SafeName20 != Object2.SafeName20){equal = false;}
			}
			else if (! (Object1.SafeName20 == null && Object2.SafeName20 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName21 != null && Object2.SafeName21 != null)
			{
				if(Object1.SafeName21 != Object2.SafeName21){equal = false;}
			}
			else if (! (Object1.SafeName21 == null && Object2.SafeName21 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName22 != null && Object2.SafeName22 != null)
			{
				if(Object1.SafeName22 != Object2.SafeName22){equal = false;}
			}
			else if (! (Object1.SafeName22 == null && Object2.SafeName22 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName23 != null && Object2.SafeName23 != null)
			{
				if(Object1.SafeName23 != Object2.SafeName23){equal = false;}
			}
			else if (! (Object1.SafeName23 == null && Object2.SafeName23 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName24 != null && Object2.SafeName24 != null)
			{
				if(Object1.SafeName24 != Object2.SafeName24){equal = false;}
			}
			else if (! (Object1.SafeName24 == null && Object2.SafeName24 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName25 != null && Object2.SafeName25 != null)
			{
				if(Object1.SafeName25 != Object2.SafeName25){equal = false;}
			}
			else if (! (Object1.SafeName25 == null && Object2.SafeName25 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName26 != null && Object2.SafeName26 != null)
			{
				if(Object1.SafeName26 != Object2.SafeName26){equal = false;}
			}
			else if (! (Object1.SafeName26 == null && Object2.SafeName26 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName27 != null && Object2.SafeName27 != null)
			{
				if(Object1.SafeName27 != Object2.SafeName27){equal = false;}
			}
			else if (! (Object1.SafeName27 == null && Object2.SafeName27 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName28 != null && Object2.SafeName28 != null)
			{
				if(Object1.SafeName28 != Object2.SafeName28){equal = false;}
			}
			else if (! (Object1.SafeName28 == null && Object2.SafeName28 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName29 != null && Object2.SafeName29 != null)
			{
				if(Object1.SafeName29 != Object2.SafeName29){equal = false;}
			}
			else if (! (Object1.SafeName29 == null && Object2.SafeName29 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName30 != null && Object2.SafeName30 != null)
			{
				if(Object1.SafeName30 != Object2.SafeName30){equal = false;}
			}
			else if (! (Object1.SafeName30 == null && Object2.SafeName30 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName31 != null && Object2.SafeName31 != null)
			{
				if(Object1.SafeName31 != Object2.SafeName31){equal = false;}
			}
			else if (! (Object1.SafeName31 == null && Object2.SafeName31 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName32 != null && Object2.SafeName32 != null)
			{
				if(Object1.SafeName32 != Object2.SafeName32){equal = false;}
			}
			else if (! (Object1.SafeName32 == null && Object2.SafeName32 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName33 != null && Object2.SafeName33 != null)
			{
				if(Object1.SafeName33 != Object2.SafeName33){equal = false;}
			}
			else if (! (Object1.SafeName33 == null && Object2.SafeName33 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName34 != null && Object2.SafeName34 != null)
			{
				if(Object1.SafeName34 != Object2.SafeName34){equal = false;}
			}
			else if (! (Object1.SafeName34 == null && Object2.SafeName34 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName35 != null && Object2.SafeName35 != null)
			{
				if(Object1.SafeName35 != Object2.SafeName35){equal = false;}
			}
			else if (! (Object1.SafeName35 == null && Object2.SafeName35 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName36 != null && Object2.SafeName36 != null)
			{
				if(Object1.SafeName36 != Object2.SafeName36){equal = false;}
			}
			else if (! (Object1.SafeName36 == null && Object2.SafeName36 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName37 != null && Object2.SafeName37 != null)
			{
				if(Object1.SafeName37 != Object2.SafeName37){equal = false;}
			}
			else if (! (Object1.SafeName37 == null && Object2.SafeName37 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName38 != null && Object2.SafeName38 != null)
			{
				if(Object1.SafeName38 != Object2.SafeName38){equal = false;}
			}
			else if (! (Object1.SafeName38 == null && Object2.SafeName38 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName39 != null && Object2.SafeName39 != null)
			{
				if(Object1.SafeName39 != Object2.SafeName39){equal = false;}
			}
			else if (! (Object1.SafeName39 == null && Object2.SafeName39 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName40 != null && Object2.SafeName40 != null)
			{
				if(Object1.SafeName40 != Object2.SafeName40){equal = false;}
			}
			else if (! (Object1.SafeName40 == null && Object2.SafeName40 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName41 != null && Object2.SafeName41 != null)
			{
				if(Object1.SafeName41 != Object2.SafeName41){equal = false;}
			}
			else if (! (Object1.SafeName41 == null && Object2.SafeName41 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName42 != null && Object2.SafeName42 != null)
			{
				if(Object1.SafeName42 != Object2.SafeName42){equal = false;}
			}
			else if (! (Object1.SafeName42 == null && Object2.SafeName42 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName43 != null && Object2.SafeName43 != null)
			{
				if(Object1.SafeName43 != Object2.SafeName43){equal = false;}
			}
			else if (! (Object1.SafeName43 == null && Object2.SafeName43 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName44 != null && Object2.SafeName44 != null)
			{
				if(Object1.SafeName44 != Object2.SafeName44){equal = false;}
			}
			else if (! (Object1.SafeName44 == null && Object2.SafeName44 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName45 != null && Object2.SafeName45 != null)
			{
				if(Object1.SafeName45 != Object2.SafeName45){equal = false;}
			}
			else if (! (Object1.SafeName45 == null && Object2.SafeName45 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName46 != null && Object2.SafeName46 != null)
			{
				if(Object1.SafeName46 != Object2.SafeName46){equal = false;}
			}
			else if (! (Object1.SafeName46 == null && Object2.SafeName46 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName47 != null && Object2.SafeName47 != null)
			{
				if(Object1.SafeName47 != Object2.SafeName47){equal = false;}
			}
			else if (! (Object1.SafeName47 == null && Object2.SafeName47 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName48 != null && Object2.SafeName48 != null)
			{
				if(Object1.SafeName48 != Object2.SafeName48){equal = false;}
			}
			else if (! (Object1.SafeName48 == null && Object2.SafeName48 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName49 != null && Object2.SafeName49 != null)
			{
				if(Object1.SafeName49 != Object2.SafeName49){equal = false;}
			}
			else if (! (Object1.SafeName49 == null && Object2.SafeName49 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName50 != null && Object2.SafeName50 != null)
			{
				if(Object1.SafeName50 != Object2.SafeName50){equal = false;}
			}
			else if (! (Object1.SafeName50 == null && Object2.SafeName50 == null))
			{
				equal = false;
			}
			
			if(Object1.SafeName51 != null && Object2.SafeName51 != null)
			{
				if(Object1.SafeName51 != Object2.SafeName51){equal = false;}
			}
			else if (! (Object1.SafeName51 == null && Object2.SafeName51 == null))
			{
				equal = false;
			}
			
			// True only when no column comparison above cleared the flag.
			return equal;
		}

		/// <summary>
		/// The site related to this component.
		/// </summary>
		/// <value>A reference to the site.</value>
		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
		public System.ComponentModel.ISite Site 
		{ 
			// Kept for the IComponent contract; nothing else in the class reads the site.
			get { return _site; } 
			set { _site = value; }
		}
 
		/// <summary>
		/// Starts null, meaning the entity is not sited in any container.
		/// </summary>
		private System.ComponentModel.ISite _site = null;
 
 
		/// <summary>
		/// Occurs when the component is disposed by a call to the Dispose method.
		/// </summary>
		/// <seealso cref="Dispose()"/>
		public event EventHandler Disposed
		{
			// Explicit accessors store handlers in the NonSerialized disposedDelegate field.
			add {disposedDelegate += value;}
			remove {disposedDelegate -= value;}
		}
		
		/// <summary>
		/// Releases all resources used by the component.
		/// </summary>
		public virtual void Dispose()
		{
			// Detaches from the owning TList before raising Disposed, so handlers see the entity
			// already without a parent; the entity is not removed from the list itself, and its
			// column data stays readable.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
 
		/// <summary>
		/// Invokes the dispose delegate.
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only for explicit disposal, when disposing is true; no other
			// resources are released here.
			if (disposing)
			{
				// Local copy of the delegate before the null check, the same pattern as
				// OnCancelAddNew.
				EventHandler handler = disposedDelegate;
				if(handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		
		#region EntityId
		
		/// <summary>
		/// Gets or sets the EntityId, which is the primary key.
		/// </summary>
		[XmlIgnore]
		public virtual UserManagerKey EntityId
		{
			get
			{
				// Created on first read with a reference back to this entity; the AdminType
				// setter's key update can be what triggers this creation.
				if(_entityId == null)
				{
					_entityId = new UserManagerKey(this);
				}
				return _entityId; 
			}
			
			set
			{
				// A non-null key is bound to this entity through its Entity property before being
				// stored; assigning null clears the key, and the next read creates a new one.
				if(value!= null)
				{
					value.Entity = this; 
				}
				_entityId = value; 
			}
		}
		#endregion
		
		/// <summary>
		/// Gets or sets the entity state.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override EntityState EntityState
		{
			// State lives inside entityData, not in a field of the entity, so swapping entityData
			// in CancelEdit or CancelChanges also swaps the state, and each data Clone carries it.
			get
			{
				return entityData.EntityState; 
			}
			
			set
			{
				// Setting it raises no events and does not notify the parent collection.
				entityData.EntityState = value;
			}
		}
		
		/// <summary>
		/// Gets/sets the <see cref="System.String"/> used to track this entity in an IDictionary collection.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey { 
			get
			{
				// Built once as "UserManager|" followed by AdminType, then cached: AdminType "abc"
				// gives "UserManager|abc". AdminType must be non-null the first time the key is
				// read, since ToString is called on it, and later AdminType changes do not refresh
				// the cached key.
				if ((object) entityTrackingKey == null )
					entityTrackingKey = new StringBuilder("UserManager").Append("|").Append( AdminType.ToString() ).ToString();

				return entityTrackingKey;
				
			}
			set 
			{
				// Null assignments are ignored, so the setter cannot clear the key to force a
				// rebuild.
				if ((object) value != null)
					entityTrackingKey = value;
			}
		}
		
		/// <summary>
		/// Returns a <see cref="System.String"/> that represents the value of this entity.
		/// </summary>
		/// <returns>A <see cref="System.String"/> that represents the value of this entity.</returns>
		public override string ToString()
		{
			// Placeholders 0 to 51 are the columns, 52 is Environment.NewLine, 53 is the runtime
			// type printed first, and 54 is an error line added only when Error is non-empty. Null
			// SafeName values print as empty text; a null AdminType is also rendered empty by
			// string.Format.
			return string.Format(CultureInfo.InvariantCulture, @"{53}{52}- AdminType: {0}{52}- SafeName1: {1}{52}- SafeName2: {2}{52}- SafeName3: {3}{52}- SafeName4: {4}{52}- SafeName5: {5}{52}- SafeName6: {6}{52}- SafeName7: {7}{52}- SafeName8: {8}{52}- SafeName9: {9}{52}- SafeName10: {10}{52}- SafeName11: {11}{52}- SafeName12: {12}{52}- SafeName13: {13}{52}- SafeName14: {14}{52}- SafeName15: {15}{52}- SafeName16: {16}{52}- SafeName17: {17}{52}- SafeName18: {18}{52}- SafeName19: {19}{52}- SafeName20: {20}{52}- SafeName21: {21}{52}- SafeName22: {22}{52}- SafeName23: {23}{52}- SafeName24: {24}{52}- SafeName25: {25}{52}- SafeName26: {26}{52}- SafeName27: {27}{52}- SafeName28: {28}{52}- SafeName29: {29}{52}- SafeName30: {30}{52}- SafeName31: {31}{52}- SafeName32: {32}{52}- SafeName33: {33}{52}- SafeName34: {34}{52}- SafeName35: {35}{52}- SafeName36: {36}{52}- SafeName37: {37}{52}- SafeName38: {38}{52}- SafeName39: {39}{52}- SafeName40: {40}{52}- SafeName41: {41}{52}- SafeName42: {42}{52}- SafeName43: {43}{52}- SafeName44: {44}{52}- SafeName45: {45}{52}- SafeName46: {46}{52}- SafeName47: {47}{52}- SafeName48: {48}{52}- SafeName49: {49}{52}- SafeName50: {50}{52}- SafeName51: {51}{52}{54}", 
							AdminType,
							(SafeName1==null?string.Empty:SafeName1.ToString()),
							(SafeName2==null?string.Empty:SafeName2.ToString()),
							(SafeName3==null?string.Empty:SafeName3.ToString()),
							(SafeName4==null?string.Empty:SafeName4.ToString()),
							(SafeName5==null?string.Empty:SafeName5.ToString()),
							(SafeName6==null?string.Empty:SafeName6.ToString()),
							(SafeName7==null?string.Empty:SafeName7.ToString()),
							(SafeName8==null?string.Empty:SafeName8.ToString()),
							(SafeName9==null?string.Empty:SafeName9.ToString()),
							(SafeName10==null?string.Empty:SafeName10.ToString()),
							(SafeName11==null?string.Empty:SafeName11.ToString()),
							(SafeName12==null?string.Empty:SafeName12.ToString()),
							(SafeName13==null?string.Empty:SafeName13.ToString()),
							(SafeName14==null?string.Empty:SafeName14.ToString()),
							(SafeName15==null?string.Empty:SafeName15.ToString()),
							(SafeName16==null?string.Empty:SafeName16.ToString()),
							(SafeName17==null?string.Empty:SafeName17.ToString()),
							(SafeName18==null?string.Empty:SafeName18.ToString()),
							(SafeName19==null?string.Empty:SafeName19.ToString()),
							(SafeName20==null?string.Empty:SafeName20.ToString()),
							(SafeName21==null?string.Empty:SafeName21.ToString()),
							(SafeName22==null?string.Empty:SafeName22.ToString()),
							(SafeName23==null?string.Empty:SafeName23.ToString()),
							(SafeName24==null?string.Empty:SafeName24.ToString()),
							(SafeName25==null?string.Empty:SafeName25.ToString()),
							(SafeName26==null?string.Empty:SafeName26.ToString()),
							(SafeName27==null?string.Empty:SafeName27.ToString()),
							(SafeName28==null?string.Empty:SafeName28.ToString()),
							(SafeName29==null?string.Empty:SafeName29.ToString()),
							(SafeName30==null?string.Empty:SafeName30.ToString()),
							(SafeName31==null?string.Empty:SafeName31.ToString()),
							(SafeName32==null?string.Empty:SafeName32.ToString()),
							(SafeName33==null?string.Empty:SafeName33.ToString()),
							(SafeName34==null?string.Empty:SafeName34.ToString()),
							(SafeName35==null?string.Empty:SafeName35.ToString()),
							(SafeName36==null?string.Empty:SafeName36.ToString()),
							(SafeName37==null?string.Empty:SafeName37.ToString()),
							(SafeName38==null?string.Empty:SafeName38.ToString()),
							(SafeName39==null?string.Empty:SafeName39.ToString()),
							(SafeName40==null?string.Empty:SafeName40.ToString()),
							(SafeName41==null?string.Empty:SafeName41.ToString()),
							(SafeName42==null?string.Empty:SafeName42.ToString()),
							(SafeName43==null?string.Empty:SafeName43.ToString()),
							(SafeName44==null?string.Empty:SafeName44.ToString()),
							(SafeName45==null?string.Empty:SafeName45.ToString()),
							(SafeName46==null?string.Empty:SafeName46.ToString()),
							(SafeName47==null?string.Empty:SafeName47.ToString()),
							(SafeName48==null?string.Empty:SafeName48.ToString()),
							(SafeName49==null?string.Empty:SafeName49.ToString()),
							(SafeName50==null?string.Empty:SafeName50.ToString()),
							(SafeName51==null?string.Empty:SafeName51.ToString()),
							Environment.NewLine,
							this.GetType(),
							Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", Error));
		}
		
		///<summary>
		///	Raises the <see cref="ColumnChanging"/> event.
		///</summary>
		public virtual void OnColumnChanging(UserManagerColumn column)
		{
			// Passes null as the value, so handlers cannot read the old value from events raised
			// through this overload.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(UserManagerColumn column)
		{
			// Passes null as the value, so handlers cannot read the new value from events raised
			// through this overload.
			OnColumnChanged(column, null);
		}
		
		///<summary>
		///	Raises the ColumnChanging event.
		///</summary>
		public virtual void OnColumnChanging(UserManagerColumn column, object value)
		{
			// Runs whether or not events are suppressed: a tracked entity that is not Added is
			// removed from EntityManager tracking when TrackChangedEntities is off. It passes the
			// cached field, not the EntityTrackingKey property, so the key used is whatever was
			// last built or set.
			if (IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);

			// Handlers are skipped while SuppressEntityEvents is set, as during Copy.
			if (!SuppressEntityEvents)
			{
				UserManagerEventHandler handler = columnChangingDelegate;
				if(handler != null)
				{
					// The setters pass the old value here, so handlers receive the column and its
					// value before the write.
					handler(this, new UserManagerEventArgs(column, value));
				}
			}
		}
		
		///<summary>
		///	Raises the ColumnChanged event.
		///</summary>
		public virtual void OnColumnChanged(UserManagerColumn column, object value)
		{
			// The parent-collection notification sits inside the suppression check, so suppressed
			// changes reach neither event handlers nor the TList.
			if (!SuppressEntityEvents)
			{
				UserManagerEventHandler handler = columnChangedDelegate;
				if(handler != null)
				{
					handler(this, new UserManagerEventArgs(column, value));
				}
				// Called after the handlers, so the list is notified once the column handlers have
				// already seen the new value.
				OnEntityChanged();
			}
		}
		
		/// <summary>
		/// Holds the raw values and state of one entity so the entity can snapshot, restore and
		/// compare them as a unit; EditorBrowsable Never hides it from IntelliSense and protected
		/// internal keeps it out of outside code.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class UserManagerEntityData : ICloneable, ICloneableEx
		{
			[Browsable(false)]
			[XmlIgnore()]
			public EntityState EntityState
			{
				// Plain get and set with no events; the entity's EntityState property forwards
				// here.
				get {return currentEntityState;}
				set {currentEntityState = value;}
			}

			/// <summary>
			/// New data objects start as Added; the entity constructors rely on this, and
			/// CancelChanges with no snapshot falls back to it.
			/// </summary>
			EntityState currentEntityState = TelbeVex.Entities.EntityState.Added;
			
			/// <summary>
			/// OriginalAdminType sits next to AdminType and both Clone methods copy it, but the
			/// only writer in the class is the OriginalAdminType property setter.
			/// </summary>
			public string AdminType, OriginalAdminType;
			/// <summary>
			/// SafeName fields start null, the value the setters treat as unchanged when null is
			/// assigned.
			/// </summary>
			public string SafeName1 = null;
			public string SafeName2 = null;
			public string SafeName3 = null;
			public string SafeName4 = null;
			public string SafeName5 = null;
			public string SafeName6 = null;
			public string SafeName7 = null;
			public string SafeName8 = null;
			public string SafeName9 = null;
			public string SafeName10 = null;
			public string SafeName11 = null;
			public string SafeName12 = null;
			public string SafeName13 = null;
			public string SafeName14 = null;
			public string SafeName15 = null;
			public string SafeName16 = null;
			public string SafeName17 = null;
			public string SafeName18 = null;
			public string SafeName19 = null;
			public string SafeName20 = null;
			public string SafeName21 = null;
			public string SafeName22 = null;
			public string SafeName23 = null;
			public string SafeName24 = null;
			public string SafeName25 = null;
			public string SafeName26 = null;
			public string SafeName27 = null;
			public string SafeName28 = null;
			public string SafeName29 = null;
			public string SafeName30 = null;
			public string SafeName31 = null;
			public string SafeName32 = null;
			public string SafeName33 = null;
			public string SafeName34 = null;
			public string SafeName35 = null;
			public string SafeName36 = null;
			public string SafeName37 = null;
			public string SafeName38 = null;
			public string SafeName39 = null;
			public string SafeName40 = null;
			public string SafeName41 = null;
			public string SafeName42 = null;
			public string SafeName43 = null;
			public string SafeName44 = null;
			public string SafeName45 = null;
			public string SafeName46 = null;
			public string SafeName47 = null;
			public string SafeName48 = null;
			public string SafeName49 = null;
			public string SafeName50 = null;
			public string SafeName51 = null;

			/// <summary>
			/// Empty constructor; all defaults come from the field initializers above.
			/// </summary>
			public UserManagerEntityData()
			{ }
			
			/// <summary>
			/// Field-by-field copy. Strings are immutable, so sharing references between clone and
			/// source is enough for the clone to stay unaffected by later assignments to either.
			/// </summary>
			public object Clone()
			{
				UserManagerEntityData _tmp = new UserManagerEntityData();
				_tmp.AdminType = this.AdminType;
				_tmp.OriginalAdminType = this.OriginalAdminType;
				_tmp.SafeName1 = this.SafeName1;
				_tmp.SafeName2 = this.SafeName2;
				_tmp.SafeName3 = this.SafeName3;
				_tmp.SafeName4 = this.SafeName4;
				_tmp.SafeName5 = this.SafeName5;
				_tmp.SafeName6 = this.SafeName6;
				_tmp.SafeName7 = this.SafeName7;
				_tmp.SafeName8 = this.SafeName8;
				_tmp.SafeName9 = this.SafeName9;
				_tmp.SafeName10 = this.SafeName10;
				_tmp.SafeName11 = this.SafeName11;
				_tmp.SafeName12 = this.SafeName12;
				_tmp.SafeName13 = this.SafeName13;
				_tmp.SafeName14 = this.SafeName14;
				_tmp.SafeName15 = this.SafeName15;
				_tmp.SafeName16 = this.SafeName16;
				_tmp.SafeName17 = this.SafeName17;
				_tmp.SafeName18 = this.SafeName18;
				_tmp.SafeName19 = this.SafeName19;
				_tmp.SafeName20 = this.SafeName20;
				_tmp.SafeName21 = this.SafeName21;
				_tmp.SafeName22 = this.SafeName22;
				_tmp.SafeName23 = this.SafeName23;
				_tmp.SafeName24 = this.SafeName24;
				_tmp.SafeName25 = this.SafeName25;
				_tmp.SafeName26 = this.SafeName26;
				_tmp.SafeName27 = this.SafeName27;
				_tmp.SafeName28 = this.SafeName28;
				_tmp.SafeName29 = this.SafeName29;
				_tmp.SafeName30 = this.SafeName30;
				_tmp.SafeName31 = this.SafeName31;
				_tmp.SafeName32 = this.SafeName32;
				_tmp.SafeName33 = this.SafeName33;
				_tmp.SafeName34 = this.SafeName34;
				_tmp.SafeName35 = this.SafeName35;
				_tmp.SafeName36 = this.SafeName36;
				_tmp.SafeName37 = this.SafeName37;
				_tmp.SafeName38 = this.SafeName38;
				_tmp.SafeName39 = this.SafeName39;
				_tmp.SafeName40 = this.SafeName40;
				_tmp.SafeName41 = this.SafeName41;
				_tmp.SafeName42 = this.SafeName42;
				_tmp.SafeName43 = this.SafeName43;
				_tmp.SafeName44 = this.SafeName44;
				_tmp.SafeName45 = this.SafeName45;
				_tmp.SafeName46 = this.SafeName46;
				_tmp.SafeName47 = this.SafeName47;
				_tmp.SafeName48 = this.SafeName48;
				_tmp.SafeName49 = this.SafeName49;
				_tmp.SafeName50 = this.SafeName50;
				_tmp.SafeName51 = this.SafeName51;
				
				// EntityState is copied too, which is what lets BeginEdit with CancelEdit and
				// AcceptChanges with CancelChanges restore the state along with the values.
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
				
			}
			
			/// <summary>
			/// Gives the same field-by-field copy as Clone(), including OriginalAdminType and
			/// EntityState.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
					
				UserManagerEntityData _tmp = new UserManagerEntityData();
				_tmp.AdminType = this.AdminType;
				_tmp.OriginalAdminType = this.OriginalAdminType;
				_tmp.SafeName1 = this.SafeName1;
				_tmp.SafeName2 = this.SafeName2;
				_tmp.SafeName3 = this.SafeName3;
				_tmp.SafeName4 = this.SafeName4;
				_tmp.SafeName5 = this.SafeName5;
				_tmp.SafeName6 = this.SafeName6;
				_tmp.SafeName7 = this.SafeName7;
				_tmp.SafeName8 = this.SafeName8;
				_tmp.SafeName9 = this.SafeName9;
				_tmp.SafeName10 = this.SafeName10;
				_tmp.SafeName11 = this.SafeName11;
				_tmp.SafeName12 = this.SafeName12;
				_tmp.SafeName13 = this.SafeName13;
				_tmp.SafeName14 = this.SafeName14;
				_tmp.SafeName15 = this.SafeName15;
				_tmp.SafeName16 = this.SafeName16;
				_tmp.SafeName17 = this.SafeName17;
				_tmp.SafeName18 = this.SafeName18;
				_tmp.SafeName19 = this.SafeName19;
				_tmp.SafeName20 = this.SafeName20;
				_tmp.SafeName21 = this.SafeName21;
				_tmp.SafeName22 = this.SafeName22;
				_tmp.SafeName23 = this.SafeName23;
				_tmp.SafeName24 = this.SafeName24;
				_tmp.SafeName25 = this.SafeName25;
				_tmp.SafeName26 = this.SafeName26;
				_tmp.SafeName27 = this.SafeName27;
				_tmp.SafeName28 = this.SafeName28;
				_tmp.SafeName29 = this.SafeName29;
				_tmp.SafeName30 = this.SafeName30;
				_tmp.SafeName31 = this.SafeName31;
				_tmp.SafeName32 = this.SafeName32;
				_tmp.SafeName33 = this.SafeName33;
				_tmp.SafeName34 = this.SafeName34;
				_tmp.SafeName35 = this.SafeName35;
				_tmp.SafeName36 = this.SafeName36;
				_tmp.SafeName37 = this.SafeName37;
				_tmp.SafeName38 = this.SafeName38;
				_tmp.SafeName39 = this.SafeName39;
				_tmp.SafeName40 = this.SafeName40;
				_tmp.SafeName41 = this.SafeName41;
				_tmp.SafeName42 = this.SafeName42;
				_tmp.SafeName43 = this.SafeName43;
				_tmp.SafeName44 = this.SafeName44;
				_tmp.SafeName45 = this.SafeName45;
				_tmp.SafeName46 = this.SafeName46;
				_tmp.SafeName47 = this.SafeName47;
				_tmp.SafeName48 = this.SafeName48;
				_tmp.SafeName49 = this.SafeName49;
				_tmp.SafeName50 = this.SafeName50;
				_tmp.SafeName51 = this.SafeName51;
				// State is copied last, matching the parameterless Clone.
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
		}
	}
	#endregion
}
