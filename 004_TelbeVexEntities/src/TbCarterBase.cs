/*
 * Defines the abstract base for a TbCarter row entity whose 28 column values, plus its
 * EntityState, live in a nested TbCarterEntityData object held in entityData. Each property setter
 * skips equal values, raises PropertyChanging and ColumnChanging with the old value, stores the
 * new one, moves Unchanged to Changed, then raises ColumnChanged and PropertyChanged, which
 * outside an edit also tells the owning TList. Three data objects coexist: entityData holds the
 * current values, backupData is taken by IEditableObject.BeginEdit and put back by CancelEdit, and
 * _originalData is taken by AcceptChanges and read by CancelChanges, IsPropertyChanged,
 * HasDataChanged and GetOriginalEntity. Copying, value equality, hashing, change checks and text
 * output each walk the same column list, so a new column has to be added to all of them and to the
 * nested data class.
 */
#region Using Directives

using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

using TelbeVex.Entities;
using TelbeVex.Entities.Validation;

#endregion

namespace TelbeVex.Entities
{	
	///<summary>
	/// This class is the base class for any <see cref="TbCarterBase"/> implementation.
	/// It is recommended your <see cref="TbCarter"/> class inherit from this abstract class.
	///</summary>
	[Serializable()]
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public abstract class TbCarterBase : EntityBase, ITbCarter, IEntityId<TbCarterKey>, System.ICloneable, ICloneableEx, IEditableObject, IComponent, INotifyPropertyChanged
	{
		#region Variable Declarations
		/// <summary>
		/// Current column values and EntityState. Every property reads and writes here, and
		/// CancelEdit and CancelChanges replace the whole object rather than its fields, which is
		/// why the state rolls back together with the values.
		/// </summary>
		private TbCarterEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until the first AcceptChanges, and that
		/// null is what makes IsPropertyChanged answer false and HasDataChanged answer true for an
		/// entity that has never been accepted.
		/// </summary>
		private TbCarterEntityData _originalData;
		/// <summary>
		/// Snapshot taken by IEditableObject.BeginEdit and put back by CancelEdit; it is non-null
		/// only between BeginEdit and the matching CancelEdit or EndEdit.
		/// </summary>
		private TbCarterEntityData backupData; 
		/// <summary>
		/// Cache for EntityTrackingKey. It is filled on first read and kept afterwards, even if
		/// Idtrx changes later.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Owning list, set through ParentCollection. Being NonSerialized, it is not written out
		/// with the entity and comes back null after deserialization.
		/// </summary>
		[NonSerialized] private TList<TbCarter> parentCollection;
		/// <summary>
		/// Invocation list behind the ColumnChanging event. Being NonSerialized, subscribers are
		/// not carried along when the entity is serialized.
		/// </summary>
		[NonSerialized] private TbCarterEventHandler ag;
		/// <summary>
		/// Invocation list behind the ColumnChanged event; also not serialized.
		/// </summary>
		[NonSerialized] private TbCarterEventHandler ah;


		/// <summary>
		/// Invocation list behind CancelAddNew, which only OnCancelAddNew raises.
		/// </summary>
		[NonSerialized]
		private CancelAddNewEventHandler ai;
		/// <summary>
		/// Invocation list behind the Disposed event, which Dispose(bool) raises.
		/// </summary>
		[NonSerialized]
		private EventHandler aj;
		/// <summary>
		/// True between BeginEdit and the matching CancelEdit or EndEdit. While set, a repeated
		/// BeginEdit does nothing and per-column notifications to the parent list are held back.
		/// </summary>
		private bool inTxn = false;
		#endregion
		
		#region Events
		/// <summary>
		/// Occurs before a change is made to a <see cref = "TbCarterColumn">column value</see>.
		///</summary>
		public event TbCarterEventHandler ColumnChanging
		{
			// Synchronized takes a lock on this instance for the add and remove accessors, so two
			// threads subscribing at once cannot lose a handler while the delegate list is being
			// recombined.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add	{ ag += value; }

			// Removing a handler that was never added leaves the list as it was, because delegate
			// removal returns the original list when it finds no match.
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { ag -= value; }
		}

		/// <summary>
		/// Occurs after a change is made to a <see cref = "TbCarterColumn">column value</see>.
		///</summary>
		public event TbCarterEventHandler ColumnChanged
		{
			// Same locking as ColumnChanging. ColumnChanged handlers receive the new value,
			// whereas ColumnChanging handlers receive the old one.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { ah += value; }

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { ah -= value; }
		}
		#endregion

		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbCarterBase"/> class.
		/// </summary>
		public TbCarterBase()
		{
			// A fresh data object starts with every column null and EntityState Added, so a newly
			// built entity counts as a new row until something changes its state.
			entityData = new TbCarterEntityData();
			// No edit snapshot exists until BeginEdit is called.
			backupData = null;

								}
		
		/// <summary>
		/// Assigns each column through its property setter rather than straight into entityData.
		/// That way Idtrx also updates EntityId and every assignment runs the change events. Since
		/// the state starts as Added and setters only move Unchanged to Changed, the entity stays
		/// Added. A null argument equals the empty default, so the setter's equality check skips it
		/// without any event.
		/// </summary>
		public TbCarterBase(string _idtrx, System.Nullable<System.DateTime> _tgltrx, string _uraian, System.Nullable<System.DateTime> _tglcarter, System.Nullable<System.DateTime> _jamBerangkat, System.Nullable<System.DateTime> _tgltiba, System.Nullable<System.DateTime> _jamtiba, System.Nullable<int> _totalHari, string _armada, string _supir, string _pemesan, string _alamat, string _noHp, string _tujuan, System.Nullable<decimal> _harga, System.Nullable<decimal> _komisirp, System.Nullable<decimal> _jumlah, string _ket, System.Nullable<System.DateTime> _tglbayar, System.Nullable<decimal> _uangmuka, System.Nullable<decimal> _bayar, System.Nullable<System.DateTime> _tglpelunasan, string _status, string _idSopir, System.Nullable<decimal> _gajiSupir, string _idKernet, System.Nullable<decimal> _gajiKernet, System.Nullable<int> _posting)
		{
			entityData = new TbCarterEntityData();
			backupData = null;

			// Idtrx is assigned first. Its setter also writes EntityId.Idtrx, which creates the
			// key object on first use.
			this.Idtrx = _idtrx;
			this.Tgltrx = _tgltrx;
			this.Uraian = _uraian;
			this.Tglcarter = _tglcarter;
			this.JamBerangkat = _jamBerangkat;
			this.Tgltiba = _tgltiba;
			this.Jamtiba = _jamtiba;
			this.TotalHari = _totalHari;
			this.Armada = _armada;
			this.Supir = _supir;
			this.Pemesan = _pemesan;
			this.Alamat = _alamat;
			this.NoHp = _noHp;
			this.Tujuan = _tujuan;
			this.Harga = _harga;
			this.Komisirp = _komisirp;
			this.Jumlah = _jumlah;
			this.Ket = _ket;
			this.Tglbayar = _tglbayar;
			this.Uangmuka = _uangmuka;
			this.Bayar = _bayar;
			this.Tglpelunasan = _tglpelunasan;

			this.Status = _status;
			this.IdSopir = _idSopir;
			this.GajiSupir = _gajiSupir;
			this.IdKernet = _idKernet;
			this.GajiKernet = _gajiKernet;
			this.Posting = _posting;
		}		
		#endregion Constructors

		#region Factory Methods

		/// <summary>
		/// A factory method for creating a new instance of the <see cref="TbCarterBase"/> class.
		/// </summary>
		public static TbCarter CreateTbCarter(string _idtrx, System.Nullable<System.DateTime> _tgltrx, string _uraian, System.Nullable<System.DateTime> _tglcarter, System.Nullable<System.DateTime> _jamBerangkat, System.Nullable<System.DateTime> _tgltiba, System.Nullable<System.DateTime> _jamtiba, System.Nullable<int> _totalHari, string _armada, string _supir, string _pemesan, string _alamat, string _noHp, string _tujuan, System.Nullable<decimal> _harga, System.Nullable<decimal> _komisirp, System.Nullable<decimal> _jumlah, string _ket, System.Nullable<System.DateTime> _tglbayar, System.Nullable<decimal> _uangmuka, System.Nullable<decimal> _bayar, System.Nullable<System.DateTime> _tglpelunasan, string _status, string _idSopir, System.Nullable<decimal> _gajiSupir, string _idKernet, System.Nullable<decimal> _gajiKernet, System.Nullable<int> _posting)
		{
			// Builds the concrete TbCarter rather than the abstract base and fills it through the
			// same setters as the value constructor. GetOriginalEntity uses this to rebuild a row
			// from the AcceptChanges snapshot. OriginalIdtrx is not among the parameters and is
			// not set here.
			TbCarter newInstance = new TbCarter();			
			newInstance.Idtrx = _idtrx;			
			newInstance.Tgltrx = _tgltrx;			
			newInstance.Uraian = _uraian;			
			newInstance.Tglcarter = _tglcarter;			
			newInstance.JamBerangkat = _jamBerangkat;			
			newInstance.Tgltiba = _tgltiba;			
			newInstance.Jamtiba = _jamtiba;			
			newInstance.TotalHari = _totalHari;			
			newInstance.Armada = _armada;			
			newInstance.Supir = _supir;			
			newInstance.Pemesan = _pemesan;			
			newInstance.Alamat = _alamat;			
			newInstance.NoHp = _noHp;			
			newInstance.Tujuan = _tujuan;			
			newInstance.Harga = _harga;			
			newInstance.Komisirp = _komisirp;			
			newInstance.Jumlah = _jumlah;			
			newInstance.Ket = _ket;			
			newInstance.Tglbayar = _tglbayar;			
			newInstance.Uangmuka = _uangmuka;			
			newInstance.Bayar = _bayar;			
			newInstance.Tglpelunasan = _tglpelunasan;			
			newInstance.Status = _status;			
			newInstance.IdSopir = _idSopir;			
			newInstance.GajiSupir = _gajiSupir;			
			newInstance.IdKernet = _idKernet;			
			newInstance.GajiKernet = _gajiKernet;			
			newInstance.Posting = _posting;
			return newInstance;
		}

		#endregion Factory Methods

		#region Properties	
		/// <summary>
		/// DataObjectField(true, false, false, 50) marks Idtrx as the primary key, not an identity
		/// column, not nullable, and 50 long. The NotNull and 50-character rules in
		/// AddValidationRules mirror these settings.
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes), System.ComponentModel.DataObjectField(true, false, false, 50)]
		public virtual string Idtrx
		{
			get { return entityData.Idtrx; }
			set
			{
				// String == is ordinal and case-sensitive, so changing "a" to "A" counts as a
				// change. Assigning an equal string is a no-op that raises nothing and leaves
				// EntityState untouched.
				if (entityData.Idtrx == value)
					return;
				// The steps run in a fixed order: PropertyChanging, then ColumnChanging with the
				// old value, the write, the state move, and finally ColumnChanged and
				// PropertyChanged with the new value. Because of this order, a handler that reads
				// the property during ColumnChanging still sees the old value.
				OnPropertyChanging("Idtrx");
				OnColumnChanging(TbCarterColumn.Idtrx, entityData.Idtrx);									
				entityData.Idtrx = value;	
				// Keeps the key object in step with the column. Reading EntityId here creates it
				// on first use, so the key always carries the latest Idtrx.
				EntityId.Idtrx = value;				
				// Only Unchanged moves to Changed. Added stays Added and any other state is left
				// as it is, so editing a row that has not been saved keeps it a new row. Example:
				// Unchanged plus one edit gives Changed, and a second edit leaves it Changed.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCarterColumn.Idtrx, entityData.Idtrx);
				OnPropertyChanged("Idtrx");
			}
		}
		
		/// <summary>
		/// Plain pass-through to the data object, with no events and no state change. Copy and both
		/// data Clone methods carry it across, while ValueEquals, GetHashCode, IsPropertyChanged
		/// and HasDataChanged ignore it.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdtrx
		{
			get { return entityData.OriginalIdtrx; }
			set { entityData.OriginalIdtrx = value; }
		}
		
		/// <summary>
		/// Nullable DateTime columns use lifted ==: null equals null, null never equals a date, and
		/// two dates are equal when their ticks match, whatever their DateTimeKind.
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes), System.ComponentModel.DataObjectField(false, false, true)]
		public virtual System.Nullable<System.DateTime> Tgltrx
		{
			get { return entityData.Tgltrx; }
			set
			{
				if (entityData.Tgltrx == value)
					return;
				OnPropertyChanging("Tgltrx");
				OnColumnChanging(TbCarterColumn.Tgltrx, entityData.Tgltrx);									
				entityData.Tgltrx = value;	
								
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCarterColumn.Tgltrx, entityData.Tgltrx);
				OnPropertyChanged("Tgltrx");
			}
		}
		
		/// <summary>
		/// The length of 500 here matches the 500-character rule for Uraian in AddValidationRules.
		/// The setter itself does not check length, so longer text is stored and only the
		/// validation rule reports it.
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes), System.ComponentModel.DataObjectField(false, false, true, 500)]
		public virtual string Uraian
		{
			get { return entityData.Uraian; }
			set
			{
				if (entityData.Uraian == value)
					return;
				OnPropertyChanging("Uraian");
				OnColumnChanging(TbCarterColumn.Uraian, entityData.Uraian);									
				entityData.Uraian = value;	
								
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCarterColumn.Uraian, entityData.Uraian);
				OnPropertyChanged("Uraian");
			}
		}
		
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes), System.ComponentModel.DataObjectField(false, false, true)]
		public virtual System.Nullable<System.DateTime> Tglcarter
		{
			get { return entityData.Tglcarter; }
			set
			{
				if (entityData.Tglcarter == value)
					return;
				OnPropertyChanging("Tglcarter");
				OnColumnChanging(TbCarterColumn.Tglcarter, entityData.Tglcarter);									
				entityData.Tglcarter = value;	
								
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCarterColumn.Tglcarter, entityData.Tglcarter);
				OnPropertyChanged("Tglcarter");
			}
		}
		
		/// <summary>
		/// JamBerangkat holds a full DateTime and the setter compares the whole value, so changing
		/// only the time of day still counts as a change and raises the events.
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes), System.ComponentModel.DataObjectField(false, false, true)]
		public virtual System.Nullable<System.DateTime> JamBerangkat
		{
			get { return entityData.JamBerangkat; }
			set
			{
				if (entityData.JamBerangkat == value)
					return;
				OnPropertyChanging("JamBerangkat");
				OnColumnChanging(TbCarterColumn.JamBerangkat, entityData.JamBerangkat);									
				entityData.JamBerangkat = value;	
								
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCarterColumn.JamBerangkat, entityData.JamBerangkat);
				OnPropertyChanged("JamBerangkat");
			}
		}
		
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes), System.ComponentModel.DataObjectField(false, false, true)]
		public virtual System.Nullable<System.DateTime> Tgltiba
		{
			get { return entityData.Tgltiba; }
			set
			{
				if (entityData.Tgltiba == value)
					return;
				OnPropertyChanging("Tgltiba");
				OnColumnChanging(TbCarterColumn.Tgltiba, entityData.Tgltiba);									
				entityData.Tgltiba = value;	
								
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCarterColumn.Tgltiba, entityData.Tgltiba);
				OnPropertyChanged("Tgltiba");
			}
		}
		
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes), System.ComponentModel.DataObjectField(false, false, true)]
		public virtual System.Nullable<System.DateTime> Jamtiba
		{
			get { return entityData.Jamtiba; }
			set
			{
				if (entityData.Jamtiba == value)
					return;
				OnPropertyChanging("Jamtiba");
				OnColumnChanging(TbCarterColumn.Jamtiba, entityData.Jamtiba);									
				entityData.Jamtiba = value;	
								
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCarterColumn.Jamtiba, entityData.Jamtiba);
				OnPropertyChanged("Jamtiba");
			}
		}
		
		/// <summary>
		/// int? comparison. With 3 stored, assigning 3 is a no-op. Assigning null over 3 is a
		/// change, and ColumnChanging reports 3 as the old value.
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes), System.ComponentModel.DataObjectField(false, false, true)]
		public virtual System.Nullable<int> TotalHari
		{
			get { return entityData.TotalHari; }
			set
			{
				if (entityData.TotalHari == value)
					return;
				OnPropertyChanging("TotalHari");
				OnColumnChanging(TbCarterColumn.TotalHari, entityData.TotalHari);									
				entityData.TotalHari = value;	
								
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCarterColumn.TotalHari, entityData.TotalHari);
				OnPropertyChanged("TotalHari");
			}
		}
		
		/// <summary>
		/// Every string column that has a length in DataObjectField also has a matching
		/// StringMaxLength rule. Null stays distinct from an empty string, so replacing null with
		/// "" raises the change events and can move the state to Changed.
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes), System.ComponentModel.DataObjectField(false, false, true, 50)]
		public virtual string Armada
		{
			get { return entityData.Armada; }
			set
			{
				if (entityData.Armada == value)
					return;
				OnPropertyChanging("Armada");
				OnColumnChanging(TbCarterColumn.Armada, entityData.Armada);									
				entityData.Armada = value;	
								
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCarterColumn.Armada, entityData.Armada);
				OnPropertyChanged("Armada");
			}
		}
		
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes), System.ComponentModel.DataObjectField(false, false, true, 50)]
		public virtual string Supir
		{
			get { return entityData.Supir; }
			set
			{
				if (entityData.Supir == value)
					return;
				OnPropertyChanging("Supir");
				OnColumnChanging(TbCarterColumn.Supir, entityData.Supir);									
				entityData.Supir = value;	
								
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCarterColumn.Supir, entityData.Supir);
				OnPropertyChanged("Supir");
			}
		}
		
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes), System.ComponentModel.DataObjectField(false, false, true, 50)]
		public virtual string Pemesan
		{
			get { return entityData.Pemesan; }
			set
			{
				if (entityData.Pemesan == value)
					return;
				OnPropertyChanging("Pemesan");
				OnColumnChanging(TbCarterColumn.Pemesan, entityData.Pemesan);									
				entityData.Pemesan = value;	
								
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCarterColumn.Pemesan, entityData.Pemesan);
				OnPropertyChanged("Pemesan");
			}
		}
		
		/// <summary>
		/// Alamat has a 150-character rule. The setter stores longer text unchanged and leaves the
		/// limit to validation.
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes), System.ComponentModel.DataObjectField(false, false, true, 150)]
		public virtual string Alamat
		{
			get { return entityData.Alamat; }
			set
			{
				if (entityData.Alamat == value)
					return;
				OnPropertyChanging("Alamat");
				OnColumnChanging(TbCarterColumn.Alamat, entityData.Alamat);									
				entityData.Alamat = value;	
								
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCarterColumn.Alamat, entityData.Alamat);
				OnPropertyChanged("Alamat");
			}
		}
		
		/// <summary>
		/// NoHp is stored as text, so leading zeros, spaces and punctuation are kept as given and
		/// compared character by character.
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes), System.ComponentModel.DataObjectField(false, false, true, 50)]
		public virtual string NoHp
		{
			get { return entityData.NoHp; }
			set
			{
				if (entityData.NoHp == value)
					return;
				OnPropertyChanging("NoHp");
				OnColumnChanging(TbCarterColumn.NoHp, entityData.NoHp);									
				entityData.NoHp = value;	
								
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCarterColumn.NoHp, entityData.NoHp);
				OnPropertyChanged("NoHp");
			}
		}
		
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes), System.ComponentModel.DataObjectField(false, false, true, 50)]
		public virtual string Tujuan
		{
			get { return entityData.Tujuan; }
			set
			{
				if (entityData.Tujuan == value)
					return;
				OnPropertyChanging("Tujuan");
				OnColumnChanging(TbCarterColumn.Tujuan, entityData.Tujuan);									
				entityData.Tujuan = value;	
								
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCarterColumn.Tujuan, entityData.Tujuan);
				OnPropertyChanged("Tujuan");
			}
		}
		
		/// <summary>
		/// decimal == ignores scale. With 1.0 stored, assigning 1.00 counts as equal, so 1.0 stays
		/// in place and no events are raised.
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes), System.ComponentModel.DataObjectField(false, false, true)]
		public virtual System.Nullable<decimal> Harga
		{
			get { return entityData.Harga; }
			set
			{
				if (entityData.Harga == value)
					return;
				OnPropertyChanging("Harga");
				OnColumnChanging(TbCarterColumn.Harga, entityData.Harga);									
				entityData.Harga = value;	
								
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCarterColumn.Harga, entityData.Harga);
				OnPropertyChanged("Harga");
			}
		}
		
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes), System.ComponentModel.DataObjectField(false, false, true)]
		public virtual System.Nullable<decimal> Komisirp
		{
			get { return entityData.Komisirp; }
			set
			{
				if (entityData.Komisirp == value)
					return;
				OnPropertyChanging("Komisirp");
				OnColumnChanging(TbCarterColumn.Komisirp, entityData.Komisirp);									
				entityData.Komisirp = value;	
								
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCarterColumn.Komisirp, entityData.Komisirp);
				OnPropertyChanged("Komisirp");
			}
		}
		
		/// <summary>
		/// Jumlah is stored exactly as assigned; nothing in this class works it out from Harga,
		/// Komisirp or any other column.
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes), System.ComponentModel.DataObjectField(false, false, true)]
		public virtual System.Nullable<decimal> Jumlah
		{
			get { return entityData.Jumlah; }
			set
			{
				if (entityData.Jumlah == value)
					return;
				OnPropertyChanging("Jumlah");
				OnColumnChanging(TbCarterColumn.Jumlah, entityData.Jumlah);									
				entityData.Jumlah = value;	
								
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCarterColumn.Jumlah, entityData.Jumlah);
				OnPropertyChanged("Jumlah");
			}
		}
		
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes), System.ComponentModel.DataObjectField(false, false, true, 50)]
		public virtual string Ket
		{
			get { return entityData.Ket; }
			set
			{
				if (entityData.Ket == value)
					return;
				OnPropertyChanging("Ket");
				OnColumnChanging(TbCarterColumn.Ket, entityData.Ket);									
				entityData.Ket = value;	
								
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCarterColumn.Ket, entityData.Ket);
				OnPropertyChanged("Ket");
			}
		}
		
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes), System.ComponentModel.DataObjectField(false, false, true)]
		public virtual System.Nullable<System.DateTime> Tglbayar
		{
			get { return entityData.Tglbayar; }
			set
			{
				if (entityData.Tglbayar == value)
					return;
				OnPropertyChanging("Tglbayar");
				OnColumnChanging(TbCarterColumn.Tglbayar, entityData.Tglbayar);									
				entityData.Tglbayar = value;	
								
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCarterColumn.Tglbayar, entityData.Tglbayar);
				OnPropertyChanged("Tglbayar");
			}
		}
		
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes), System.ComponentModel.DataObjectField(false, false, true)]
		public virtual System.Nullable<decimal> Uangmuka
		{
			get { return entityData.Uangmuka; }
			set
			{
				if (entityData.Uangmuka == value)
					return;
				OnPropertyChanging("Uangmuka");
				OnColumnChanging(TbCarterColumn.Uangmuka, entityData.Uangmuka);									
				entityData.Uangmuka = value;	
								
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCarterColumn.Uangmuka, entityData.Uangmuka);
				OnPropertyChanged("Uangmuka");
			}
		}
		
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes), System.ComponentModel.DataObjectField(false, false, true)]
		public virtual System.Nullable<decimal> Bayar
		{
			get { return entityData.Bayar; }
			set
			{
				if (entityData.Bayar == value)
					return;
				OnPropertyChanging("Bayar");
				OnColumnChanging(TbCarterColumn.Bayar, entityData.Bayar);									
				entityData.Bayar = value;	
								
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCarterColumn.Bayar, entityData.Bayar);
				OnPropertyChanged("Bayar");
			}
		}
		
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes), System.ComponentModel.DataObjectField(false, false, true)]
		public virtual System.Nullable<System.DateTime> Tglpelunasan
		{
			get { return entityData.Tglpelunasan; }
			set
			{
				if (entityData.Tglpelunasan == value)
					return;
				OnPropertyChanging("Tglpelunasan");
				OnColumnChanging(TbCarterColumn.Tglpelunasan, entityData.Tglpelunasan);									
				entityData.Tglpelunasan = value;	
								
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCarterColumn.Tglpelunasan, entityData.Tglpelunasan);
				OnPropertyChanged("Tglpelunasan");
			}
		}
		
		/// <summary>
		/// Status is free text of up to 50 characters; this class does not restrict it to a set of
		/// values.
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes), System.ComponentModel.DataObjectField(false, false, true, 50)]
		public virtual string Status
		{
			get { return entityData.Status; }
			set
			{
				if (entityData.Status == value)
					return;
				OnPropertyChanging("Status");
				OnColumnChanging(TbCarterColumn.Status, entityData.Status);									
				entityData.Status = value;	
								
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCarterColumn.Status, entityData.Status);
				OnPropertyChanged("Status");
			}
		}
		
		/// <summary>
		/// IdSopir is a plain string column. Setting it does not touch Supir, GajiSupir or any
		/// other column.
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes), System.ComponentModel.DataObjectField(false, false, true, 50)]
		public virtual string IdSopir
		{
			get { return entityData.IdSopir; }
			set
			{
				if (entityData.IdSopir == value)
					return;
				OnPropertyChanging("IdSopir");
				OnColumnChanging(TbCarterColumn.IdSopir, entityData.IdSopir);									
				entityData.IdSopir = value;	
								
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCarterColumn.IdSopir, entityData.IdSopir);
				OnPropertyChanged("IdSopir");
			}
		}
		
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes), System.ComponentModel.DataObjectField(false, false, true)]
		public virtual System.Nullable<decimal> GajiSupir
		{
			get { return entityData.GajiSupir; }
			set
			{
				if (entityData.GajiSupir == value)
					return;
				OnPropertyChanging("GajiSupir");
				OnColumnChanging(TbCarterColumn.GajiSupir, entityData.GajiSupir);									
				entityData.GajiSupir = value;	
								
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCarterColumn.GajiSupir, entityData.GajiSupir);
				OnPropertyChanged("GajiSupir");
			}
		}
		
		/// <summary>
		/// IdKernet follows the same pattern as IdSopir, with its own 50-character rule.
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes), System.ComponentModel.DataObjectField(false, false, true, 50)]
		public virtual string IdKernet
		{
			get { return entityData.IdKernet; }
			set
			{
				if (entityData.IdKernet == value)
					return;
				OnPropertyChanging("IdKernet");
				OnColumnChanging(TbCarterColumn.IdKernet, entityData.IdKernet);									
				entityData.IdKernet = value;	
								
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCarterColumn.IdKernet, entityData.IdKernet);
				OnPropertyChanged("IdKernet");
			}
		}
		
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes), System.ComponentModel.DataObjectField(false, false, true)]
		public virtual System.Nullable<decimal> GajiKernet
		{
			get { return entityData.GajiKernet; }
			set
			{
				if (entityData.GajiKernet == value)
					return;
				OnPropertyChanging("GajiKernet");
				OnColumnChanging(TbCarterColumn.GajiKernet, entityData.GajiKernet);									
				entityData.GajiKernet = value;	
								
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCarterColumn.GajiKernet, entityData.GajiKernet);
				OnPropertyChanged("GajiKernet");
			}
		}

        /// <summary>
        /// Posting is the last of the 28 columns. It is also the last entry in TableColumns, in the
        /// IsPropertyChanged switch, in HasDataChanged and in the ToString arguments, which all
        /// keep the same column order.
        /// </summary>
        [DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes), System.ComponentModel.DataObjectField(false, false, true)]
		public virtual System.Nullable<int> Posting
		{
			get { return entityData.Posting; }
			set
			{
				if (entityData.Posting == value)
					return;
				OnPropertyChanging("Posting");
				OnColumnChanging(TbCarterColumn.Posting, entityData.Posting);									
				entityData.Posting = value;	
								
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TbCarterColumn.Posting, entityData.Posting);
				OnPropertyChanged("Posting");
			}
		}
		#endregion
		
		#region Source

		
		/// <summary>
		/// Registers the entity's rules with the base's ValidationRules. Only Idtrx is required.
		/// Every string column gets a maximum length equal to its DataObjectField length, and the
		/// date, decimal and int columns get no rule. The second argument is a label that can
		/// differ from the property name.
		/// </summary>
		protected override void AddValidationRules()
        {
			ValidationRules.AddRule(CommonRules.NotNull,  new ValidationRuleArgs("Idtrx", "Idtrx"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Idtrx", "Idtrx", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Uraian", "Uraian", 500));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Armada", "Armada", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Supir", "Supir", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Pemesan", "Pemesan", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Alamat", "Alamat", 150));
			// Here the property name and the label differ: the rule is keyed on NoHp and labelled
			// "No Hp". IdSopir and IdKernet below follow the same pattern.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoHp", "No Hp", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Tujuan", "Tujuan", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Ket", "Ket", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Status", "Status", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdSopir", "Id Sopir", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdKernet", "Id Kernet", 50));
        }	

		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			// Database table name; its casing differs from the class name.
			get { return "TBCarter"; }
		}

		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// Builds a new array on each read, so a caller may change it without affecting
				// later reads. The entries are database column names in property order, and their
				// casing differs from the property names, for example IDTRX for Idtrx and tgltrx
				// for Tgltrx.
				return new string[]
				{
				"IDTRX",
				"tgltrx",
				"uraian",
				"tglcarter",
				"JamBerangkat",
				"tgltiba",
				"jamtiba",
				"TotalHari",
				"Armada",
				"Supir",
				"Pemesan",
				"Alamat",
				"NoHp",
				"Tujuan",
				"harga",
				"komisirp",
				"jumlah",
				"ket",
				"tglbayar",
				"uangmuka",
				"Bayar",
				"tglpelunasan",
				"Status",
				"IDSopir",
				"GajiSupir",
				"IDKernet",
				"GajiKernet",
				"Posting"				
				};
			}
		}		
		#endregion Source
		
		#region Events
        /// <summary>
        /// Uses the same synchronized add and remove as the column events; only OnCancelAddNew
        /// raises this event.
        /// </summary>
        public event CancelAddNewEventHandler CancelAddNew
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {ai += value;}
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { ai -= value; }
        }

        /// <summary>
        /// Raises CancelAddNew with empty arguments unless SuppressEntityEvents is set. It is
        /// public, so code outside the entity can raise it.
        /// </summary>
        public void OnCancelAddNew()
        {
            if (!SuppressEntityEvents)
            {
                // The delegate is copied to a local first, so a handler removed on another thread
                // between the null check and the call cannot cause a call through null.
                CancelAddNewEventHandler handler = ai;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }
		#endregion Events

		#region IEditableObject Members
		/// <summary>
		/// A snapshot of entityData is created and pushed onto the object's private 
		/// <see cref="backupData"/> stack. Calls to <see cref="CancelEdit"/> or <see cref="EndEdit"/> 
		/// will pop and discard the entityData stored in <see cref="backupData"/>.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// A second BeginEdit while an edit is open is ignored, so the snapshot always holds
			// the values from the first call.
			if (!inTxn)
			{
				// Clone copies every column plus EntityState into a new data object. All members
				// are strings or value types, so later edits to entityData cannot reach the
				// snapshot.
				backupData = this.entityData.Clone() as TbCarterEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// Discards changes made to data since the last call to <see cref="BeginEdit"/> was made.
		/// </summary>
		/// <remarks>
		/// If the object is new, it is removed from it's <see cref="TList&lt;TbCarter&gt;"/> (ParentCollection).
		/// </remarks>
		void IEditableObject.CancelEdit()
		{
			// CancelEdit does nothing when no edit is open.
			if (inTxn)
			{
				// Swapping the whole data object back also restores EntityState, because the state
				// is stored inside entityData. No ColumnChanging or ColumnChanged events are
				// raised for the reverted values. Example: BeginEdit on an Unchanged row, set
				// Harga, then CancelEdit gives back the old Harga and Unchanged.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// bindingIsNew comes from the base. When it is set, the cancelled row is removed
				// from its parent list as well as reverted.
				if (bindingIsNew)
				{
					if (parentCollection != null)
					{
						parentCollection.Remove((TbCarter)this);
					}
				}
			}
		}
		
		/// <summary>
		/// Pushes changes since the last call to <see cref="BeginEdit"/> onto a private stack
		/// allowing them to be undone at a later time by calling <see cref="CancelEdit"/>.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			// EndEdit does nothing when no edit is open.
			if (inTxn)
			{
				// The snapshot is dropped, so CancelEdit can no longer undo this edit.
				// CancelChanges can still revert to the AcceptChanges snapshot.
				backupData = null;
				
				// IsDirty comes from the base, and only a dirty row has its state moved. A new
				// binding row becomes Added, an existing Unchanged row becomes Changed, and any
				// other state is kept.
				if (this.IsDirty)
				{
					if (bindingIsNew)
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
				// Cleared on both paths, so a later CancelEdit no longer treats a clean new row as
				// new.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region Parent/Child Refs
		
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Accepts any object but keeps it only if it is a TList<TbCarter>. Anything else,
			// including a list of another type, leaves the entity with no parent.
			set { parentCollection = value as TList<TbCarter>; }
		}
		
		
		/// <summary>
		/// Tells the parent list that this row changed, except while events are suppressed, inside
		/// a BeginEdit/EndEdit edit, or when no parent is set. OnColumnChanged calls it after each
		/// column change.
		/// </summary>
		private void OnEntityChanged()
		{
			if( !SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as TbCarter);
			}
		}
		#endregion
		
		#region Copy Methods
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <remarks>This is a shallow copy of the object.</remarks>
		/// <returns>A new object that is a copy of this instance.</returns>
		protected virtual TbCarter Copy(IDictionary existingCopies)
		{
			// A null map is replaced with a new one, so Copy() and Clone() can share this method.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			TbCarter copy = new TbCarter();
			// The source is added to the map before any field is copied. With the default
			// Hashtable, Add throws ArgumentException if this entity is already a key, so a map
			// that already holds it must not be passed in.
			existingCopies.Add(this, copy);
			// Suppressing events stops ColumnChanging, ColumnChanged and parent-list notifications
			// on the copy while its setters run. The tracking check in OnColumnChanging still
			// runs, because it comes before the suppression test.
			copy.SuppressEntityEvents = true;			
				copy.Idtrx = Idtrx;
				// OriginalIdtrx is copied, but this method does not carry over _originalData or
				// backupData.
				copy.OriginalIdtrx = OriginalIdtrx;
				copy.Tgltrx = Tgltrx;
				copy.Uraian = Uraian;
				copy.Tglcarter = Tglcarter;
				copy.JamBerangkat = JamBerangkat;
				copy.Tgltiba = Tgltiba;
				copy.Jamtiba = Jamtiba;
				copy.TotalHari = TotalHari;
				copy.Armada = Armada;
				copy.Supir = Supir;
				copy.Pemesan = Pemesan;
				copy.Alamat = Alamat;
				copy.NoHp = NoHp;
				copy.Tujuan = Tujuan;
				copy.Harga = Harga;
				copy.Komisirp = Komisirp;
				copy.Jumlah = Jumlah;
				copy.Ket = Ket;
				copy.Tglbayar = Tglbayar;
				copy.Uangmuka = Uangmuka;
				copy.Bayar = Bayar;
				copy.Tglpelunasan = Tglpelunasan;
				copy.Status = Status;
				copy.IdSopir = IdSopir;
				copy.GajiSupir = GajiSupir;
				copy.IdKernet = IdKernet;
				copy.GajiKernet = GajiKernet;
				copy.Posting = Posting;
			// The state is copied after all the fields because the setters above may move
			// Unchanged to Changed; copying it last makes the copy's state equal the source's.
			// Example: a Changed source gives a Changed copy, and an Unchanged source gives an
			// Unchanged copy.
			copy.EntityState = this.EntityState;
			// Events are switched back on, so the copy raises them like any other entity from here
			// on.
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Starts with a fresh copy map. It gives the same result as Clone(), but typed as
		/// TbCarter.
		/// </summary>
		public virtual TbCarter Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <remarks>This is a shallow copy of the object.</remarks>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			// ICloneable entry point; returns the same kind of copy as Copy().
			return this.Copy(null);
		}
		
		/// <summary>
		/// Method Clone
		/// </summary>
		/// <param name="existingCopies">A IDictionary that contain a list of existing copies</param>
		/// <returns></returns>
		public object Clone(IDictionary existingCopies)
		{
			// ICloneableEx entry point. It hands the caller's map to Copy, which adds this entity
			// to it.
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Makes a shallow copy of an ICloneable typed object.
		/// </summary>
		/// <param name="x">The x.</param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			// A null input gives a null result rather than an exception.
			if( x == null ) return null;
			
			// Any ICloneable is accepted, so the result is whatever that type's Clone returns; for
			// this entity that is Copy(null).
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Makes a shallow copy of an ICloneable typed object using an IDictionary containing existing copies.
		/// </summary>
		/// <param name="x">The x.</param>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if( x == null ) return null;
			
			// ICloneableEx is tried first so the caller's existingCopies map goes along with the
			// call. A plain ICloneable falls back to Clone(), and the map is not used for it.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Creates a new <see cref="TbCarter"/> instance that is a deep copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="TbCarter"/> instance that is a deep copy of the current instance.</returns>
		public virtual TbCarter DeepCopy()
		{
			// Hands the whole copy to EntityHelper.Clone for the TbCarter type. The as-cast gives
			// null when this instance is not a TbCarter.
			return EntityHelper.Clone<TbCarter>(this as TbCarter);
		}
		#endregion
		
		#region Misc
		/// <summary>
		/// Reverts to the last AcceptChanges snapshot. Any open BeginEdit is cancelled first, which
		/// may also remove a new binding row from its parent list.
		/// </summary>
		public override void CancelChanges()
		{
			(this as IEditableObject).CancelEdit();
			entityData = null;
			// With a snapshot, entityData becomes a clone of it, so later edits leave
			// _originalData intact. The clone also brings back the snapshot's EntityState.
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as TbCarterEntityData;
			}
			else
			{
				// Without a snapshot the entity is emptied: every column becomes null and the
				// state becomes Added. Neither path raises change events.
				entityData = new TbCarterEntityData();
			}
		}
		
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call, so it captures entityData, including
			// EntityState, as the base has left it.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as TbCarterEntityData;
		}
		
		/// <summary>
		/// Determines whether the specified column value has changed.
		/// </summary>
		/// <param name="column">The <see cref="TbCarterColumn"/> enum value.</param>
		/// <returns>
		///		<c>true</c> if the specified column value has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(TbCarterColumn column)
		{
			// Without an AcceptChanges snapshot nothing counts as changed. Example: a row built by
			// the value constructor and never accepted reports false for every column.
			if (_originalData == null)
				return false;
			switch (column)
			{
				case TbCarterColumn.Idtrx:
					// Each case compares the current value with the snapshot using the type's own
					// !=. Decimals 1.0 and 1.00 are therefore not a change, and strings are
					// compared ordinally.
					return entityData.Idtrx != _originalData.Idtrx;
				case TbCarterColumn.Tgltrx:
					return entityData.Tgltrx != _originalData.Tgltrx;
				case TbCarterColumn.Uraian:
					return entityData.Uraian != _originalData.Uraian;
				case TbCarterColumn.Tglcarter:
					return entityData.Tglcarter != _originalData.Tglcarter;
				case TbCarterColumn.JamBerangkat:
					return entityData.JamBerangkat != _originalData.JamBerangkat;
				case TbCarterColumn.Tgltiba:
					return entityData.Tgltiba != _originalData.Tgltiba;
				case TbCarterColumn.Jamtiba:
					return entityData.Jamtiba != _originalData.Jamtiba;
				case TbCarterColumn.TotalHari:
					return entityData.TotalHari != _originalData.TotalHari;
				case TbCarterColumn.Armada:
					return entityData.Armada != _originalData.Armada;
				case TbCarterColumn.Supir:
					return entityData.Supir != _originalData.Supir;
				case TbCarterColumn.Pemesan:
					return entityData.Pemesan != _originalData.Pemesan;
				case TbCarterColumn.Alamat:
					return entityData.Alamat != _originalData.Alamat;
				case TbCarterColumn.NoHp:
					return entityData.NoHp != _originalData.NoHp;
				case TbCarterColumn.Tujuan:
					return entityData.Tujuan != _originalData.Tujuan;
				case TbCarterColumn.Harga:
					return entityData.Harga != _originalData.Harga;
				case TbCarterColumn.Komisirp:
					return entityData.Komisirp != _originalData.Komisirp;
				case TbCarterColumn.Jumlah:
					return entityData.Jumlah != _originalData.Jumlah;
				case TbCarterColumn.Ket:
					return entityData.Ket != _originalData.Ket;
				case TbCarterColumn.Tglbayar:
					return entityData.Tglbayar != _originalData.Tglbayar;
				case TbCarterColumn.Uangmuka:
					return entityData.Uangmuka != _originalData.Uangmuka;
				case TbCarterColumn.Bayar:
					return entityData.Bayar != _originalData.Bayar;
				case TbCarterColumn.Tglpelunasan:
					return entityData.Tglpelunasan != _originalData.Tglpelunasan;
				case TbCarterColumn.Status:
					return entityData.Status != _originalData.Status;
				case TbCarterColumn.IdSopir:
					return entityData.IdSopir != _originalData.IdSopir;
				case TbCarterColumn.GajiSupir:
					return entityData.GajiSupir != _originalData.GajiSupir;
				case TbCarterColumn.IdKernet:
					return entityData.IdKernet != _originalData.IdKernet;
				case TbCarterColumn.GajiKernet:
					return entityData.GajiKernet != _originalData.GajiKernet;
				case TbCarterColumn.Posting:
					return entityData.Posting != _originalData.Posting;
				default:
					// An enum value that is not listed in the switch is reported as unchanged.
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether the specified column value has changed.
		/// </summary>
		/// <param name="columnName">The name of the column.</param>
		/// <returns>
		///		<c>true</c> if the specified column value has changed; otherwise, <c>false</c>.
		/// </returns>
		public override bool IsPropertyChanged(string columnName)
		{
			// Turns the name into a TbCarterColumn with EntityHelper.GetEnumValue and reuses the
			// enum overload.
			return IsPropertyChanged(EntityHelper.GetEnumValue<TbCarterColumn>(columnName));
		}

		public bool HasDataChanged()
		{
			// This is the opposite default to IsPropertyChanged: with no snapshot the data counts
			// as changed. Example: before the first AcceptChanges this returns true even if no
			// setter has run.
			if (_originalData == null)
				return true;
			bool result = false;
			// Once result is true, each later line short-circuits and skips its comparison.
			// OriginalIdtrx and EntityState are not compared.
			result = result || (entityData.Idtrx != _originalData.Idtrx);
			result = result || (entityData.Tgltrx != _originalData.Tgltrx);
			result = result || (entityData.Uraian != _originalData.Uraian);
			result = result || (entityData.Tglcarter != _originalData.Tglcarter);
			result = result || (entityData.JamBerangkat != _originalData.JamBerangkat);
			result = result || (entityData.Tgltiba != _originalData.Tgltiba);
			result = result || (entityData.Jamtiba != _originalData.Jamtiba);
			result = result || (entityData.TotalHari != _originalData.TotalHari);
			result = result || (entityData.Armada != _originalData.Armada);
			result = result || (entityData.Supir != _originalData.Supir);
			result = result || (entityData.Pemesan != _originalData.Pemesan);
			result = result || (entityData.Alamat != _originalData.Alamat);
			result = result || (entityData.NoHp != _originalData.NoHp);
			result = result || (entityData.Tujuan != _originalData.Tujuan);
			result = result || (entityData.Harga != _originalData.Harga);
			result = result || (entityData.Komisirp != _originalData.Komisirp);
			result = result || (entityData.Jumlah != _originalData.Jumlah);
			result = result || (entityData.Ket != _originalData.Ket);
			result = result || (entityData.Tglbayar != _originalData.Tglbayar);
			result = result || (entityData.Uangmuka != _originalData.Uangmuka);
			result = result || (entityData.Bayar != _originalData.Bayar);
			result = result || (entityData.Tglpelunasan != _originalData.Tglpelunasan);
			result = result || (entityData.Status != _originalData.Status);
			result = result || (entityData.IdSopir != _originalData.IdSopir);
			result = result || (entityData.GajiSupir != _originalData.GajiSupir);
			result = result || (entityData.IdKernet != _originalData.IdKernet);
			result = result || (entityData.GajiKernet != _originalData.GajiKernet);
			result = result || (entityData.Posting != _originalData.Posting);
			return result;
		}

		public TbCarter GetOriginalEntity()
		{
			// With a snapshot, a new TbCarter is built from it through the factory. Without one,
			// the current values are cloned. Either way the caller gets a separate instance, never
			// this one.
			return (this._originalData != null)
				? TbCarterBase.CreateTbCarter(this._originalData.Idtrx, this._originalData.Tgltrx, this._originalData.Uraian, this._originalData.Tglcarter, this._originalData.JamBerangkat, this._originalData.Tgltiba, this._originalData.Jamtiba, this._originalData.TotalHari, this._originalData.Armada, this._originalData.Supir, this._originalData.Pemesan, this._originalData.Alamat, this._originalData.NoHp, this._originalData.Tujuan, this._originalData.Harga, this._originalData.Komisirp, this._originalData.Jumlah, this._originalData.Ket, this._originalData.Tglbayar, this._originalData.Uangmuka, this._originalData.Bayar, this._originalData.Tglpelunasan, this._originalData.Status, this._originalData.IdSopir, this._originalData.GajiSupir, this._originalData.IdKernet, this._originalData.GajiKernet, this._originalData.Posting)
				: this.Clone() as TbCarter;
		}	
		
		public override bool Equals(object Object1)
		{
			// Null, DBNull.Value and objects that are not TbCarterBase are unequal. Any
			// TbCarterBase, including other subclasses, is compared column by column.
			if (Object1 == null || Object1 == DBNull.Value || !(Object1 is TbCarterBase))
				return false;
			else
				return ValueEquals(this, (TbCarterBase) Object1);
		}
		
		public override int GetHashCode()
		{
			// Hashes each column's text and combines the results with XOR, using the empty string
			// for nulls. Dates and amounts go through ToString under the current culture, so the
			// result can differ between cultures.
			int hashcode = 0;			
			hashcode = hashcode ^ (this.Idtrx == null ? string.Empty : this.Idtrx).GetHashCode();								
			hashcode = hashcode ^ (!this.Tgltrx.HasValue ? string.Empty : this.Tgltrx.ToString()).GetHashCode();								
			hashcode = hashcode ^ ((this.Uraian == null) ? string.Empty : this.Uraian.ToString()).GetHashCode();								
			hashcode = hashcode ^ (!this.Tglcarter.HasValue ? string.Empty : this.Tglcarter.ToString()).GetHashCode();								
			hashcode = hashcode ^ (!this.JamBerangkat.HasValue ? string.Empty : this.JamBerangkat.ToString()).GetHashCode();								
			hashcode = hashcode ^ (!this.Tgltiba.HasValue ? string.Empty : this.Tgltiba.ToString()).GetHashCode();								
			hashcode = hashcode ^ (!this.Jamtiba.HasValue ? string.Empty : this.Jamtiba.ToString()).GetHashCode();								
			hashcode = hashcode ^ (!this.TotalHari.HasValue ? string.Empty : this.TotalHari.ToString()).GetHashCode();								
			hashcode = hashcode ^ ((this.Armada == null) ? string.Empty : this.Armada.ToString()).GetHashCode();								
			hashcode = hashcode ^ ((this.Supir == null) ? string.Empty : this.Supir.ToString()).GetHashCode();								
			hashcode = hashcode ^ ((this.Pemesan == null) ? string.Empty : this.Pemesan.ToString()).GetHashCode();								
			hashcode = hashcode ^ ((this.Alamat == null) ? string.Empty : this.Alamat.ToString()).GetHashCode();								
			hashcode = hashcode ^ ((this.NoHp == null) ? string.Empty : this.NoHp.ToString()).GetHashCode();								
			hashcode = hashcode ^ ((this.Tujuan == null) ? string.Empty : this.Tujuan.ToString()).GetHashCode();								
			hashcode = hashcode ^ (!this.Harga.HasValue ? string.Empty : this.Harga.ToString()).GetHashCode();								
			hashcode = hashcode ^ (!this.Komisirp.HasValue ? string.Empty : this.Komisirp.ToString()).GetHashCode();								
			hashcode = hashcode ^ (!this.Jumlah.HasValue ? string.Empty : this.Jumlah.ToString()).GetHashCode();								
			hashcode = hashcode ^ ((this.Ket == null) ? string.Empty : this.Ket.ToString()).GetHashCode();								
			hashcode = hashcode ^ (!this.Tglbayar.HasValue ? string.Empty : this.Tglbayar.ToString()).GetHashCode();								
			hashcode = hashcode ^ (!this.Uangmuka.HasValue ? string.Empty : this.Uangmuka.ToString()).GetHashCode();								
			hashcode = hashcode ^ (!this.Bayar.HasValue ? string.Empty : this.Bayar.ToString()).GetHashCode();								
			hashcode = hashcode ^ (!this.Tglpelunasan.HasValue ? string.Empty : this.Tglpelunasan.ToString()).GetHashCode();								
			hashcode = hashcode ^ ((this.Status == null) ? string.Empty : this.Status.ToString()).GetHashCode();								
			hashcode = hashcode ^ ((this.IdSopir == null) ? string.Empty : this.IdSopir.ToString()).GetHashCode();								
			hashcode = hashcode ^ (!this.GajiSupir.HasValue ? string.Empty : this.GajiSupir.ToString()).GetHashCode();								
			hashcode = hashcode ^ ((this.IdKernet == null) ? string.Empty : this.IdKernet.ToString()).GetHashCode();								
			hashcode = hashcode ^ (!this.GajiKernet.HasValue ? string.Empty : this.GajiKernet.ToString()).GetHashCode();								
			hashcode = hashcode ^ (!this.Posting.HasValue ? string.Empty : this.Posting.ToString()).GetHashCode();			
			return hashcode;
		}

		/// <summary>
		/// Typed overload. Null is unequal; otherwise it runs the same column-by-column test as
		/// Equals(object).
		/// </summary>
		public virtual bool Equals(TbCarterBase toObject)
		{
			if (toObject == null) return false;
			return TbCarterBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether two instances hold equal values in every column.
		/// </summary>
		/// <param name="Object1">An object to compare.</param>
		/// <param name="Object2">An object to compare.</param>
		/// <returns>
		/// <c>true</c> if all column values are equal; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(TbCarterBase Object1, TbCarterBase Object2)
		{		
			// Starts true and is cleared by any mismatch. Every column is still checked after the
			// first mismatch; the result only becomes false.
			bool equal = true;
			
			// Two nulls are equal. The next check uses XOR, so exactly one null is unequal.
			if (Object1 == null && Object2 == null) return true;
			
			if (Object1 == null ^ Object2 == null) return false;
			
			// Idtrx is compared directly, because string != already treats two nulls as equal and
			// one null as different.
			if (Object1.Idtrx != Object2.Idtrx) equal = false;
			// For nullable columns, the branch where both are non-null compares the values, and
			// the else branch fails only when exactly one side is null. Example: null and null
			// pass, null and a date fail, and two equal dates pass.
			if (Object1.Tgltrx != null && Object2.Tgltrx != null)
			{
				if (Object1.Tgltrx != Object2.Tgltrx) equal = false;
			}
			else
			{
				if (Object1.Tgltrx == null ^ Object2.Tgltrx == null)
				{
					equal = false;
				}
			}
			// String columns follow the same pattern. The comparison is ordinal and
			// case-sensitive, so "Bus" and "bus" differ.
			if (Object1.Uraian != null && Object2.Uraian != null)
			{
				if (Object1.Uraian != Object2.Uraian) equal = false;
			}
			else
			{
				if (Object1.Uraian == null ^ Object2.Uraian == null)
				{
					equal = false;
				}
			}
			if (Object1.Tglcarter != null && Object2.Tglcarter != null)
			{
				if (Object1.Tglcarter != Object2.Tglcarter) equal = false;
			}
			else
			{
				if (Object1.Tglcarter == null ^ Object2.Tglcarter == null)
				{
					equal = false;
				}
			}
			if (Object1.JamBerangkat != null && Object2.JamBerangkat != null)
			{
				if (Object1.JamBerangkat != Object2.JamBerangkat) equal = false;
			}
			else
			{
				if (Object1.JamBerangkat == null ^ Object2.JamBerangkat == null)
				{
					equal = false;
				}
			}
			if (Object1.Tgltiba != null && Object2.Tgltiba != null)
			{
				if (Object1.Tgltiba != Object2.Tgltiba) equal = false;
			}
			else
			{
				if (Object1.Tgltiba == null ^ Object2.Tgltiba == null)
				{
					equal = false;
				}
			}
			if (Object1.Jamtiba != null && Object2.Jamtiba != null)
			{
				if (Object1.Jamtiba != Object2.Jamtiba) equal = false;
			}
			else
			{
				if (Object1.Jamtiba == null ^ Object2.Jamtiba == null)
				{
					equal = false;
				}
			}
			if (Object1.TotalHari != null && Object2.TotalHari != null)
			{
				if (Object1.TotalHari != Object2.TotalHari) equal = false;
			}
			else
			{
				if (Object1.TotalHari == null ^ Object2.TotalHari == null)
				{
					equal = false;
				}
			}
			if (Object1.Armada != null && Object2.Armada != null)
			{
				if (Object1.Armada != Object2.Armada) equal = false;
			}
			else
			{
				if (Object1.Armada == null ^ Object2.Armada == null)
				{
					equal = false;
				}
			}
			if (Object1.Supir != null && Object2.Supir != null)
			{
				if (Object1.Supir != Object2.Supir) equal = false;
			}
			else
			{
				if (Object1.Supir == null ^ Object2.Supir == null)
				{
					equal = false;
				}
			}
			if (Object1.Pemesan != null && Object2.Pemesan != null)
			{
				if (Object1.Pemesan != Object2.Pemesan) equal = false;
			}
			else
			{
				if (Object1.Pemesan == null ^ Object2.Pemesan == null)
				{
					equal = false;
				}
			}
			if (Object1.Alamat != null && Object2.Alamat != null)
			{
				if (Object1.Alamat != Object2.Alamat) equal = false;
			}
			else
			{
				if (Object1.Alamat == null ^ Object2.Alamat == null)
				{
					equal = false;
				}
			}
			if (Object1.NoHp != null && Object2.NoHp != null)
			{
				if (Object1.NoHp != Object2.NoHp) equal = false;
			}
			else
			{
				if (Object1.NoHp == null ^ Object2.NoHp == null)
				{
					equal = false;
				}
			}
			if (Object1.Tujuan != null && Object2.Tujuan != null)
			{
				if (Object1.Tujuan != Object2.Tujuan) equal = false;
			}
			else
			{
				if (Object1.Tujuan == null ^ Object2.Tujuan == null)
				{
					equal = false;
				}
			}
			// Decimal comparison ignores trailing zeros, so 150000.00 and 150000 are equal here.
			if (Object1.Harga != null && Object2.Harga != null)
			{
				if (Object1.Harga != Object2.Harga) equal = false;
			}
			else
			{
				if (Object1.Harga == null ^ Object2.Harga == null)
				{
					equal = false;
				}
			}
			if (Object1.Komisirp != null && Object2.Komisirp != null)
			{
				if (Object1.Komisirp != Object2.Komisirp) equal = false;
			}
			else
			{
				if (Object1.Komisirp == null ^ Object2.Komisirp == null)
				{
					equal = false;
				}
			}
			if (Object1.Jumlah != null && Object2.Jumlah != null)
			{
				if (Object1.Jumlah != Object2.Jumlah) equal = false;
			}
			else
			{
				if (Object1.Jumlah == null ^ Object2.Jumlah == null)
				{
					equal = false;
				}
			}
			if (Object1.Ket != null && Object2.Ket != null)
			{
				if (Object1.Ket != Object2.Ket) equal = false;
			}
			else
			{
				if (Object1.Ket == null ^ Object2.Ket == null)
				{
					equal = false;
				}
			}
			if (Object1.Tglbayar != null && Object2.Tglbayar != null)
			{
				if (Object1.Tglbayar != Object2.Tglbayar) equal = false;
			}
			else
			{
				if (Object1.Tglbayar == null ^ Object2.Tglbayar == null)
				{
					equal = false;
				}
			}
			if (Object1.Uangmuka != null && Object2.Uangmuka != null)
			{
				if (Object1.Uangmuka != Object2.Uangmuka) equal = false;
			}
			else
			{
				if (Object1.Uangmuka == null ^ Object2.Uangmuka == null)
				{
					equal = false;
				}
			}
			if (Object1.Bayar != null && Object2.Bayar != null)
			{
				if (Object1.Bayar != Object2.Bayar) equal = false;
			}
			else
			{
				if (Object1.Bayar == null ^ Object2.Bayar == null)
				{
					equal = false;
				}
			}
			if (Object1.Tglpelunasan != null && Object2.Tglpelunasan != null)
			{
				if (Object1.Tglpelunasan != Object2.Tglpelunasan) equal = false;
			}
			else
			{
				if (Object1.Tglpelunasan == null ^ Object2.Tglpelunasan == null)
				{
					equal = false;
				}
			}
			if (Object1.Status != null && Object2.Status != null)
			{
				if (Object1.Status != Object2.Status) equal = false;
			}
			else
			{
				if (Object1.Status == null ^ Object2.Status == null)
				{
					equal = false;
				}
			}
			if (Object1.IdSopir != null && Object2.IdSopir != null)
			{
				if (Object1.IdSopir != Object2.IdSopir) equal = false;
			}
			else
			{
				if (Object1.IdSopir == null ^ Object2.IdSopir == null)
				{
					equal = false;
				}
			}
			if (Object1.GajiSupir != null && Object2.GajiSupir != null)
			{
				if (Object1.GajiSupir != Object2.GajiSupir) equal = false;
			}
			else
			{
				if (Object1.GajiSupir == null ^ Object2.GajiSupir == null)
				{
					equal = false;
				}
			}
			if (Object1.IdKernet != null && Object2.IdKernet != null)
			{
				if (Object1.IdKernet != Object2.IdKernet) equal = false;
			}
			else
			{
				if (Object1.IdKernet == null ^ Object2.IdKernet == null)
				{
					equal = false;
				}
			}
			if (Object1.GajiKernet != null && Object2.GajiKernet != null)
			{
				if (Object1.GajiKernet != Object2.GajiKernet) equal = false;
			}
			else
			{
				if (Object1.GajiKernet == null ^ Object2.GajiKernet == null)
				{
					equal = false;
				}
			}
			if (Object1.Posting != null && Object2.Posting != null)
			{
				if (Object1.Posting != Object2.Posting) equal = false;
			}
			else
			{
				if (Object1.Posting == null ^ Object2.Posting == null)
				{
					equal = false;
				}
			}
			// OriginalIdtrx and EntityState take no part, so an Added copy and an Unchanged
			// original with the same column values are equal.
			return equal;
		}
		#endregion Misc
		
        #region IComponent Members
		/// <summary>
		/// The site of the component.
		/// </summary>
		private ISite _site = null;
		
		/// <summary>
		/// Gets the site of the component.
		/// </summary>
		/// <value>
		/// An object implementing the <see cref="T:System.ComponentModel.ISite"></see> interface that represents
		/// the site of the component or null if the component is not associated with a site.
		/// </value>
		[XmlIgnore()]
		[Browsable(false)]
		[SoapIgnore()]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		
		/// <summary>
		/// Uses the same synchronized add and remove as the other events; handlers run on each call
		/// to Dispose(true).
		/// </summary>
		public event System.EventHandler Disposed
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { aj += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { aj -= value; }
		}

		/// <summary>
		/// Dispose class as per .net guidelines.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed is raised, so handlers see the entity
			// already detached from its list.
			parentCollection = null;
			Dispose(true);
			// Tells the runtime that this object needs no finalizer run.
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Dispose class as per .net guidelines.
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only when disposing is true; Dispose(false) does nothing here.
			if (disposing)
			{
				System.EventHandler handler = aj;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		
		#endregion IComponent Members
		
		///<summary>
		/// Represents the key for the <see cref="TbCarter"/> class.
		///</summary>
		[XmlIgnore]
		public virtual TbCarterKey EntityId
		{
			get
			{
				// Created lazily on first read and bound to this entity. The Idtrx setter reads
				// this property, so the first Idtrx assignment creates the key.
				if (_entityId == null)
				{
					_entityId = new TbCarterKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// A non-null key is pointed back at this entity before it is stored. Assigning
					// null clears the key, and the next read builds a new one.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		private TbCarterKey _entityId;		

		#region IEntity Members
		
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			// The state is kept inside entityData, so replacing entityData in CancelEdit or
			// CancelChanges also replaces the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Gets the unique tracking key for EntityTrackingService.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{ 
				// Built once as "TbCarter|" followed by Idtrx, then cached. For Idtrx "TRX01" the
				// key is "TbCarter|TRX01", and it stays so even if Idtrx changes later.
				if (this.entityTrackingKey == null)
					entityTrackingKey = new System.Text.StringBuilder("TbCarter").Append("|").Append( Idtrx.ToString() ).ToString();
				return entityTrackingKey; 
			}
						
			// Null assignments are ignored, so this setter cannot clear the cache.
			set { if( value != null) entityTrackingKey = value;}
		}
	
		#endregion

		#region Object Override Methods
		public override string ToString()
		{
			// Placeholders 0 to 27 are the columns in order, 28 is Environment.NewLine, 29 is the
			// runtime type and 30 is the error line, which is empty when Error is empty. Values
			// are turned to text before formatting, so dates and amounts follow the current
			// culture. The output begins with the type name, followed by one "- Name: value" line
			// per column.
			return string.Format(CultureInfo.InvariantCulture , "{29}{28}- Idtrx: {0}{28}- Tgltrx: {1}{28}- Uraian: {2}{28}- Tglcarter: {3}{28}- JamBerangkat: {4}{28}- Tgltiba: {5}{28}- Jamtiba: {6}{28}- TotalHari: {7}{28}- Armada: {8}{28}- Supir: {9}{28}- Pemesan: {10}{28}- Alamat: {11}{28}- NoHp: {12}{28}- Tujuan: {13}{28}- Harga: {14}{28}- Komisirp: {15}{28}- Jumlah: {16}{28}- Ket: {17}{28}- Tglbayar: {18}{28}- Uangmuka: {19}{28}- Bayar: {20}{28}- Tglpelunasan: {21}{28}- Status: {22}{28}- IdSopir: {23}{28}- GajiSupir: {24}{28}- IdKernet: {25}{28}- GajiKernet: {26}{28}- Posting: {27}{28}{30}",
				this.Idtrx, !this.Tgltrx.HasValue ? string.Empty : this.Tgltrx.ToString(),(this.Uraian == null) ? string.Empty : this.Uraian.ToString(), !this.Tglcarter.HasValue ? string.Empty : this.Tglcarter.ToString(), !this.JamBerangkat.HasValue ? string.Empty : this.JamBerangkat.ToString(), !this.Tgltiba.HasValue ? string.Empty : this.Tgltiba.ToString(), !this.Jamtiba.HasValue ? string.Empty : this.Jamtiba.ToString(), !this.TotalHari.HasValue ? string.Empty : this.TotalHari.ToString(),(this.Armada == null) ? string.Empty : this.Armada.ToString(),(this.Supir == null) ? string.Empty : this.Supir.ToString(),(this.Pemesan == null) ? string.Empty : this.Pemesan.ToString(),(this.Alamat == null) ? string.Empty : this.Alamat.ToString(),(this.NoHp == null) ? string.Empty : this.NoHp.ToString(),(this.Tujuan == null) ? string.Empty : this.Tujuan.ToString(), !this.Harga.HasValue ? string.Empty : this.Harga.ToString(), !this.Komisirp.HasValue ? string.Empty : this.Komisirp.ToString(), !this.Jumlah.HasValue ? string.Empty : this.Jumlah.ToString(),(this.Ket == null) ? string.Empty : this.Ket.ToString(), !this.Tglbayar.HasValue ? string.Empty : this.Tglbayar.ToString(), !this.Uangmuka.HasValue ? string.Empty : this.Uangmuka.ToString(), !this.Bayar.HasValue ? string.Empty : this.Bayar.ToString(), !this.Tglpelunasan.HasValue ? string.Empty : this.Tglpelunasan.ToString(),(this.Status == null) ? string.Empty : this.Status.ToString(),(this.IdSopir == null) ? string.Empty : this.IdSopir.ToString(), !this.GajiSupir.HasValue ? string.Empty : this.GajiSupir.ToString(),(this.IdKernet == null) ? string.Empty : this.IdKernet.ToString(), !this.GajiKernet.HasValue ? string.Empty : this.GajiKernet.ToString(), !this.Posting.HasValue ? string.Empty : this.Posting.ToString(), System.Environment.NewLine, this.GetType(), this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error));
		}
		#endregion

		#region OnColumnChanging/OnColumnChanged(s)
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(TbCarterColumn column)
		{
			// Passes null as the value, so handlers get no old value from this overload.
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(TbCarterColumn column)
		{
			// Passes null as the value, so handlers get no new value from this overload.
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="TbCarterBase.ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(TbCarterColumn column, object value)
		{
			// This check runs before the suppression check, so even during Copy a tracked entity
			// that is not Added is dropped from EntityManager's tracking when TrackChangedEntities
			// is off. It uses the cached entityTrackingKey field, not the property.
			if (IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);
			if (!SuppressEntityEvents)
			{
				// Handlers receive the column and the value passed in; the property setters pass
				// the old value here.
				TbCarterEventHandler handler = this.ag;
				if (handler != null)
				{
					handler(this, new TbCarterEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="TbCarterBase.ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(TbCarterColumn column, object value)
		{
			// While events are suppressed, neither the handlers nor the parent list learn of the
			// change.
			if (!SuppressEntityEvents)
			{
				TbCarterEventHandler handler = this.ah;
				if (handler != null)
				{
					handler(this, new TbCarterEventArgs(column, value));
				}
				// The parent list is told after this entity's own handlers have run, and only
				// outside an edit.
				OnEntityChanged();
			}
		}
		#endregion OnColumnChanging/OnColumnChanged(s)

		#region TbCarterEntityData Struct
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbCarterEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// Copies every column, OriginalIdtrx and EntityState into a new instance. All members
			/// are strings or value types, so the copy shares nothing mutable with the source.
			/// </summary>
			public object Clone()
			{
				TbCarterEntityData _tmp = new TbCarterEntityData();
				_tmp.Idtrx = this.Idtrx;
				_tmp.OriginalIdtrx = this.OriginalIdtrx;
				_tmp.Tgltrx = this.Tgltrx;
				_tmp.Uraian = this.Uraian;
				_tmp.Tglcarter = this.Tglcarter;
				_tmp.JamBerangkat = this.JamBerangkat;
				_tmp.Tgltiba = this.Tgltiba;
				_tmp.Jamtiba = this.Jamtiba;
				_tmp.TotalHari = this.TotalHari;
				_tmp.Armada = this.Armada;
				_tmp.Supir = this.Supir;
				_tmp.Pemesan = this.Pemesan;
				_tmp.Alamat = this.Alamat;
				_tmp.NoHp = this.NoHp;
				_tmp.Tujuan = this.Tujuan;
				_tmp.Harga = this.Harga;
				_tmp.Komisirp = this.Komisirp;
				_tmp.Jumlah = this.Jumlah;
				_tmp.Ket = this.Ket;
				_tmp.Tglbayar = this.Tglbayar;
				_tmp.Uangmuka = this.Uangmuka;
				_tmp.Bayar = this.Bayar;
				_tmp.Tglpelunasan = this.Tglpelunasan;
				_tmp.Status = this.Status;
				_tmp.IdSopir = this.IdSopir;
				_tmp.GajiSupir = this.GajiSupir;
				_tmp.IdKernet = this.IdKernet;
				_tmp.GajiKernet = this.GajiKernet;
				_tmp.Posting = this.Posting;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Gives the same result as Clone().
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				TbCarterEntityData _tmp = new TbCarterEntityData();
				_tmp.Idtrx = this.Idtrx;
				_tmp.OriginalIdtrx = this.OriginalIdtrx;
				_tmp.Tgltrx = this.Tgltrx;
				_tmp.Uraian = this.Uraian;
				_tmp.Tglcarter = this.Tglcarter;
				_tmp.JamBerangkat = this.JamBerangkat;
				_tmp.Tgltiba = this.Tgltiba;
				_tmp.Jamtiba = this.Jamtiba;
				_tmp.TotalHari = this.TotalHari;
				_tmp.Armada = this.Armada;
				_tmp.Supir = this.Supir;
				_tmp.Pemesan = this.Pemesan;
				_tmp.Alamat = this.Alamat;
				_tmp.NoHp = this.NoHp;
				_tmp.Tujuan = this.Tujuan;
				_tmp.Harga = this.Harga;
				_tmp.Komisirp = this.Komisirp;
				_tmp.Jumlah = this.Jumlah;
				_tmp.Ket = this.Ket;
				_tmp.Tglbayar = this.Tglbayar;
				_tmp.Uangmuka = this.Uangmuka;
				_tmp.Bayar = this.Bayar;
				_tmp.Tglpelunasan = this.Tglpelunasan;
				_tmp.Status = this.Status;
				_tmp.IdSopir = this.IdSopir;
				_tmp.GajiSupir = this.GajiSupir;
				_tmp.IdKernet = this.IdKernet;
				_tmp.GajiKernet = this.GajiKernet;
				_tmp.Posting = this.Posting;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			[XmlIgnore()]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
		
			/// <summary>
			/// The Added default means every new data object reads as a new row, including the
			/// empty one that CancelChanges builds when there is no snapshot.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			// begin class TbCarterEntityData
			/// <summary>
			/// Definition for Field Idtrx
			/// Description: 
			/// </summary>
			/// <value>Primary Key, Not Null, Data Length: 50</value>			
			public string Idtrx = null;
			/// <summary>
			/// Kept alongside Idtrx and set only through the OriginalIdtrx property. Both Clone
			/// methods copy it, but equality, hashing and the change checks ignore it.
			/// </summary>
			public string OriginalIdtrx = null;
			
			/// <summary>
			/// Definition for Field Tgltrx
			/// Description: 
			/// </summary>
			/// <value>Nullable</value>			
			public DateTime? Tgltrx = null;
			
			/// <summary>
			/// Definition for Field Uraian
			/// Description: 
			/// </summary>
			/// <value>Nullable, Data Length: 500</value>			
			public string Uraian = null;
			
			/// <summary>
			/// Definition for Field Tglcarter
			/// Description: 
			/// </summary>
			/// <value>Nullable</value>			
			public DateTime? Tglcarter = null;
			
			/// <summary>
			/// Definition for Field JamBerangkat
			/// Description: 
			/// </summary>
			/// <value>Nullable</value>			
			public DateTime? JamBerangkat = null;
			
			/// <summary>
			/// Definition for Field Tgltiba
			/// Description: 
			/// </summary>
			/// <value>Nullable</value>			
			public DateTime? Tgltiba = null;
			
			/// <summary>
			/// Definition for Field Jamtiba
			/// Description: 
			/// </summary>
			/// <value>Nullable</value>			
			public DateTime? Jamtiba = null;
			
			/// <summary>
			/// Definition for Field TotalHari
			/// Description: 
			/// </summary>
			/// <value>Nullable</value>			
			public int? TotalHari = null;
			
			/// <summary>
			/// Definition for Field Armada
			/// Description: 
			/// </summary>
			/// <value>Nullable, Data Length: 50</value>			
			public string Armada = null;
			
			/// <summary>
			/// Definition for Field Supir
			/// Description: 
			/// </summary>
			/// <value>Nullable, Data Length: 50</value>			
			public string Supir = null;
			
			/// <summary>
			/// Definition for Field Pemesan
			/// Description: 
			/// </summary>
			/// <value>Nullable, Data Length: 50</value>			
			public string Pemesan = null;
			
			/// <summary>
			/// Definition for Field Alamat
			/// Description: 
			/// </summary>
			/// <value>Nullable, Data Length: 150</value>			
			public string Alamat = null;
			
			/// <summary>
			/// Definition for Field NoHp
			/// Description: 
			/// </summary>
			/// <value>Nullable, Data Length: 50</value>			
			public string NoHp = null;
			
			/// <summary>
			/// Definition for Field Tujuan
			/// Description: 
			/// </summary>
			/// <value>Nullable, Data Length: 50</value>			
			public string Tujuan = null;
			
			/// <summary>
			/// Definition for Field Harga
			/// Description: 
			/// </summary>
			/// <value>Nullable</value>			
			public decimal? Harga = null;
			
			/// <summary>
			/// Definition for Field Komisirp
			/// Description: 
			/// </summary>
			/// <value>Nullable</value>			
			public decimal? Komisirp = null;
			
			/// <summary>
			/// Definition for Field Jumlah
			/// Description: 
			/// </summary>
			/// <value>Nullable</value>			
			public decimal? Jumlah = null;
			
			/// <summary>
			/// Definition for Field Ket
			/// Description: 
			/// </summary>
			/// <value>Nullable, Data Length: 50</value>			
			public string Ket = null;
			
			/// <summary>
			/// Definition for Field Tglbayar
			/// Description: 
			/// </summary>
			/// <value>Nullable</value>			
			public DateTime? Tglbayar = null;
			
			/// <summary>
			/// Definition for Field Uangmuka
			/// Description: 
			/// </summary>
			/// <value>Nullable</value>			
			public decimal? Uangmuka = null;
			
			/// <summary>
			/// Definition for Field Bayar
			/// Description: 
			/// </summary>
			/// <value>Nullable</value>			
			public decimal? Bayar = null;
			
			/// <summary>
			/// Definition for Field Tglpelunasan
			/// Description: 
			/// </summary>
			/// <value>Nullable</value>			
			public DateTime? Tglpelunasan = null;
			
			/// <summary>
			/// Definition for Field Status
			/// Description: 
			/// </summary>
			/// <value>Nullable, Data Length: 50</value>			
			public string Status = null;
			
			/// <summary>
			/// Definition for Field IdSopir
			/// Description: 
			/// </summary>
			/// <value>Nullable, Data Length: 50</value>			
			public string IdSopir = null;
			
			/// <summary>
			/// Definition for Field GajiSupir
			/// Description: 
			/// </summary>
			/// <value>Nullable</value>			
			public decimal? GajiSupir = null;
			
			/// <summary>
			/// Definition for Field IdKernet
			/// Description: 
			/// </summary>
			/// <value>Nullable, Data Length: 50</value>			
			public string IdKernet = null;
			
			/// <summary>
			/// Definition for Field GajiKernet
			/// Description: 
			/// </summary>
			/// <value>Nullable</value>			
			public decimal? GajiKernet = null;
			
			/// <summary>
			/// Definition for Field Posting
			/// Description: 
			/// </summary>
			/// <value>Nullable</value>			
			public int? Posting = null;
			#endregion TbCarterEntityData Struct
		}

		/// <summary>
		/// Declared inside TbCarterBase, so code outside the class names it
		/// TbCarterBase.CancelAddNewEventHandler. It has the same signature as EventHandler.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
} // end namespace
