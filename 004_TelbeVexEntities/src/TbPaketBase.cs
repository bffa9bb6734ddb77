#region Using directives

using System;

using System.Data;
using System.Xml.Serialization;
using System.Collections;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;

using TelbeVex.Entities;
using TelbeVex.Entities.Validation;

#endregion

namespace TelbeVex.Entities
{
	/// <summary>
	/// This class is the base class for the TbPaket and TbPaketView classes. 
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	public abstract class TbPaketBase : EntityBase, ITbPaket, IEntityId<TbPaketKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		private TbPaketEntityData entityData;
		private TbPaketEntityData _originalData;
		private TbPaketEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// Not serialized, so a deserialized entity has no owning list and sends no change notices
		/// until ParentCollection is set again.
		/// </summary>
		[NonSerialized] private TList<TbPaket> parentCollection;
		private bool inTxn = false;
		#endregion Variable Declarations

		#region Events

		[field: NonSerialized]
		public event TbPaketEventHandler ColumnChanging;
		
		[field: NonSerialized]
		public event TbPaketEventHandler ColumnChanged;

		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TbPaketBase"/> class.
		/// </summary>
		public TbPaketBase()
		{
			this.entityData = new TbPaketEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbPaketBase"/> class.
		/// </summary>
		public TbPaketBase(string _idTrx, DateTime? _tgl, string _noResi, string _namaPengirim, string _alamatPengirim
			, string _noHppengirim, string _namaPenerima, string _alamatPenerima, string _noHpPenerima, string _asal
			, string _tujuan, decimal? _harga, decimal? _jumlah, decimal? _komisi, decimal? _sisa)
		{
			this.entityData = new TbPaketEntityData();
			this.backupData = null;

			this.IdTrx = _idTrx;
			this.Tgl = _tgl;
			this.NoResi = _noResi;
			this.NamaPengirim = _namaPengirim;
			this.AlamatPengirim = _alamatPengirim;
			this.NoHppengirim = _noHppengirim;
			this.NamaPenerima = _namaPenerima;
			this.AlamatPenerima = _alamatPenerima;
			this.NoHpPenerima = _noHpPenerima;
			this.Asal = _asal;
			this.Tujuan = _tujuan;
			this.Harga = _harga;
			this.Jumlah = _jumlah;
			this.Komisi = _komisi;
			this.Sisa = _sisa;
		}
		
		public static TbPaket CreateTbPaket(string _idTrx, DateTime? _tgl, string _noResi, string _namaPengirim, string _alamatPengirim
			, string _noHppengirim, string _namaPenerima, string _alamatPenerima, string _noHpPenerima, string _asal
			, string _tujuan, decimal? _harga, decimal? _jumlah, decimal? _komisi, decimal? _sisa)
		{
			TbPaket newTbPaket = new TbPaket();
			newTbPaket.IdTrx = _idTrx;
			newTbPaket.Tgl = _tgl;
			newTbPaket.NoResi = _noResi;
			newTbPaket.NamaPengirim = _namaPengirim;
			newTbPaket.AlamatPengirim = _alamatPengirim;
			newTbPaket.NoHppengirim = _noHppengirim;
			newTbPaket.NamaPenerima = _namaPenerima;
			newTbPaket.AlamatPenerima = _alamatPenerima;
			newTbPaket.NoHpPenerima = _noHpPenerima;
			newTbPaket.Asal = _asal;
			newTbPaket.Tujuan = _tujuan;
			newTbPaket.Harga = _harga;
			newTbPaket.Jumlah = _jumlah;
			newTbPaket.Komisi = _komisi;
			newTbPaket.Sisa = _sisa;

			return newTbPaket;
		}
		
		#endregion Constructors

		#region Properties
		
		/// <summary> 
		///  Gets or sets the IdTrx property.		
		/// </summary>
		/// <value>This type is nvarchar</value>
 		[Description("")]
 		[DataObjectField(true, false, false, 50)]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdTrx
		{
			get
			{
				return this.entityData.IdTrx;
			}
			
			set
			{
				// Assigning an equal value raises no events and leaves EntityState as it is, so
				// rebinding the same value does not make the row Changed.
				if ( this.entityData.IdTrx == value )
					return;

				// Order is fixed: the changing events carry the old value and run before the
				// store, and the changed events carry the new value after it.
				OnPropertyChanging("IdTrx");
				OnColumnChanging(TbPaketColumn.IdTrx, this.entityData.IdTrx);


				this.entityData.IdTrx = value;
				// Keeps the key object in step with IdTrx; reading EntityId creates the key on
				// first use. The cached entityTrackingKey is not rebuilt here and keeps the old
				// IdTrx.
				this.EntityId.IdTrx = value;

				// Only Unchanged moves to Changed; an Added row stays Added so it is still
				// inserted, not updated.
				if (this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPaketColumn.IdTrx, this.entityData.IdTrx);
				OnPropertyChanged("IdTrx");
			}
		}

		/// <summary>
		/// Gets the original IdTrx Property
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdTrx
		{
			get
			{
				return this.entityData.OriginalIdTrx;
			}
			set
			{
				this.entityData.OriginalIdTrx = value;
			}
		}
		/// <summary> 
		///  Gets or sets the Tgl property.		
		/// </summary>
		/// <value>This type is datetime</value>
 		[Description("")]
 		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		public virtual DateTime? Tgl
		{
			get
			{
				return this.entityData.Tgl;
			}
			
			set
			{
				if ( this.entityData.Tgl == value )
					return;

				OnPropertyChanging("Tgl");
				OnColumnChanging(TbPaketColumn.Tgl, this.entityData.Tgl);


				this.entityData.Tgl = value;
				

				if (this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPaketColumn.Tgl, this.entityData.Tgl);
				OnPropertyChanged("Tgl");
			}
		}

		/// <summary> 
		///  Gets or sets the NoResi property.		
		/// </summary>
		/// <value>This type is nvarchar</value>
 		[Description("")]
 		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		public virtual string NoResi
		{
			get
			{
				return this.entityData.NoResi;
			}
			
			set
			{
				if ( this.entityData.NoResi == value )
					return;

				OnPropertyChanging("NoResi");
				OnColumnChanging(TbPaketColumn.NoResi, this.entityData.NoResi);


				this.entityData.NoResi = value;
				

				if (this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPaketColumn.NoResi, this.entityData.NoResi);
				OnPropertyChanged("NoResi");
			}
		}

		/// <summary> 
		///  Gets or sets the NamaPengirim property.		
		/// </summary>
		/// <value>This type is nvarchar</value>
 		[Description("")]
 		[DataObjectField(false, false, true, 100)]
		[Bindable(BindableSupport.Yes)]
		public virtual string NamaPengirim
		{
			get
			{
				return this.entityData.NamaPengirim;
			}
			
			set
			{
				if ( this.entityData.NamaPengirim == value )
					return;

				OnPropertyChanging("NamaPengirim");
				OnColumnChanging(TbPaketColumn.NamaPengirim, this.entityData.NamaPengirim);


				this.entityData.NamaPengirim = value;
				

				if (this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPaketColumn.NamaPengirim, this.entityData.NamaPengirim);
				OnPropertyChanged("NamaPengirim");
			}
		}

		/// <summary> 
		///  Gets or sets the AlamatPengirim property.		
		/// </summary>
		/// <value>This type is nvarchar</value>
 		[Description("")]
 		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		public virtual string AlamatPengirim
		{
			get
			{
				return this.entityData.AlamatPengirim;
			}
			
			set
			{
				if ( this.entityData.AlamatPengirim == value )
					return;

				OnPropertyChanging("AlamatPengirim");
				OnColumnChanging(TbPaketColumn.AlamatPengirim, this.entityData.AlamatPengirim);


				this.entityData.AlamatPengirim = value;
				

				if (this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPaketColumn.AlamatPengirim, this.entityData.AlamatPengirim);
				OnPropertyChanged("AlamatPengirim");
			}
		}

		/// <summary> 
		///  Gets or sets the NoHppengirim property.		
		/// </summary>
		/// <value>This type is nvarchar</value>
 		[Description("")]
 		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		public virtual string NoHppengirim
		{
			get
			{
				return this.entityData.NoHppengirim;
			}
			
			set
			{
				if ( this.entityData.NoHppengirim == value )
					return;

				OnPropertyChanging("NoHppengirim");
				OnColumnChanging(TbPaketColumn.NoHppengirim, this.entityData.NoHppengirim);


				this.entityData.NoHppengirim = value;
				

				if (this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPaketColumn.NoHppengirim, this.entityData.NoHppengirim);
				OnPropertyChanged("NoHppengirim");
			}
		}

		/// <summary> 
		///  Gets or sets the NamaPenerima property.		
		/// </summary>
		/// <value>This type is nvarchar</value>
 		[Description("")]
 		[DataObjectField(false, false, true, 100)]
		[Bindable(BindableSupport.Yes)]
		public virtual string NamaPenerima
		{
			get
			{
				return this.entityData.NamaPenerima;
			}
			
			set
			{
				if ( this.entityData.NamaPenerima == value )
					return;

				OnPropertyChanging("NamaPenerima");
				OnColumnChanging(TbPaketColumn.NamaPenerima, this.entityData.NamaPenerima);


				this.entityData.NamaPenerima = value;
				

				if (this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPaketColumn.NamaPenerima, this.entityData.NamaPenerima);
				OnPropertyChanged("NamaPenerima");
			}
		}

		/// <summary> 
		///  Gets or sets the AlamatPenerima property.		
		/// </summary>
		/// <value>This type is nvarchar</value>
 		[Description("")]
 		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		public virtual string AlamatPenerima
		{
			get
			{
				return this.entityData.AlamatPenerima;
			}
			
			set
			{
				if ( this.entityData.AlamatPenerima == value )
					return;

				OnPropertyChanging("AlamatPenerima");
				OnColumnChanging(TbPaketColumn.AlamatPenerima, this.entityData.AlamatPenerima);


				this.entityData.AlamatPenerima = value;
				

				if (this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPaketColumn.AlamatPenerima, this.entityData.AlamatPenerima);
				OnPropertyChanged("AlamatPenerima");
			}
		}

		/// <summary> 
		///  Gets or sets the NoHpPenerima property.		
		/// </summary>
		/// <value>This type is nvarchar</value>
 		[Description("")]
 		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		public virtual string NoHpPenerima
		{
			get
			{
				return this.entityData.NoHpPenerima;
			}
			
			set
			{
				if ( this.entityData.NoHpPenerima == value )
					return;

				OnPropertyChanging("NoHpPenerima");
				OnColumnChanging(TbPaketColumn.NoHpPenerima, this.entityData.NoHpPenerima);


				this.entityData.NoHpPenerima = value;
				

				if (this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPaketColumn.NoHpPenerima, this.entityData.NoHpPenerima);
				OnPropertyChanged("NoHpPenerima");
			}
		}

		/// <summary> 
		///  Gets or sets the Asal property.		
		/// </summary>
		/// <value>This type is nvarchar</value>
 		[Description("")]
 		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		public virtual string Asal
		{
			get
			{
				return this.entityData.Asal;
			}
			
			set
			{
				if ( this.entityData.Asal == value )
					return;

				OnPropertyChanging("Asal");
				OnColumnChanging(TbPaketColumn.Asal, this.entityData.Asal);


				this.entityData.Asal = value;
				

				if (this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPaketColumn.Asal, this.entityData.Asal);
				OnPropertyChanged("Asal");
			}
		}

		/// <summary> 
		///  Gets or sets the Tujuan property.		
		/// </summary>
		/// <value>This type is nvarchar</value>
 		[Description("")]
 		[DataObjectField(false, false, true, 50)]
		[Bindable(BindableSupport.Yes)]
		public virtual string Tujuan
		{
			get
			{
				return this.entityData.Tujuan;
			}
			
			set
			{
				if ( this.entityData.Tujuan == value )
					return;

				OnPropertyChanging("Tujuan");
				OnColumnChanging(TbPaketColumn.Tujuan, this.entityData.Tujuan);


				this.entityData.Tujuan = value;
				

				if (this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPaketColumn.Tujuan, this.entityData.Tujuan);
				OnPropertyChanged("Tujuan");
			}
		}

		/// <summary> 
		///  Gets or sets the Harga property.		
		/// </summary>
		/// <value>This type is money</value>
 		[Description("")]
 		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? Harga
		{
			get
			{
				return this.entityData.Harga;
			}
			
			set
			{
				if ( this.entityData.Harga == value )
					return;

				OnPropertyChanging("Harga");
				OnColumnChanging(TbPaketColumn.Harga, this.entityData.Harga);


				this.entityData.Harga = value;
				

				if (this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPaketColumn.Harga, this.entityData.Harga);
				OnPropertyChanged("Harga");
			}
		}

		/// <summary> 
		///  Gets or sets the Jumlah property.		
		/// </summary>
		/// <value>This type is money</value>
 		[Description("")]
 		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? Jumlah
		{
			get
			{
				return this.entityData.Jumlah;
			}
			
			set
			{
				if ( this.entityData.Jumlah == value )
					return;

				OnPropertyChanging("Jumlah");
				OnColumnChanging(TbPaketColumn.Jumlah, this.entityData.Jumlah);


				this.entityData.Jumlah = value;
				

				if (this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPaketColumn.Jumlah, this.entityData.Jumlah);
				OnPropertyChanged("Jumlah");
			}
		}

		/// <summary> 
		///  Gets or sets the Komisi property.		
		/// </summary>
		/// <value>This type is money</value>
 		[Description("")]
 		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? Komisi
		{
			get
			{
				return this.entityData.Komisi;
			}
			
			set
			{
				if ( this.entityData.Komisi == value )
					return;

				OnPropertyChanging("Komisi");
				OnColumnChanging(TbPaketColumn.Komisi, this.entityData.Komisi);


				this.entityData.Komisi = value;
				

				if (this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPaketColumn.Komisi, this.entityData.Komisi);
				OnPropertyChanged("Komisi");
			}
		}

		/// <summary> 
		///  Gets or sets the Sisa property.		
		/// </summary>
		/// <value>This type is money</value>
 		[Description("")]
 		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? Sisa
		{
			get
			{
				return this.entityData.Sisa;
			}
			
			set
			{
				if ( this.entityData.Sisa == value )
					return;

				OnPropertyChanging("Sisa");
				OnColumnChanging(TbPaketColumn.Sisa, this.entityData.Sisa);


				this.entityData.Sisa = value;
				

				if (this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(TbPaketColumn.Sisa, this.entityData.Sisa);
				OnPropertyChanged("Sisa");
			}
		}

		#endregion Properties

		#region Methods
		
		/// <summary>
		/// Add the validation rules for this object
		/// </summary>
		protected override void AddValidationRules()
		{
			// IdTrx
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdTrx", "Id Trx"));
			// The limits repeat the sizes in DataObjectField: 100 for the two name fields and 50
			// for the other text fields. They are checked by the validation rules, not in the
			// setters, so a longer value is still stored.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTrx", "Id Trx", 50));
			
			// NoResi
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoResi", "No Resi", 50));
			
			// NamaPengirim
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NamaPengirim", "Nama Pengirim", 100));
			
			// AlamatPengirim
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("AlamatPengirim", "Alamat Pengirim", 50));
			
			// NoHppengirim
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoHppengirim", "No Hppengirim", 50));
			
			// NamaPenerima
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NamaPenerima", "Nama Penerima", 100));
			
			// AlamatPenerima
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("AlamatPenerima", "Alamat Penerima", 50));
			
			// NoHpPenerima
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoHpPenerima", "No Hp Penerima", 50));
			
			// Asal
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Asal", "Asal", 50));
			
			// Tujuan
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Tujuan", "Tujuan", 50));
			


		}

		[XmlIgnore]
		[Browsable(false)]
        public override string TableName
		{
			get { return "TBPaket"; }
		}

		[XmlIgnore]
		[Browsable(false)]
        public override string[] TableColumns
		{
			get
			{
				// The order and spelling must match the database columns, which differ in case
				// from the property names, for example "tgl" for Tgl and "asal" for Asal.
				string[] _columnNames = new string[15];
				_columnNames[0] = "IDTrx";
				_columnNames[1] = "tgl";
				_columnNames[2] = "NoResi";
				_columnNames[3] = "NamaPengirim";
				_columnNames[4] = "AlamatPengirim";
				_columnNames[5] = "NoHppengirim";
				_columnNames[6] = "NamaPenerima";
				_columnNames[7] = "AlamatPenerima";
				_columnNames[8] = "NoHpPenerima";
				_columnNames[9] = "asal";
				_columnNames[10] = "tujuan";
				_columnNames[11] = "harga";
				_columnNames[12] = "jumlah";
				_columnNames[13] = "komisi";
				_columnNames[14] = "sisa";
				return _columnNames;
			}
		}


		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Occurs when the CancelAddNew method of the EntityCollectionBase class is called. 
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Invokes the ICancelAddNew method of all registered ICancelAddNew subscribers.
		/// </summary>
		public void OnCancelAddNew()
		{
			if ( this.SuppressEntityEvents == false )
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if ( handler != null )
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		#region Transaction Methods

		// Begin, CancelEdit, EndEdit
		// The IEditableObject interface provides the ability to customize how
		// an object responds to the BeginEdit, CancelEdit, and EndEdit events.
		// Underlying these events is a transactional model.  A transaction is begun 
		// with a call to BeginEdit, continues with changes to the object's data and 
		// ends with a call to either EndEdit or CancelEdit. 

		void IEditableObject.BeginEdit() 
		{
			if (!inTxn) 
			{
				// Only the first BeginEdit takes the backup; nested BeginEdit calls keep the older
				// one, so one CancelEdit rolls back to the state before the outermost edit.
				this.backupData = this.entityData.Clone() as TbPaketEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if ( this.inTxn )
			{
				// Restores the whole data object, including EntityState, so state changes made by
				// setters during the edit are undone too.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				
				// A row added through binding and then cancelled is removed from its owning list,
				// so the list keeps no half-made entry.
				if (this.bindingIsNew)
				{
					if ( this.parentCollection != null)
						this.parentCollection.Remove((TbPaket)this);
				}			
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if ( this.inTxn )
			{
				this.backupData = null;
				
				// A new binding row that was never changed is not marked Added; the flag is still
				// cleared at the end, so it stays in whatever state it had.
				if (this.IsDirty) 
				{
					// this bit of code is to support two-phased creation
					// in which a new object is created by the user on the client, 
					// saved to the database, and then saved again after the user 
					// makes changes.  This is to accomodate situations such as
					// identity/autoincrement keys for the primary key of the table
					
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if ( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;
				}
						
				// Cleared whether or not the row was dirty, so a later CancelEdit never removes a
				// row that was committed once.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}

		/// <summary>
		/// Gets or sets the IBindingList or IList that contains this instance.
		/// </summary>
		/// <value>The parent collection.</value>
		/// <remarks>If this instance is not contained in any collection, it should return a null reference (Nothing in Visual Basic).</remarks>
		[Browsable (false)]
		[XmlIgnore()]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				// Anything other than a TList<TbPaket> is stored as null, so the entity then
				// behaves as if it has no owning list.
				this.parentCollection = value as TList<TbPaket>;
			}
				
		}

		private void OnEntityChanged()
		{
			// Inside an edit transaction the owning list is not told of each field change; with
			// events suppressed it is never told.
			if ( !this.SuppressEntityEvents && !this.inTxn )
			{				
				if ( this.parentCollection != null )
				{
					this.parentCollection.EntityChanged(this as TbPaket);
				}
			}
		} 

		#endregion

		#region Copy Methods

		/// <summary>
		/// Makes a copy of this object.
		/// </summary>
		/// <param name="existingCopies">A list of copies that have already been made during this
		/// iteration.  This is used to prevent infinite recursion.</param>
		protected virtual TbPaket Copy(System.Collections.IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TbPaket copy = new TbPaket();
			// The source is registered before any field is copied, so a cyclic graph passed
			// through Clone(existingCopies) resolves back to this copy rather than recursing. A
			// second call with the same dictionary and source throws, because Hashtable.Add
			// rejects a duplicate key.
			existingCopies.Add(this, copy);
			// Suppressed while copying so the copy raises no column events for its initial values.
			// EntityState is set last so the setters' Unchanged-to-Changed step cannot override
			// the source's state.
			copy.SuppressEntityEvents = true;
			copy.IdTrx = this.IdTrx;
			// OriginalIdTrx has no setter logic and is copied directly; the _originalData snapshot
			// is not copied, so the copy cannot report changed properties until AcceptChanges runs
			// on it.
			copy.OriginalIdTrx = this.OriginalIdTrx;
			copy.Tgl = this.Tgl;
			
			copy.NoResi = this.NoResi;
			
			copy.NamaPengirim = this.NamaPengirim;
			
			copy.AlamatPengirim = this.AlamatPengirim;
			
			copy.NoHppengirim = this.NoHppengirim;
			
			copy.NamaPenerima = this.NamaPenerima;
			
			copy.AlamatPenerima = this.AlamatPenerima;
			
			copy.NoHpPenerima = this.NoHpPenerima;
			
			copy.Asal = this.Asal;
			
			copy.Tujuan = this.Tujuan;
			copy.Harga = this.Harga;
			copy.Jumlah = this.Jumlah;
			copy.Komisi = this.Komisi;
			copy.Sisa = this.Sisa;
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Returns a copy of this object.
		/// </summary>
		public virtual TbPaket Copy()
		{			
			return this.Copy(null);
		}
		
		#endregion

		#region ICloneable Members
		
		/// <summary>
		/// Returns a copy of this object.
		///	The Clone method is calls the Copy method, which must be implemented by each subclass.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Clones the specified existing copies.
		/// </summary>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns></returns>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		#endregion
		
		#region ICloneableEx Members

		/// <summary>
		/// Makes a copy of object x.
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if (x is ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Prefers ICloneableEx so the shared existingCopies dictionary is passed on; plain
		/// ICloneable objects are cloned without it. A null input gives null.
		/// </summary>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			else if (x is ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Returns a deep copy of this object.
		/// </summary>
		public virtual TbPaket DeepCopy()
		{
			return EntityHelper.Clone<TbPaket>(this as TbPaket);
		}
		#endregion
		
		#region Changed Properties Methods
		
		public override void CancelChanges()
		{
			// Ends any open IEditableObject transaction first, so a pending backupData cannot be
			// restored over the data set below.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			this.entityData = null;
			// With no snapshot, cancelling leaves an empty record whose state is Added, the
			// TbPaketEntityData default, not the last loaded values.
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as TbPaketEntityData;
			}
			else
			{
				this.entityData = new TbPaketEntityData();
			}
		}

		/// <summary>
		/// Accepts the changes made to this object. 
		/// i.e. Current PropertyValues are copied to Original PropertyValues 
		/// and the object state is reset to false.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base call runs first, before the snapshot is cloned, so the snapshot holds
			// whatever EntityState the base leaves.
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is a clone, so later setters on entityData do not alter it;
			// CancelChanges restores from it and IsPropertyChanged compares against it.
			this._originalData = this.entityData.Clone() as TbPaketEntityData;
		}

		/// <summary>
		/// Determines whether the specified column has been changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>
		/// 	<c>true</c> if the specified column is changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(TbPaketColumn column)
		{
			if (_originalData == null)
				return false;
			switch (column)
			{
				case TbPaketColumn.IdTrx:
					return entityData.IdTrx != _originalData.IdTrx;
				case TbPaketColumn.Tgl:
					// Two nullable values compare by Value only when both are set; otherwise the
					// lifted != makes null equal to null and unequal to any value.
					return (entityData.Tgl.HasValue && _originalData.Tgl.HasValue)? (entityData.Tgl.Value != _originalData.Tgl.Value) : entityData.Tgl != _originalData.Tgl;
				case TbPaketColumn.NoResi:
					return entityData.NoResi != _originalData.NoResi;
				case TbPaketColumn.NamaPengirim:
					return entityData.NamaPengirim != _originalData.NamaPengirim;
				case TbPaketColumn.AlamatPengirim:
					return entityData.AlamatPengirim != _originalData.AlamatPengirim;
				case TbPaketColumn.NoHppengirim:
					return entityData.NoHppengirim != _originalData.NoHppengirim;
				case TbPaketColumn.NamaPenerima:
					return entityData.NamaPenerima != _originalData.NamaPenerima;
				case TbPaketColumn.AlamatPenerima:
					return entityData.AlamatPenerima != _originalData.AlamatPenerima;
				case TbPaketColumn.NoHpPenerima:
					return entityData.NoHpPenerima != _originalData.NoHpPenerima;
				case TbPaketColumn.Asal:
					return entityData.Asal != _originalData.Asal;
				case TbPaketColumn.Tujuan:
					return entityData.Tujuan != _originalData.Tujuan;
				case TbPaketColumn.Harga:
					return (entityData.Harga.HasValue && _originalData.Harga.HasValue)? (entityData.Harga.Value != _originalData.Harga.Value) : entityData.Harga != _originalData.Harga;
				case TbPaketColumn.Jumlah:
					return (entityData.Jumlah.HasValue && _originalData.Jumlah.HasValue)? (entityData.Jumlah.Value != _originalData.Jumlah.Value) : entityData.Jumlah != _originalData.Jumlah;
				case TbPaketColumn.Komisi:
					return (entityData.Komisi.HasValue && _originalData.Komisi.HasValue)? (entityData.Komisi.Value != _originalData.Komisi.Value) : entityData.Komisi != _originalData.Komisi;
				case TbPaketColumn.Sisa:
					return (entityData.Sisa.HasValue && _originalData.Sisa.HasValue)? (entityData.Sisa.Value != _originalData.Sisa.Value) : entityData.Sisa != _originalData.Sisa;
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines whether the specified column has been changed.
		/// </summary>
		/// <param name="columnName">Name of the column.</param>
		/// <returns>
		/// 	<c>true</c> if the specified column is changed; otherwise, <c>false</c>.
		/// </returns>
		public override bool IsPropertyChanged(string columnName)
		{
			return IsPropertyChanged(EntityHelper.GetEnumValue<TbPaketColumn>(columnName));
		}

		/// <summary>
		/// Determines whether the specified column has been changed.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if the specified column is changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			if (_originalData == null)
				return true;
			bool retval = false;
			
			// The || chain stops comparing at the first changed field.
			retval = retval || entityData.IdTrx != _originalData.IdTrx;
			retval = retval || ((entityData.Tgl.HasValue && _originalData.Tgl.HasValue)? (entityData.Tgl.Value != _originalData.Tgl.Value) : entityData.Tgl != _originalData.Tgl);
			retval = retval || entityData.NoResi != _originalData.NoResi;
			retval = retval || entityData.NamaPengirim != _originalData.NamaPengirim;
			retval = retval || entityData.AlamatPengirim != _originalData.AlamatPengirim;
			retval = retval || entityData.NoHppengirim != _originalData.NoHppengirim;
			retval = retval || entityData.NamaPenerima != _originalData.NamaPenerima;
			retval = retval || entityData.AlamatPenerima != _originalData.AlamatPenerima;
			retval = retval || entityData.NoHpPenerima != _originalData.NoHpPenerima;
			retval = retval || entityData.Asal != _originalData.Asal;
			retval = retval || entityData.Tujuan != _originalData.Tujuan;
			retval = retval || ((entityData.Harga.HasValue && _originalData.Harga.HasValue)? (entityData.Harga.Value != _originalData.Harga.Value) : entityData.Harga != _originalData.Harga);
			retval = retval || ((entityData.Jumlah.HasValue && _originalData.Jumlah.HasValue)? (entityData.Jumlah.Value != _originalData.Jumlah.Value) : entityData.Jumlah != _originalData.Jumlah);
			retval = retval || ((entityData.Komisi.HasValue && _originalData.Komisi.HasValue)? (entityData.Komisi.Value != _originalData.Komisi.Value) : entityData.Komisi != _originalData.Komisi);
			retval = retval || ((entityData.Sisa.HasValue && _originalData.Sisa.HasValue)? (entityData.Sisa.Value != _originalData.Sisa.Value) : entityData.Sisa != _originalData.Sisa);

			return retval;
		}

		#endregion
	
		#region GetOriginalEntity Method
		/// <summary>
		/// Gets the Original Entity.
		/// </summary>
		/// <returns></returns>
		public TbPaket GetOriginalEntity()
		{
			// The original entity is built through the public setters, so it has state Added, not
			// the source's state. Without a snapshot, it is a copy of the current values instead.
			if ( _originalData != null )
				return TbPaket.CreateTbPaket(_originalData.IdTrx, _originalData.Tgl, _originalData.NoResi, _originalData.NamaPengirim, _originalData.AlamatPengirim, _originalData.NoHppengirim, _originalData.NamaPenerima, _originalData.AlamatPenerima, _originalData.NoHpPenerima, _originalData.Asal, _originalData.Tujuan, _originalData.Harga, _originalData.Jumlah, _originalData.Komisi, _originalData.Sisa);
			else
				return (TbPaket) this.Clone();
		}
		#endregion
		
		#region Comparison and Value Equality Methods

		/// <summary>
		/// Determines whether the specified <see cref="T:System.Object"></see> is equal to the current <see cref="T:System.Object"></see>.
		/// </summary>
		/// <returns>
		/// true if the specified object  is equal to the current object; otherwise, false.
		/// </returns>
		/// <param name="Object1">The <see cref="T:System.Object"></see> to compare with the current <see cref="T:System.Object"></see>. </param>
		/// <filterpriority>2</filterpriority>
		public override bool Equals(Object Object1)
		{
			// DBNull and any non-TbPaketBase object are never equal; otherwise equality is by
			// field values only, not by reference or EntityState.
			if ( (Object1 == null || Object1 == System.DBNull.Value) || !(Object1 is TbPaketBase)  )
				return false;

			return TbPaketBase.ValueEquals(this, (TbPaketBase) Object1);
		}

		/// <summary>
		/// Serves as a hash function for a particular type. <see cref="M:System.Object.GetHashCode"></see> is suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>
		/// A hash code for the <see cref="TbPaketBase"/>.
		/// </returns>
		public override int GetHashCode()
		{
			// The hash mixes every data field, so changing any field changes the hash; a record
			// kept in a hash set or dictionary key can no longer be found after it is edited.
			return
				(IdTrx == null ? String.Empty : IdTrx).GetHashCode() ^
				(Tgl == null ? String.Empty : Tgl.ToString()).GetHashCode() ^
				(NoResi == null ? String.Empty : NoResi.ToString()).GetHashCode() ^
				(NamaPengirim == null ? String.Empty : NamaPengirim.ToString()).GetHashCode() ^
				(AlamatPengirim == null ? String.Empty : AlamatPengirim.ToString()).GetHashCode() ^
				(NoHppengirim == null ? String.Empty : NoHppengirim.ToString()).GetHashCode() ^
				(NamaPenerima == null ? String.Empty : NamaPenerima.ToString()).GetHashCode() ^
				(AlamatPenerima == null ? String.Empty : AlamatPenerima.ToString()).GetHashCode() ^
				(NoHpPenerima == null ? String.Empty : NoHpPenerima.ToString()).GetHashCode() ^
				(Asal == null ? String.Empty : Asal.ToString()).GetHashCode() ^
				(Tujuan == null ? String.Empty : Tujuan.ToString()).GetHashCode() ^
				(Harga == null ? String.Empty : Harga.ToString()).GetHashCode() ^
				(Jumlah == null ? String.Empty : Jumlah.ToString()).GetHashCode() ^
				(Komisi == null ? String.Empty : Komisi.ToString()).GetHashCode() ^
				(Sisa == null ? String.Empty : Sisa.ToString()).GetHashCode();
		}
	
		/// <summary>
		/// Determines whether the specified <see cref="TbPaketBase"/> is equal to this instance.
		/// </summary>
		/// <param name="toObject">To object.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="TbPaketBase"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(TbPaketBase toObject)
		{
			if (toObject == null)
				return false;

			return TbPaketBase.ValueEquals(this, (TbPaketBase) toObject);
		}
		
		/// <summary>
		/// To the this Entity's data values are equal to the specified values.
		/// </summary>
		/// <param name="Object1">Object 1.</param>
		/// <param name="Object2">Object 2.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="TbPaketBase"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(TbPaketBase Object1, TbPaketBase Object2)
		{
			bool equal = true;

			if ( (Object1 == null) && (Object2 == null) )
				return true;

			if ( (Object1 == null) || (Object2 == null) )
				return false;

			if ( Object1.IdTrx != Object2.IdTrx )
				equal = false;
			
			// A null Tgl matches only another null; two set values are compared by value. Every
			// field is checked even after a mismatch, and the result is the same as an early exit.
			if ( Object1.Tgl == null && Object2.Tgl != null )
			{
				equal = false;
			}
			else if ( Object1.Tgl != null && Object2.Tgl == null ) 
			{
				equal = false;
			}
			else if ( Object1.Tgl != null & Object2.Tgl != null ) 
			{
				if ( Object1.Tgl != Object2.Tgl )
					equal = false;
			}
			
			// Strings compare with ==, which is ordinal and case-sensitive, so "abc" and "ABC"
			// differ. Null equals only null.
			if ( (Object1.NoResi == null) || (Object2.NoResi == null) )
			{
				if ( Object1.NoResi != Object2.NoResi )
					equal = false;
			}
			else if ( Object1.NoResi != Object2.NoResi )
			{
				equal = false;
			}
			
			if ( (Object1.NamaPengirim == null) || (Object2.NamaPengirim == null) )
			{
				if ( Object1.NamaPengirim != Object2.NamaPengirim )
					equal = false;
			}
			else if ( Object1.NamaPengirim != Object2.NamaPengirim )
			{
				equal = false;
			}
			
			if ( (Object1.AlamatPengirim == null) || (Object2.AlamatPengirim == null) )
			{
				if ( Object1.AlamatPengirim != Object2.AlamatPengirim )
					equal = false;
			}
			else if ( Object1.AlamatPengirim != Object2.AlamatPengirim )
			{
				equal = false;
			}
			
			if ( (Object1.NoHppengirim == null) || (Object2.NoHppengirim == null) )
			{
				if ( Object1.NoHppengirim != Object2.NoHppengirim )
					equal = false;
			}
			else if ( Object1.NoHppengirim != Object2.NoHppengirim )
			{
				equal = false;
			}
			
			if ( (Object1.NamaPenerima == null) || (Object2.NamaPenerima == null) )
			{
				if ( Object1.NamaPenerima != Object2.NamaPenerima )
					equal = false;
			}
			else if ( Object1.NamaPenerima != Object2.NamaPenerima )
			{
				equal = false;
			}
			
			if ( (Object1.AlamatPenerima == null) || (Object2.AlamatPenerima == null) )
			{
				if ( Object1.AlamatPenerima != Object2.AlamatPenerima )
					equal = false;
			}
			else if ( Object1.AlamatPenerima != Object2.AlamatPenerima )
			{
				equal = false;
			}
			
			if ( (Object1.NoHpPenerima == null) || (Object2.NoHpPenerima == null) )
			{
				if ( Object1.NoHpPenerima != Object2.NoHpPenerima )
					equal = false;
			}
			else if ( Object1.NoHpPenerima != Object2.NoHpPenerima )
			{
				equal = false;
			}
			
			if ( (Object1.Asal == null) || (Object2.Asal == null) )
			{
				if ( Object1.Asal != Object2.Asal )
					equal = false;
			}
			else if ( Object1.Asal != Object2.Asal )
			{
				equal = false;
			}
			
			if ( (Object1.Tujuan == null) || (Object2.Tujuan == null) )
			{
				if ( Object1.Tujuan != Object2.Tujuan )
					equal = false;
			}
			else if ( Object1.Tujuan != Object2.Tujuan )
			{
				equal = false;
			}
			
			if ( Object1.Harga == null && Object2.Harga != null )
			{
				equal = false;
			}
			else if ( Object1.Harga != null && Object2.Harga == null ) 
			{
				equal = false;
			}
			else if ( Object1.Harga != null & Object2.Harga != null ) 
			{
				if ( Object1.Harga != Object2.Harga )
					equal = false;
			}
			
			if ( Object1.Jumlah == null && Object2.Jumlah != null )
			{
				equal = false;
			}
			else if ( Object1.Jumlah != null && Object2.Jumlah == null ) 
			{
				equal = false;
			}
			else if ( Object1.Jumlah != null & Object2.Jumlah != null ) 
			{
				if ( Object1.Jumlah != Object2.Jumlah )
					equal = false;
			}
			
			if ( Object1.Komisi == null && Object2.Komisi != null )
			{
				equal = false;
			}
			else if ( Object1.Komisi != null && Object2.Komisi == null ) 
			{
				equal = false;
			}
			else if ( Object1.Komisi != null & Object2.Komisi != null ) 
			{
				if ( Object1.Komisi != Object2.Komisi )
					equal = false;
			}
			
			if ( Object1.Sisa == null && Object2.Sisa != null )
			{
				equal = false;
			}
			else if ( Object1.Sisa != null && Object2.Sisa == null ) 
			{
				equal = false;
			}
			else if ( Object1.Sisa != null & Object2.Sisa != null ) 
			{
				if ( Object1.Sisa != Object2.Sisa )
					equal = false;
			}
			
			return equal;
		}	

		#endregion

		#region IComponent Members
		[XmlIgnore()]
		[SoapIgnore()]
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

		private ISite _site = null;

		#endregion
		
		#region IDisposable Members

		[field: NonSerialized()]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, 
		/// or resetting unmanaged resources.
		/// </summary>
		public virtual void Dispose()
		{
			// The owning list is dropped before Disposed is raised, so handlers of Disposed no
			// longer see the entity's list.
			this.parentCollection = null;	
			
			// Take yourself off the Finalization queue
			// to prevent finalization code for this object
			// from executing a second time.
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Raises the Disposed event when called directly or indirectly by user code.
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region EntityId
		[XmlIgnore]
		public virtual TbPaketKey EntityId
		{
			get
			{
				if ( _entityId == null )
				{
					_entityId = new TbPaketKey(this);
				}
				return _entityId;
			}
			set
			{			
				// Binds the new key back to this entity; assigning null makes the next read build
				// a fresh key from the current fields.
				if ( value != null )
				{
					value.Entity = this;
				}
				_entityId = value; 
			}
		}

		private TbPaketKey _entityId;
		#endregion
		
		#region Misc

		/// <summary>
		/// Gets or sets a value indicating whether [is dirty].
		/// </summary>
		/// <value><c>true</c> if [is dirty]; otherwise, <c>false</c>.</value>
		[Browsable(false)]
		[XmlIgnore()]
        public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		

		/// <summary>
		/// Gets or sets the EntityTrackingKey.
		/// </summary>
		[XmlIgnore()]
        public override string EntityTrackingKey
		{
			get
			{
				// Built once from IdTrx and cached. Changing IdTrx later leaves the old key in
				// place. With IdTrx null this throws; with IdTrx "A1" the key is "TbPaket|A1".
				if ( this.entityTrackingKey == null )
					this.entityTrackingKey = new System.Text.StringBuilder("TbPaket")
					.Append("|").Append( IdTrx.ToString()).ToString();
				return this.entityTrackingKey; 
			}
			set
			{
				// A null assignment is ignored, so the cached key cannot be cleared through this
				// setter.
				if ( value != null )
					this.entityTrackingKey = value; 
			}
		}
		
		/// <summary>
		/// Returns a <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
		/// </summary>
		/// <returns>
		/// A <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
		/// </returns>
		public override string ToString()
		{
			System.IFormatProvider format = System.Globalization.CultureInfo.InvariantCulture;
	
			// Slot 15 is the line break, 16 is the runtime type, and 17 is the error line, which
			// is added only when Error is not empty. InvariantCulture fixes only the outer format;
			// Tgl and the money values use the current culture through their own ToString.
			return string.Format(format, "{16}{15}- IdTrx: {0}{15}- Tgl: {1}{15}- NoResi: {2}{15}- NamaPengirim: {3}{15}- AlamatPengirim: {4}{15}- NoHppengirim: {5}{15}- NamaPenerima: {6}{15}- AlamatPenerima: {7}{15}- NoHpPenerima: {8}{15}- Asal: {9}{15}- Tujuan: {10}{15}- Harga: {11}{15}- Jumlah: {12}{15}- Komisi: {13}{15}- Sisa: {14}{15}{17}", this.IdTrx, (Tgl == null ? String.Empty : Tgl.ToString()), (NoResi == null ? String.Empty : NoResi.ToString()), (NamaPengirim == null ? String.Empty : NamaPengirim.ToString()), (AlamatPengirim == null ? String.Empty : AlamatPengirim.ToString()), (NoHppengirim == null ? String.Empty : NoHppengirim.ToString()), (NamaPenerima == null ? String.Empty : NamaPenerima.ToString()), (AlamatPenerima == null ? String.Empty : AlamatPenerima.ToString()), (NoHpPenerima == null ? String.Empty : NoHpPenerima.ToString()), (Asal == null ? String.Empty : Asal.ToString()), (Tujuan == null ? String.Empty : Tujuan.ToString()), (Harga == null ? String.Empty : Harga.ToString()), (Jumlah == null ? String.Empty : Jumlah.ToString()), (Komisi == null ? String.Empty : Komisi.ToString()), (Sisa == null ? String.Empty : Sisa.ToString()), Environment.NewLine, GetType(), ((Error.Length == 0)? String.Empty : string.Format("- Error: {0}\n", Error)));
		}

		/// <summary>
		/// Called when [column changing].
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(TbPaketColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Called when [column changed].
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(TbPaketColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Called when [column changing].
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(TbPaketColumn column, object value)
		{
			// Runs before the event check, so it takes effect even while events are suppressed. It
			// reads the cached entityTrackingKey field, not the property, so the key may still be
			// null if never built.
			if ( this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities )
				EntityManager.StopTracking(this.entityTrackingKey);

			if (!this.SuppressEntityEvents)
			{
				TbPaketEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new TbPaketEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Called when [column changed].
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(TbPaketColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				TbPaketEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new TbPaketEventArgs(column, value));
				}
				
        		OnEntityChanged();
			}
		}
		#endregion
		
		#endregion Methods
		
		#region TbPaketEntityData class
	
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbPaketEntityData : System.ICloneable, ICloneableEx
        {
			#region Variable Declarations

			public string IdTrx;
			public string OriginalIdTrx;
			#endregion Variable Declarations

			#region ICloneable Members

			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns></returns>
			public object Clone()
			{
				TbPaketEntityData copy = new TbPaketEntityData();
				copy.IdTrx = this.IdTrx;
				copy.OriginalIdTrx = this.OriginalIdTrx;
				copy.Tgl = this.Tgl;
				
				copy.NoResi = this.NoResi;
				
				copy.NamaPengirim = this.NamaPengirim;
				
				copy.AlamatPengirim = this.AlamatPengirim;
				
				copy.NoHppengirim = this.NoHppengirim;
				
				copy.NamaPenerima = this.NamaPenerima;
				
				copy.AlamatPenerima = this.AlamatPenerima;
				
				copy.NoHpPenerima = this.NoHpPenerima;
				
				copy.Asal = this.Asal;
				
				copy.Tujuan = this.Tujuan;
				copy.Harga = this.Harga;
				copy.Jumlah = this.Jumlah;
				copy.Komisi = this.Komisi;
				copy.Sisa = this.Sisa;
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			/// <summary>
			/// Clones the specified existing copies.
			/// </summary>
			/// <param name="existingCopies">The existing copies.</param>
			/// <returns></returns>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				// The dictionary is created but never read; this overload produces the same copy
				// as Clone().
				if (existingCopies == null)
					existingCopies = new Hashtable();
				TbPaketEntityData copy = new TbPaketEntityData();
				copy.IdTrx = this.IdTrx;
				copy.OriginalIdTrx = this.OriginalIdTrx;
				copy.Tgl = this.Tgl;
				
				copy.NoResi = this.NoResi;
				
				copy.NamaPengirim = this.NamaPengirim;
				
				copy.AlamatPengirim = this.AlamatPengirim;
				
				copy.NoHppengirim = this.NoHppengirim;
				
				copy.NamaPenerima = this.NamaPenerima;
				
				copy.AlamatPenerima = this.AlamatPenerima;
				
				copy.NoHpPenerima = this.NoHpPenerima;
				
				copy.Asal = this.Asal;
				
				copy.Tujuan = this.Tujuan;
				copy.Harga = this.Harga;
				copy.Jumlah = this.Jumlah;
				copy.Komisi = this.Komisi;
				copy.Sisa = this.Sisa;
				copy.EntityState = this.EntityState;
				return copy;
			}
			#endregion

			#region Properties Member
			/// <summary>
			/// Gets or sets a value indicating whether [is dirty].
			/// </summary>
			/// <value><c>true</c> if [is dirty]; otherwise, <c>false</c>.</value>
			[Browsable(false)]
			[XmlIgnore()]
			public EntityState EntityState 
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			/// <summary>
			/// A new data object starts as Added, so entities made by the constructors or by Copy
			/// count as new rows until their state is set otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			#endregion

			#region Constructors
			
			public TbPaketEntityData()
			{}
			#endregion Constructors
		
			#region Data Properties

			public DateTime? Tgl = null;

			public string NoResi = null;

			public string NamaPengirim = null;

			public string AlamatPengirim = null;

			public string NoHppengirim = null;

			public string NamaPenerima = null;

			public string AlamatPenerima = null;

			public string NoHpPenerima = null;

			public string Asal = null;

			public string Tujuan = null;

			public decimal? Harga = null;

			public decimal? Jumlah = null;

			public decimal? Komisi = null;

			public decimal? Sisa = null;

			#endregion 
		}
		
		#endregion
	}
}
