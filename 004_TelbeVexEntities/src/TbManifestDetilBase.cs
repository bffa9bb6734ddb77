#region Using Directives
using System;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization;
using System.Text;

using TelbeVex.Entities;
using TelbeVex.Entities.Validation;
#endregion

namespace TelbeVex.Entities
{	
	///	<summary>
	/// Encapsulates the 'TB_ManifestDetil' table
	/// </summary>
	/// <remarks>
	/// Version: 1.0.72.0
	/// 
	/// THIS CLASS IS FOR REFERENCE ONLY.
	/// DO NOT MODIFY THIS CLASS AS IT MAY GET REGENERATED FROM THE TEMPLATE
	/// </remarks>
	[Serializable, CLSCompliant(true), DataObject]
	public abstract class TbManifestDetilBase : EntityBase, ITbManifestDetil, IEntityId<TbManifestDetilKey>, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.ComponentModel.INotifyPropertyChanged
	{
		#region EntityProperty
		/// <summary>
		/// Holds every column value and the EntityState, so swapping this object restores the state
		/// along with the values.
		/// </summary>
		TbManifestDetilEntityData entityData;
		/// <summary>
		/// This is the snapshot taken by AcceptChanges. It stays null until the first
		/// AcceptChanges.
		/// </summary>
		TbManifestDetilEntityData _originalData;
		/// <summary>
		/// This is the pre-edit copy used by IEditableObject. It is non-null only while inTxn is
		/// true.
		/// </summary>
		TbManifestDetilEntityData backupData;
		/// <summary>
		/// This caches the tracking key once it is first built, in the form "TbManifestDetil|"
		/// followed by IdManifestDetil.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// The owning list is not serialized, so a deserialized entity has no parent until
		/// ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<TbManifestDetil> parentCollection;
		#endregion
		
		#region Delegates and Events
		
		/// <summary>
		/// Handlers are not serialized, so subscribers must re-attach after deserialization.
		/// </summary>
		[NonSerialized]
		private TbManifestDetilEventHandler columnChangingHandler;
		
		[NonSerialized]
		private TbManifestDetilEventHandler columnChangedHandler;
		
		/// <summary>
		/// The add and remove accessors are Synchronized, so they lock on this instance. Concurrent
		/// subscribers cannot lose each other's delegates.
		/// </summary>
		public event TbManifestDetilEventHandler ColumnChanging
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				columnChangingHandler += value;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				columnChangingHandler -= value;
			}
		}
		
		public event TbManifestDetilEventHandler ColumnChanged
		{
		
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				columnChangedHandler += value;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				columnChangedHandler -= value;
			}
		}
		#endregion

		#region EntityState
		/// <summary>
		/// This is true between BeginEdit and EndEdit or CancelEdit. While it is true,
		/// OnEntityChanged does not notify the parent list.
		/// </summary>
		private bool inTxn = false;
		#endregion

		#region Constants
		#endregion


		#region Private Data Members
		#endregion

		/// <summary>
		/// This is created lazily by EntityId and kept in step with IdManifestDetil by that
		/// property's setter.
		/// </summary>
		private TbManifestDetilKey _entityId;
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TbManifestDetilBase"/> class.
		/// </summary>
		public TbManifestDetilBase()
		{
			// A fresh data object starts in EntityState.Added, so a new entity counts as added
			// until something changes its state.
			entityData = new TbManifestDetilEntityData();
			backupData = null;
		}

		///	<summary>
		/// Initializes a new instance of the <see cref="TbManifestDetilBase"/> class.
		/// </summary>
		public TbManifestDetilBase(System.String _idManifestDetil, System.String _idManifest, System.String _idTransaksi, System.String _nama, System.String _alamatJemput, System.String _alamatAntar, System.String _noHp, System.Decimal? _jumlah, System.Decimal? _harga, System.Decimal? _gajiSupir, System.String _cabang, System.String _servise, System.Decimal? _hargaService) : this()
		{
			// The values go through the property setters, so ColumnChanging and ColumnChanged fire
			// for every non-null argument during construction.
			this.IdManifestDetil = _idManifestDetil;
			this.IdManifest = _idManifest;
			this.IdTransaksi = _idTransaksi;
			this.Nama = _nama;
			this.AlamatJemput = _alamatJemput;
			this.AlamatAntar = _alamatAntar;
			this.NoHp = _noHp;
			this.Jumlah = _jumlah;
			this.Harga = _harga;
			this.GajiSupir = _gajiSupir;
			this.Cabang = _cabang;
			this.Servise = _servise;
			this.HargaService = _hargaService;
		}
		
			
		/// <summary>
		/// Creates a new <see cref="TbManifestDetil"/> object.
		/// </summary>
		/// <param name="_idManifestDetil">IdManifestDetil</param>
		/// <param name="_idManifest">IdManifest</param>
		/// <param name="_idTransaksi">IdTransaksi</param>
		/// <param name="_nama">Nama</param>
		/// <param name="_alamatJemput">AlamatJemput</param>
		/// <param name="_alamatAntar">AlamatAntar</param>
		/// <param name="_noHp">NoHp</param>
		/// <param name="_jumlah">Jumlah</param>
		/// <param name="_harga">Harga</param>
		/// <param name="_gajiSupir">GajiSupir</param>
		/// <param name="_cabang">Cabang</param>
		/// <param name="_servise">Servise</param>
		/// <param name="_hargaService">HargaService</param>
		public static TbManifestDetil CreateTbManifestDetil(System.String _idManifestDetil, System.String _idManifest, System.String _idTransaksi, System.String _nama, System.String _alamatJemput, System.String _alamatAntar, System.String _noHp, System.Decimal? _jumlah, System.Decimal? _harga, System.Decimal? _gajiSupir, System.String _cabang, System.String _servise, System.Decimal? _hargaService)
		{
			// Like the constructor, this assigns through the setters. The result stays in the
			// Added state because setters only move Unchanged to Changed.
			TbManifestDetil newInstance = new TbManifestDetil();
			newInstance.IdManifestDetil = _idManifestDetil;
			newInstance.IdManifest = _idManifest;
			newInstance.IdTransaksi = _idTransaksi;
			newInstance.Nama = _nama;
			newInstance.AlamatJemput = _alamatJemput;
			newInstance.AlamatAntar = _alamatAntar;
			newInstance.NoHp = _noHp;
			newInstance.Jumlah = _jumlah;
			newInstance.Harga = _harga;
			newInstance.GajiSupir = _gajiSupir;
			newInstance.Cabang = _cabang;
			newInstance.Servise = _servise;
			newInstance.HargaService = _hargaService;
			return newInstance;
		}
		#endregion Constructors
		
		#region Public Properties

		/// <summary>
		///  
		/// </summary>
		/// <value>This property is a fixed length string data type.
		/// <br/>Maximum characters allowed is 50.
		/// </value>
		/// <remarks>
		/// Primary Key.
		/// </remarks>
		/// <exception cref="EntityPropertyChangeException">
		/// The exception is thrown when IDManifestDetil value is changed and <see cref="EntityBase.EntityState"/> is <see cref="EntityState.Unchanged"/>.
		/// </exception>
		/// <exception cref="ArgumentOutOfRangeException">The exception is thrown when length of value assigned exceeds the allowed length of 50.</exception>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(true, false, false, 50)]
		public virtual System.String IdManifestDetil
		{
			get
			{
				return entityData.IdManifestDetil;
			}
			
			set
			{
				// The old value is captured before the write so the ColumnChanging handlers
				// receive the value being replaced.
				string oldValue = entityData.IdManifestDetil; 
				// Assigning an equal value returns early, with no events and no state change.
				if (oldValue == value)
					return;
					
				OnPropertyChanging("IdManifestDetil");
                OnColumnChanging(TbManifestDetilColumn.IdManifestDetil, oldValue);
					
                entityData.IdManifestDetil = value;
                // The key object must follow the property. Otherwise EntityId would keep
                // identifying the row by the old primary key.
                EntityId.IdManifestDetil = (System.String) value;
				// Only Unchanged becomes Changed. An Added or Deleted entity keeps its state when
				// edited.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
                OnColumnChanged(TbManifestDetilColumn.IdManifestDetil, entityData.IdManifestDetil);
                OnPropertyChanged("IdManifestDetil");
			}
		}
		
		/// <summary>
		/// Gets or sets the original value for IdManifestDetil.
		/// <br/>
		/// This property is a fixed length string data type.
		/// <br/>
		///	Maximum characters allowed is 50.
		/// </summary>
		/// <value>The property is set to the original value received from the database.</value>
		/// <remarks>Primary Key.</remarks>
		[Browsable(false)]
		public virtual string OriginalIdManifestDetil
		{
			get
			{
				return entityData.OriginalIdManifestDetil;
			}
			
			set
			{
				// This writes straight to the data with no events and no state change. It is meant
				// to hold the key value as last loaded or saved.
				entityData.OriginalIdManifestDetil = value;
			}
		}		
		
		
		/// <summary>
		///  
		/// </summary>
		/// <value>This property is a fixed length string data type.
		/// <br/>Maximum characters allowed is 50.
		/// </value>
		/// <exception cref="EntityPropertyChangeException">
		/// The exception is thrown when IDManifest value is changed and <see cref="EntityBase.EntityState"/> is <see cref="EntityState.Unchanged"/>.
		/// </exception>
		/// <exception cref="ArgumentOutOfRangeException">The exception is thrown when length of value assigned exceeds the allowed length of 50.</exception>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]
		public virtual System.String IdManifest
		{
			get
			{
				return entityData.IdManifest;
			}
			
			set
			{
				// Equal values, including null to null, skip all events and leave the state as it
				// is. Every setter below follows the same pattern.
				if (entityData.IdManifest == value)
					return;
                OnPropertyChanging("IdManifest");
                OnColumnChanging(TbManifestDetilColumn.IdManifest, entityData.IdManifest);
                entityData.IdManifest = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
                OnColumnChanged(TbManifestDetilColumn.IdManifest, entityData.IdManifest);
                OnPropertyChanged("IdManifest");
			}
		}
		
		/// <summary>
		///  
		/// </summary>
		/// <value>This property is a fixed length string data type.
		/// <br/>Maximum characters allowed is 50.
		/// </value>
		/// <exception cref="EntityPropertyChangeException">
		/// The exception is thrown when IDTransaksi value is changed and <see cref="EntityBase.EntityState"/> is <see cref="EntityState.Unchanged"/>.
		/// </exception>
		/// <exception cref="ArgumentOutOfRangeException">The exception is thrown when length of value assigned exceeds the allowed length of 50.</exception>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]
		public virtual System.String IdTransaksi
		{
			get
			{
				return entityData.IdTransaksi;
			}
			
			set
			{
				if (entityData.IdTransaksi == value)
					return;
                OnPropertyChanging("IdTransaksi");
                OnColumnChanging(TbManifestDetilColumn.IdTransaksi, entityData.IdTransaksi);
                entityData.IdTransaksi = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
                OnColumnChanged(TbManifestDetilColumn.IdTransaksi, entityData.IdTransaksi);
                OnPropertyChanged("IdTransaksi");
			}
		}
		
		/// <summary>
		///  
		/// </summary>
		/// <value>This property is a fixed length string data type.
		/// <br/>Maximum characters allowed is 50.
		/// </value>
		/// <exception cref="EntityPropertyChangeException">
		/// The exception is thrown when Nama value is changed and <see cref="EntityBase.EntityState"/> is <see cref="EntityState.Unchanged"/>.
		/// </exception>
		/// <exception cref="ArgumentOutOfRangeException">The exception is thrown when length of value assigned exceeds the allowed length of 50.</exception>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]
		public virtual System.String Nama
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
                OnColumnChanging(TbManifestDetilColumn.Nama, entityData.Nama);
                entityData.Nama = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
                OnColumnChanged(TbManifestDetilColumn.Nama, entityData.Nama);
                OnPropertyChanged("Nama");
			}
		}
		
		/// <summary>
		///  
		/// </summary>
		/// <value>This property is a fixed length string data type.
		/// <br/>Maximum characters allowed is 100.
		/// </value>
		/// <exception cref="EntityPropertyChangeException">
		/// The exception is thrown when AlamatJemput value is changed and <see cref="EntityBase.EntityState"/> is <see cref="EntityState.Unchanged"/>.
		/// </exception>
		/// <exception cref="ArgumentOutOfRangeException">The exception is thrown when length of value assigned exceeds the allowed length of 100.</exception>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false, true, 100)]
		public virtual System.String AlamatJemput
		{
			get
			{
				return entityData.AlamatJemput;
			}
			
			set
			{
				if (entityData.AlamatJemput == value)
					return;
                OnPropertyChanging("AlamatJemput");
                OnColumnChanging(TbManifestDetilColumn.AlamatJemput, entityData.AlamatJemput);
                entityData.AlamatJemput = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
                OnColumnChanged(TbManifestDetilColumn.AlamatJemput, entityData.AlamatJemput);
                OnPropertyChanged("AlamatJemput");
			}
		}
		
		/// <summary>
		///  
		/// </summary>
		/// <value>This property is a fixed length string data type.
		/// <br/>Maximum characters allowed is 100.
		/// </value>
		/// <exception cref="EntityPropertyChangeException">
		/// The exception is thrown when AlamatAntar value is changed and <see cref="EntityBase.EntityState"/> is <see cref="EntityState.Unchanged"/>.
		/// </exception>
		/// <exception cref="ArgumentOutOfRangeException">The exception is thrown when length of value assigned exceeds the allowed length of 100.</exception>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false, true, 100)]
		public virtual System.String AlamatAntar
		{
			get
			{
				return entityData.AlamatAntar;
			}
			
			set
			{
				if (entityData.AlamatAntar == value)
					return;
                OnPropertyChanging("AlamatAntar");
                OnColumnChanging(TbManifestDetilColumn.AlamatAntar, entityData.AlamatAntar);
                entityData.AlamatAntar = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
                OnColumnChanged(TbManifestDetilColumn.AlamatAntar, entityData.AlamatAntar);
                OnPropertyChanged("AlamatAntar");
			}
		}
		
		/// <summary>
		///  
		/// </summary>
		/// <value>This property is a fixed length string data type.
		/// <br/>Maximum characters allowed is 50.
		/// </value>
		/// <exception cref="EntityPropertyChangeException">
		/// The exception is thrown when NoHp value is changed and <see cref="EntityBase.EntityState"/> is <see cref="EntityState.Unchanged"/>.
		/// </exception>
		/// <exception cref="ArgumentOutOfRangeException">The exception is thrown when length of value assigned exceeds the allowed length of 50.</exception>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]
		public virtual System.String NoHp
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
                OnColumnChanging(TbManifestDetilColumn.NoHp, entityData.NoHp);
                entityData.NoHp = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
                OnColumnChanged(TbManifestDetilColumn.NoHp, entityData.NoHp);
                OnPropertyChanged("NoHp");
			}
		}
		
		/// <summary>
		///  
		/// </summary>
		/// <value>This property is of nullable type
		/// <see cref="System.Decimal"/>.</value>
		/// <exception cref="EntityPropertyChangeException">
		/// The exception is thrown when Jumlah value is changed and <see cref="EntityBase.EntityState"/> is <see cref="EntityState.Unchanged"/>.
		/// </exception>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		public virtual System.Decimal? Jumlah
		{
			get
			{
				return entityData.Jumlah;
			}
			
			set
			{
				// Nullable decimal equality treats null == null as equal, and 5.0 == 5.00 as
				// equal, so changing only the scale raises no change.
				if (entityData.Jumlah == value)
					return;
                OnPropertyChanging("Jumlah");
                OnColumnChanging(TbManifestDetilColumn.Jumlah, entityData.Jumlah);
                entityData.Jumlah = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
                OnColumnChanged(TbManifestDetilColumn.Jumlah, entityData.Jumlah);
                OnPropertyChanged("Jumlah");
			}
		}
		
		/// <summary>
		///  
		/// </summary>
		/// <value>This property is of nullable type
		/// <see cref="System.Decimal"/>.</value>
		/// <exception cref="EntityPropertyChangeException">
		/// The exception is thrown when Harga value is changed and <see cref="EntityBase.EntityState"/> is <see cref="EntityState.Unchanged"/>.
		/// </exception>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		public virtual System.Decimal? Harga
		{
			get
			{
				return entityData.Harga;
			}
			
			set
			{
				if (entityData.Harga == value)
					return;
                OnPropertyChanging("Harga");
                OnColumnChanging(TbManifestDetilColumn.Harga, entityData.Harga);
                entityData.Harga = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
                OnColumnChanged(TbManifestDetilColumn.Harga, entityData.Harga);
                OnPropertyChanged("Harga");
			}
		}
		
		/// <summary>
		///  
		/// </summary>
		/// <value>This property is of nullable type
		/// <see cref="System.Decimal"/>.</value>
		/// <exception cref="EntityPropertyChangeException">
		/// The exception is thrown when GajiSupir value is changed and <see cref="EntityBase.EntityState"/> is <see cref="EntityState.Unchanged"/>.
		/// </exception>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		public virtual System.Decimal? GajiSupir
		{
			get
			{
				return entityData.GajiSupir;
			}
			
			set
			{
				if (entityData.GajiSupir == value)
					return;
                OnPropertyChanging("GajiSupir");
                OnColumnChanging(TbManifestDetilColumn.GajiSupir, entityData.GajiSupir);
                entityData.GajiSupir = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
                OnColumnChanged(TbManifestDetilColumn.GajiSupir, entityData.GajiSupir);
                OnPropertyChanged("GajiSupir");
			}
		}
		
		/// <summary>
		///  
		/// </summary>
		/// <value>This property is a fixed length string data type.
		/// <br/>Maximum characters allowed is 50.
		/// </value>
		/// <exception cref="EntityPropertyChangeException">
		/// The exception is thrown when Cabang value is changed and <see cref="EntityBase.EntityState"/> is <see cref="EntityState.Unchanged"/>.
		/// </exception>
		/// <exception cref="ArgumentOutOfRangeException">The exception is thrown when length of value assigned exceeds the allowed length of 50.</exception>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]
		public virtual System.String Cabang
		{
			get
			{
				return entityData.Cabang;
			}
			
			set
			{
				if (entityData.Cabang == value)
					return;
                OnPropertyChanging("Cabang");
                OnColumnChanging(TbManifestDetilColumn.Cabang, entityData.Cabang);
                entityData.Cabang = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
                OnColumnChanged(TbManifestDetilColumn.Cabang, entityData.Cabang);
                OnPropertyChanged("Cabang");
			}
		}
		
		/// <summary>
		///  
		/// </summary>
		/// <value>This property is a fixed length string data type.
		/// <br/>Maximum characters allowed is 50.
		/// </value>
		/// <exception cref="EntityPropertyChangeException">
		/// The exception is thrown when Servise value is changed and <see cref="EntityBase.EntityState"/> is <see cref="EntityState.Unchanged"/>.
		/// </exception>
		/// <exception cref="ArgumentOutOfRangeException">The exception is thrown when length of value assigned exceeds the allowed length of 50.</exception>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false, true, 50)]
		public virtual System.String Servise
		{
			get
			{
				return entityData.Servise;
			}
			
			set
			{
				if (entityData.Servise == value)
					return;
                OnPropertyChanging("Servise");
                OnColumnChanging(TbManifestDetilColumn.Servise, entityData.Servise);
                entityData.Servise = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
                OnColumnChanged(TbManifestDetilColumn.Servise, entityData.Servise);
                OnPropertyChanged("Servise");
			}
		}
		
		/// <summary>
		///  
		/// </summary>
		/// <value>This property is of nullable type
		/// <see cref="System.Decimal"/>.</value>
		/// <exception cref="EntityPropertyChangeException">
		/// The exception is thrown when HargaService value is changed and <see cref="EntityBase.EntityState"/> is <see cref="EntityState.Unchanged"/>.
		/// </exception>
		[Description("")]
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		public virtual System.Decimal? HargaService
		{
			get
			{
				return entityData.HargaService;
			}
			
			set
			{
				if (entityData.HargaService == value)
					return;
                OnPropertyChanging("HargaService");
                OnColumnChanging(TbManifestDetilColumn.HargaService, entityData.HargaService);
                entityData.HargaService = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
                OnColumnChanged(TbManifestDetilColumn.HargaService, entityData.HargaService);
                OnPropertyChanged("HargaService");
			}
		}
			
		#endregion
		
		protected override void AddValidationRules()
		{
			// Only the primary key is required to be non-null. Every other string column may be
			// null and is checked only for length.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdManifestDetil", "Id Manifest Detil"));
			// These maximum lengths match the DataObjectField sizes: 50, or 100 for the two
			// address columns. Decimal columns have no rules.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdManifestDetil", "Id Manifest Detil", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdManifest", "Id Manifest", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTransaksi", "Id Transaksi", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nama", "Nama", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("AlamatJemput", "Alamat Jemput", 100));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("AlamatAntar", "Alamat Antar", 100));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoHp", "No Hp", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Cabang", "Cabang", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Servise", "Servise", 50));
		}
		
		
		#region ITableInfo Members
		
		/// <summary>
		/// Gets the name of the table.
		/// </summary>
		/// <value>The name of the table.</value>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			// This is the database table name, which is spelled differently from the type name.
			get { return "TBManifestDetil"; }
		}
		
		/// <summary>
		/// Gets the name of the tables columns.
		/// </summary>
		/// <value>The name of the tables columns.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get 
			{
				// These are database column names and some differ from the property names, for
				// example "Alamat_Jemput" for AlamatJemput and "No_HP" for NoHp. Keep the order
				// aligned with TbManifestDetilColumn.
				return new string[] {
						"IDManifestDetil",
						"IDManifest",
						"IDTransaksi",
						"Nama",
						"Alamat_Jemput",
						"Alamat_Antar",
						"No_HP",
						"Jumlah",
						"Harga",
						"GajiSupir",
						"Cabang",
						"Servise",
						"HargaService"};
			}
		}
		#endregion
		

		#region Misc Public Methods

		#region CancelAddNewEventHandler
		
		/// <summary>
		/// Represents the method that will handle the <see cref="E:CancelAddNew" /> event of the <see cref="TbManifestDetil" />.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// Occurs when a new record is canceled.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Called when a new record is canceled.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Raising is skipped while SuppressEntityEvents is set, as it is during Copy.
			if (SuppressEntityEvents == false)
			{
				// The delegate is copied to a local so an unsubscribe on another thread between
				// the check and the call cannot null it.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion
		
		#region Localization Methods
		
		#endregion

		#region IEditableObject Members

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is ignored, so the backup always holds the values from before the
			// first BeginEdit.
			if (!inTxn)
			{
				// The backup also captures EntityState, because the state lives inside the data
				// object.
				this.backupData = this.entityData.Clone() as TbManifestDetilEntityData;
				this.inTxn = true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restoring the backup reverts both the values and the EntityState to what they
				// were at BeginEdit.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// A row that a grid added and then cancelled is removed from its owning list, so
				// an abandoned new row does not linger.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((TbManifestDetil)this);
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				// Committing only drops the backup. The current values are already in entityData.
				this.backupData = null;
				
				if (this.IsDirty)
				{
					// A row that a grid newly added becomes Added on its first dirty commit. An
					// Unchanged row becomes Changed instead.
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
				// This is cleared even when nothing was dirty, so a later CancelEdit cannot remove
				// a committed row from the list.
				bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion

		#region ICloneable
		/// <summary>
		/// Parent Collection Container.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}
			set
			{
				// Anything that is not a TList<TbManifestDetil> is stored as null, which detaches
				// the entity.
				parentCollection = value as TList<TbManifestDetil>;
			}
		}
		
		///<summary>
		/// Notifies the <see cref="TList{TbManifestDetil}"/> of changes in the entity properties.
		///</summary>
		private void OnEntityChanged()
		{
			// The list is notified only outside an edit transaction and when events are not
			// suppressed.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
					parentCollection.EntityChanged(this as TbManifestDetil);
			}
		}
		
		///<summary>
		/// Returns an exact copy of this <see cref="TbManifestDetil"/>.
		///</summary>
		protected virtual TbManifestDetil Copy(IDictionary existingCopies)
		{
			// A null map is replaced so callers can start a copy graph without supplying one.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			TbManifestDetil copy = new TbManifestDetil();
			// The copy is registered before its fields are filled, so a reference cycle through
			// existingCopies resolves to this copy. Copying the same source twice into one map
			// throws, because Hashtable.Add rejects duplicate keys.
			existingCopies.Add(this, copy);
			// Events are suppressed while fields are assigned so the copy neither notifies
			// handlers nor reaches a parent list.
			copy.SuppressEntityEvents = true;
			copy.IdManifestDetil = this.IdManifestDetil;
			copy.OriginalIdManifestDetil = this.OriginalIdManifestDetil;
			copy.IdManifest = this.IdManifest;
			copy.IdTransaksi = this.IdTransaksi;
			copy.Nama = this.Nama;
			copy.AlamatJemput = this.AlamatJemput;
			copy.AlamatAntar = this.AlamatAntar;
			copy.NoHp = this.NoHp;
			copy.Jumlah = this.Jumlah;
			copy.Harga = this.Harga;
			copy.GajiSupir = this.GajiSupir;
			copy.Cabang = this.Cabang;
			copy.Servise = this.Servise;
			copy.HargaService = this.HargaService;
			// The state is set after the fields. Setting it earlier could let the setters turn an
			// Unchanged copy into Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		///<summary>
		/// Returns an exact copy of this <see cref="TbManifestDetil"/>.
		///</summary>
		public virtual TbManifestDetil Copy()
		{
			return this.Copy(null);
		}
		
		#region ICloneable Members
		
		/// <summary>
		/// Returns an exact copy of this <see cref="TbManifestDetil"/>.
		/// </summary>
		/// <returns>An exact copy of this <see cref="TbManifestDetil"/></returns>
		public object Clone()
		{ 
			return this.Copy(null);
		}

		#endregion
		

		#region ICloneableEx Members

		/// <summary>
		/// Returns a copy of this <see cref="TbManifestDetil"/>.
		/// </summary>
		/// <returns>An exact copy of this <see cref="TbManifestDetil"/></returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Returns a copy of the specified object.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <returns>A copy of the object.</returns>
		public static object MakeCopyOf(object x)
		{
			// A null argument yields null rather than an exception.
			if (x == null)
				return null;

			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Returns a copy of the specified object.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <returns>A copy of the object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;

			// ICloneableEx is tried first so the shared existingCopies map is passed on. A plain
			// ICloneable fallback starts its own map.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion
		
		/// <summary>
		/// Create and return a copy of this object.
		/// </summary>
		/// <returns>A copy of this entity.</returns>
		public virtual TbManifestDetil DeepCopy()
		{
			// This delegates to EntityHelper.Clone, not to Copy, so the copying rules are those of
			// that helper.
			return EntityHelper.Clone<TbManifestDetil>(this as TbManifestDetil);
		}
		#endregion
		
		#region IEntity Methods
		
		/// <summary>
		/// Cancels any change done to the current instance
		/// </summary>
		public override void CancelChanges()
		{
		    // To reject changes, we just repopulate the field values from the original copy.
            IEditableObject obj = this as IEditableObject;
            // Any open edit transaction is rolled back first so its backup cannot be restored
            // later over the original values.
            obj.CancelEdit();
			this.entityData = null;
			// Without a snapshot, the entity is reset to empty data in the Added state.
			if (_originalData != null)
			{
				// A clone is used so later edits do not alter the snapshot itself. The state
				// reverts to the one captured at AcceptChanges.
				this.entityData = _originalData.Clone() as TbManifestDetilEntityData;
			}
			else
			{
				this.entityData = new TbManifestDetilEntityData();
			}
		}
		
		/// <summary>
		/// AcceptChanges during an save operation
		/// </summary>
		public override void AcceptChanges()
		{
		    // Base processing runs first, so the snapshot below records the state that
		    // base.AcceptChanges leaves behind.
		    base.AcceptChanges();
			
			// push data to original copy
			this._originalData = null;
			// The snapshot is a clone, so later edits to entityData are measured against it rather
			// than altering it.
			this._originalData = entityData.Clone() as TbManifestDetilEntityData;
 		}
		
		/// <summary>
		/// Determines whether a specific property has been changed.
		/// </summary>
		/// <param name="column"><see cref="TbManifestDetilColumn"/> whose value is to be checked.</param>
		/// <returns>
		/// <c>true</c> if the specified property has been changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(TbManifestDetilColumn column)
		{
			if (_originalData == null)
				return false;
			switch (column)
			{
				case TbManifestDetilColumn.IdManifestDetil :
					return entityData.IdManifestDetil != _originalData.IdManifestDetil;
				case TbManifestDetilColumn.IdManifest :
					return entityData.IdManifest != _originalData.IdManifest;
				case TbManifestDetilColumn.IdTransaksi :
					return entityData.IdTransaksi != _originalData.IdTransaksi;
				case TbManifestDetilColumn.Nama :
					return entityData.Nama != _originalData.Nama;
				case TbManifestDetilColumn.AlamatJemput :
					return entityData.AlamatJemput != _originalData.AlamatJemput;
				case TbManifestDetilColumn.AlamatAntar :
					return entityData.AlamatAntar != _originalData.AlamatAntar;
				case TbManifestDetilColumn.NoHp :
					return entityData.NoHp != _originalData.NoHp;
				case TbManifestDetilColumn.Jumlah :
					return entityData.Jumlah != _originalData.Jumlah;
				case TbManifestDetilColumn.Harga :
					return entityData.Harga != _originalData.Harga;
				case TbManifestDetilColumn.GajiSupir :
					return entityData.GajiSupir != _originalData.GajiSupir;
				case TbManifestDetilColumn.Cabang :
					return entityData.Cabang != _originalData.Cabang;
				case TbManifestDetilColumn.Servise :
					return entityData.Servise != _originalData.Servise;
				case TbManifestDetilColumn.HargaService :
					return entityData.HargaService != _originalData.HargaService;
				// A column outside the listed cases reports no change.
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether a specific property has been changed.
		/// </summary>
		/// <param name="columnName">The name of the column whose value is to be checked.</param>
		/// <returns>
		/// <c>true</c> if the specified property has been changed; otherwise, <c>false</c>.
		/// </returns>
		public override bool IsPropertyChanged(string columnName)
		{
			// The name must match a TbManifestDetilColumn member name, such as "NoHp", rather than
			// a database column name such as "No_HP".
			return IsPropertyChanged(EntityHelper.GetEnumValue<TbManifestDetilColumn>(columnName));
		}
		
		/// <summary>
		/// Determines whether one or more column has been changed .
		/// </summary>
		/// <returns>
		/// <c>true</c> if changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			if (_originalData == null)
				return true;
			// It returns true when any of the 13 columns differs.
			bool changed = false;
			changed = changed || entityData.IdManifestDetil != _originalData.IdManifestDetil; 
			changed = changed || entityData.IdManifest != _originalData.IdManifest; 
			changed = changed || entityData.IdTransaksi != _originalData.IdTransaksi; 
			changed = changed || entityData.Nama != _originalData.Nama; 
			changed = changed || entityData.AlamatJemput != _originalData.AlamatJemput; 
			changed = changed || entityData.AlamatAntar != _originalData.AlamatAntar; 
			changed = changed || entityData.NoHp != _originalData.NoHp; 
			changed = changed || entityData.Jumlah != _originalData.Jumlah; 
			changed = changed || entityData.Harga != _originalData.Harga; 
			changed = changed || entityData.GajiSupir != _originalData.GajiSupir; 
			changed = changed || entityData.Cabang != _originalData.Cabang; 
			changed = changed || entityData.Servise != _originalData.Servise; 
			changed = changed || entityData.HargaService != _originalData.HargaService; 
			return changed;
		}

		/// <summary>
		/// Gets the entity object with original values.
		/// </summary>
		/// <returns></returns>
		public TbManifestDetil GetOriginalEntity()
		{
			// The original entity is built through the factory, so it comes back in the Added
			// state, not the saved state.
			if(this._originalData != null)
				return CreateTbManifestDetil(this._originalData.IdManifestDetil, this._originalData.IdManifest, this._originalData.IdTransaksi, this._originalData.Nama, this._originalData.AlamatJemput, this._originalData.AlamatAntar, this._originalData.NoHp, this._originalData.Jumlah, this._originalData.Harga, this._originalData.GajiSupir, this._originalData.Cabang, this._originalData.Servise, this._originalData.HargaService);
			else
				return (TbManifestDetil)this.Clone();
		}
		
		/// <summary>
		/// Compares the current instance with another object of same type.
		/// </summary>
		/// <param name="Object1">An object to compare with this instance.</param>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types compare as unequal, and equality is by value, not
			// by reference.
			if(Object1 == null || Object1 == DBNull.Value || !(Object1 is TbManifestDetilBase))
				return false;
			else
				return ValueEquals(this, (TbManifestDetilBase)Object1);
		}
		
		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>A hash code for the current <see cref="TbManifestDetil"/>.</returns>
		public override int GetHashCode()
		{
			// The hash XORs the hash of each column's string form, using an empty string for null.
			// Decimal text is culture-formatted, so 1.5 can hash differently under different
			// cultures.
			return (this.IdManifestDetil == null ? String.Empty : this.IdManifestDetil).GetHashCode() ^ ((this.IdManifest == null ? String.Empty : this.IdManifest.ToString()).GetHashCode()) ^ ((this.IdTransaksi == null ? String.Empty : this.IdTransaksi.ToString()).GetHashCode()) ^ ((this.Nama == null ? String.Empty : this.Nama.ToString()).GetHashCode()) ^ ((this.AlamatJemput == null ? String.Empty : this.AlamatJemput.ToString()).GetHashCode()) ^ ((this.AlamatAntar == null ? String.Empty : this.AlamatAntar.ToString()).GetHashCode()) ^ ((this.NoHp == null ? String.Empty : this.NoHp.ToString()).GetHashCode()) ^ ((this.Jumlah == null ? String.Empty : this.Jumlah.ToString()).GetHashCode()) ^ ((this.Harga == null ? String.Empty : this.Harga.ToString()).GetHashCode()) ^ ((this.GajiSupir == null ? String.Empty : this.GajiSupir.ToString()).GetHashCode()) ^ ((this.Cabang == null ? String.Empty : this.Cabang.ToString()).GetHashCode()) ^ ((this.Servise == null ? String.Empty : this.Servise.ToString()).GetHashCode()) ^ ((this.HargaService == null ? String.Empty : this.HargaService.ToString()).GetHashCode());
		}
			
		/// <summary>
		/// Compares the current instance with another object of same type.
		/// </summary>
		/// <param name="toObject">An object to compare with this instance.</param>
		/// <returns>true if the current instance is equal to the other instance; otherwise, false.</returns>
		public virtual bool Equals(TbManifestDetilBase toObject)
		{
			// Null compares unequal. Otherwise two distinct instances holding the same values are
			// equal.
			if(toObject == null)
				return false;
			//Compare values
            return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares the current instance with another object of same type.
		/// <param name="Object1">The first object.</param>
		/// <param name="Object2">The second object.</param>
		/// <returns>true if the values are same; otherwise, false.</returns>
		/// </summary>
		public static bool ValueEquals(TbManifestDetilBase Object1, TbManifestDetilBase Object2)
		{	
			// both are null
			if (Object1 == null && Object2 == null)
				return true;
			// one of them is null
			if ((Object1 == null) ^ (Object2 == null))
				return false;

			bool isEqual = true;	
			// The primary key is compared directly because it is treated as non-null.
			if (Object1.IdManifestDetil != Object2.IdManifestDetil) isEqual = false;
			// For each nullable column, two nulls are equal and null versus a value is unequal.
			// All columns are checked even after a mismatch is found.
			if((Object1.IdManifest != null) && (Object2.IdManifest != null))
			{
				if (Object1.IdManifest != Object2.IdManifest) isEqual = false;
			}
			else if ( ( (Object1.IdManifest == null) ^ (Object2.IdManifest == null) ))
			{
				isEqual = false;
			}

			if((Object1.IdTransaksi != null) && (Object2.IdTransaksi != null))
			{
				if (Object1.IdTransaksi != Object2.IdTransaksi) isEqual = false;
			}
			else if ( ( (Object1.IdTransaksi == null) ^ (Object2.IdTransaksi == null) ))
			{
				isEqual = false;
			}

			if((Object1.Nama != null) && (Object2.Nama != null))
			{
				if (Object1.Nama != Object2.Nama) isEqual = false;
			}
			else if ( ( (Object1.Nama == null) ^ (Object2.Nama == null) ))
			{
				isEqual = false;
			}

			if((Object1.AlamatJemput != null) && (Object2.AlamatJemput != null))
			{
				if (Object1.AlamatJemput != Object2.AlamatJemput) isEqual = false;
			}
			else if ( ( (Object1.AlamatJemput == null) ^ (Object2.AlamatJemput == null) ))
			{
				isEqual = false;
			}

			if((Object1.AlamatAntar != null) && (Object2.AlamatAntar != null))
			{
				if (Object1.AlamatAntar != Object2.AlamatAntar) isEqual = false;
			}
			else if ( ( (Object1.AlamatAntar == null) ^ (Object2.AlamatAntar == null) ))
			{
				isEqual = false;
			}

			if((Object1.NoHp != null) && (Object2.NoHp != null))
			{
				if (Object1.NoHp != Object2.NoHp) isEqual = false;
			}
			else if ( ( (Object1.NoHp == null) ^ (Object2.NoHp == null) ))
			{
				isEqual = false;
			}

			if((Object1.Jumlah != null) && (Object2.Jumlah != null))
			{
				// Decimal comparison ignores scale, so 10.0 and 10.00 count as equal.
				if (Object1.Jumlah != Object2.Jumlah) isEqual = false;
			}
			else if ( ( (Object1.Jumlah == null) ^ (Object2.Jumlah == null) ))
			{
				isEqual = false;
			}


			if((Object1.Harga != null) && (Object2.Harga != null))
			{
				if (Object1.Harga != Object2.Harga) isEqual = false;
			}
			else if ( ( (Object1.Harga == null) ^ (Object2.Harga == null) ))
			{
				isEqual = false;
			}


			if((Object1.GajiSupir != null) && (Object2.GajiSupir != null))
			{
				if (Object1.GajiSupir != Object2.GajiSupir) isEqual = false;
			}
			else if ( ( (Object1.GajiSupir == null) ^ (Object2.GajiSupir == null) ))
			{
				isEqual = false;
			}

			if((Object1.Cabang != null) && (Object2.Cabang != null))
			{
				if (Object1.Cabang != Object2.Cabang) isEqual = false;
			}
			else if ( ( (Object1.Cabang == null) ^ (Object2.Cabang == null) ))
			{
				isEqual = false;
			}

			if((Object1.Servise != null) && (Object2.Servise != null))
			{
				if (Object1.Servise != Object2.Servise) isEqual = false;
			}
			else if ( ( (Object1.Servise == null) ^ (Object2.Servise == null) ))
			{
				isEqual = false;
			}


			if((Object1.HargaService != null) && (Object2.HargaService != null))
			{
				if (Object1.HargaService != Object2.HargaService) isEqual = false;
			}
			else if ( ( (Object1.HargaService == null) ^ (Object2.HargaService == null) ))
			{
				isEqual = false;
			}


			return isEqual;
		}

		#endregion

		#endregion
		
		#region IComponent Members
		
		private ISite _site = null;
		
		[NonSerialized]
		private EventHandler disposedHandler;
		
		/// <summary>
		/// Gets or sets the site of the component.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		
		/// <summary>
		/// Occurs when the entity is disposed.
		/// </summary>
		public event EventHandler Disposed
		{
			// This is synchronized like the column events, so subscription locks on this instance.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				disposedHandler += value;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				disposedHandler -= value;
			}
		}
		
		/// <summary>
		/// Releases the entity and detaches it from its parent collection.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent is detached before Disposed is raised, so handlers already see an entity
			// with no owning list.
			this.parentCollection = null;
			this.Dispose(true);
			// No finalizer work remains once Dispose has run.
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Raises the <see cref="Disposed"/> event when disposing.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The delegate is copied to a local so it cannot be cleared between the null check
				// and the call.
				EventHandler handler = disposedHandler;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		
		#endregion
		
		#region IEntityKey
		
		/// <summary>
		/// Allows client code to quickly find out the columns that are necessary to achieve
		/// object equality. 
		/// </summary>        
		/// <seealso cref="IEntityId.EntityId"/>
		/// <seealso cref="TbManifestDetilKey"/>
		[XmlIgnore]
		public virtual TbManifestDetilKey EntityId
		{
		    get 
		    {
		        // The key is built on first access from this entity's current values.
		        if(_entityId == null)            
		        {
		            _entityId = new TbManifestDetilKey(this);
		        }
		        return _entityId;
		    }
		    set
		    {
		        // An assigned key is bound back to this entity. A null value is stored, and the
		        // next read rebuilds the key.
		        if(value != null)
                    value.Entity = this ;
		        _entityId = value; 
		    }
		}

		#endregion

		#region Methods

		#endregion
		
		#region EntityState
		/// <summary>
		/// Gets or sets the EntityState.
		/// </summary>
		/// <value>The EntityState.</value>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState 
		{ 
			// The state is read from entityData, so replacing entityData, as in CancelEdit or
			// CancelChanges, also replaces the state.
			get { return entityData.EntityState; }
			set 
			{ 
				entityData.EntityState = value; 
			}
		}
		
		#endregion
    
		#region IEntityTrackingKey
		/// <summary>
		/// Gets the key (TYPE|KEY) used to track changes to this instance.
		/// </summary>
		/// <value>The key used to track changes.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once. With IdManifestDetil set to "MD01", it becomes
				// "TbManifestDetil|MD01" and stays that way even if the key changes later. A null
				// IdManifestDetil at first access throws.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("TbManifestDetil").Append("|").Append(this.IdManifestDetil.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key can never be cleared through
				// this setter.
				if (value != null)
					entityTrackingKey = value;
			}
		}

		#endregion

		#region IPrintableObject Members
		#endregion		

		#region OnColumnChanging, OnColumnChanged, OnEntityChanged

		/// <summary>
		/// Returns a string that lists the values of this TbManifestDetil.
		/// </summary>
		public override string ToString()
		{
			// Arguments 13 and 14 are the newline and the runtime type. Argument 15 adds an error
			// line only when Error is non-empty.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
			  "{14}{13}"
			  + "- IdManifestDetil: {0}{13}"
			  + "- IdManifest: {1}{13}"
			  + "- IdTransaksi: {2}{13}"
			  + "- Nama: {3}{13}"
			  + "- AlamatJemput: {4}{13}"
			  + "- AlamatAntar: {5}{13}"
			  + "- NoHp: {6}{13}"
			  + "- Jumlah: {7}{13}"
			  + "- Harga: {8}{13}"
			  + "- GajiSupir: {9}{13}"
			  + "- Cabang: {10}{13}"
			  + "- Servise: {11}{13}"
			  + "- HargaService: {12}{13}{15}"
			  , this.IdManifestDetil
			  , (this.IdManifest == null ? String.Empty : this.IdManifest.ToString())
			  , (this.IdTransaksi == null ? String.Empty : this.IdTransaksi.ToString())
			  , (this.Nama == null ? String.Empty : this.Nama.ToString())
			  , (this.AlamatJemput == null ? String.Empty : this.AlamatJemput.ToString())
			  , (this.AlamatAntar == null ? String.Empty : this.AlamatAntar.ToString())
			  , (this.NoHp == null ? String.Empty : this.NoHp.ToString())
			  , (this.Jumlah == null ? String.Empty : this.Jumlah.ToString())
			  , (this.Harga == null ? String.Empty : this.Harga.ToString())
			  , (this.GajiSupir == null ? String.Empty : this.GajiSupir.ToString())
			  , (this.Cabang == null ? String.Empty : this.Cabang.ToString())
			  , (this.Servise == null ? String.Empty : this.Servise.ToString())
			  , (this.HargaService == null ? String.Empty : this.HargaService.ToString())
			  , System.Environment.NewLine
			  , this.GetType()
			  , this.Error.Length==0 ? String.Empty : string.Format("- Error: {0}\n", this.Error)
			);
		}
		
		/// <summary>
		/// Overridable and called before the TbManifestDetilColumn is changed.
		/// </summary>
		public virtual void OnColumnChanging(TbManifestDetilColumn column)
		{
			// The single-argument overloads pass null as the value to handlers.
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Overridable and called after the TbManifestDetil is changed.
		/// </summary>
		public virtual void OnColumnChanged(TbManifestDetilColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Called when column is changing.
		/// </summary>
		public virtual void OnColumnChanging(TbManifestDetilColumn column, object value)
		{
			// A tracked entity that is not new is dropped from EntityManager tracking when changed
			// entities are not tracked, so a cached instance does not keep serving edited data.
			if ((this.IsEntityTracked && this.EntityState != EntityState.Added) && (!EntityManager.TrackChangedEntities))
				EntityManager.StopTracking(entityTrackingKey);
			
			if (SuppressEntityEvents == false)
			{
				TbManifestDetilEventHandler handler = columnChangingHandler;
				if (handler != null)
				{
					handler(this, new TbManifestDetilEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Called when column is changed.
		/// </summary>
		public virtual void OnColumnChanged(TbManifestDetilColumn column, object value)
		{
			// The parent list is notified only after handlers run, and only when events are not
			// suppressed.
			if (SuppressEntityEvents == false)
			{
				TbManifestDetilEventHandler handler = columnChangedHandler;
				if (handler != null)
				{
					handler(this, new TbManifestDetilEventArgs(column, value));
				}
				OnEntityChanged();
			}
		}
		#endregion
		
		#region TbManifestDetilEntityData class

		/// <summary>
		/// Encapsulates the data for <see cref="TbManifestDetil"/> object.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbManifestDetilEntityData : ICloneable, ICloneableEx
		{
			#region Private members
			/// <summary>
			/// This is the default for every new data object, which is why new entities start as
			/// Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion
			
			/// <summary>
			/// IdManifestDetil.
			/// </summary>
			/// <remarks>
			/// Primary Key(PrimaryKey, Index).
			/// </remarks>
			public String IdManifestDetil;
			/// <summary>
			/// IdManifestDetil.
			/// </summary>
			/// <remarks>
			/// Primary Key(PrimaryKey, Index).
			/// </remarks>
			public String OriginalIdManifestDetil;
			/// <summary>
			/// IdManifest.
			/// </summary>
			public String IdManifest = null;
			/// <summary>
			/// IdTransaksi.
			/// </summary>
			public String IdTransaksi = null;
			/// <summary>
			/// Nama.
			/// </summary>
			public String Nama = null;
			/// <summary>
			/// AlamatJemput.
			/// </summary>
			public String AlamatJemput = null;
			/// <summary>
			/// AlamatAntar.
			/// </summary>
			public String AlamatAntar = null;
			/// <summary>
			/// NoHp.
			/// </summary>
			public String NoHp = null;
			/// <summary>
			/// Jumlah.
			/// </summary>
			public Decimal? Jumlah = null;
			/// <summary>
			/// Harga.
			/// </summary>
			public Decimal? Harga = null;
			/// <summary>
			/// GajiSupir.
			/// </summary>
			public Decimal? GajiSupir = null;
			/// <summary>
			/// Cabang.
			/// </summary>
			public String Cabang = null;
			/// <summary>
			/// Servise.
			/// </summary>
			public String Servise = null;
			/// <summary>
			/// HargaService.
			/// </summary>
			public Decimal? HargaService = null;
			
			#region EntityState
			/// <summary>
			///  Gets/sets the EntityState.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState 
			{ 
				get 
				{ 
					return currentEntityState; 
				}
			
				set 
				{
					currentEntityState = value;
				}
			}
			#endregion

			#region ICloneable Members
			/// <summary>
			/// Create a clone of <see cref="TbManifestDetil"/>.
			/// </summary>
			public Object Clone()
			{
				// This is a shallow field copy that includes OriginalIdManifestDetil and
				// EntityState. Strings and nullable decimals need no deeper copy.
				TbManifestDetilEntityData _tmp = new TbManifestDetilEntityData();
				_tmp.IdManifestDetil = this.IdManifestDetil;
				_tmp.OriginalIdManifestDetil = this.OriginalIdManifestDetil;
				_tmp.IdManifest = this.IdManifest;
				_tmp.IdTransaksi = this.IdTransaksi;
				_tmp.Nama = this.Nama;
				_tmp.AlamatJemput = this.AlamatJemput;
				_tmp.AlamatAntar = this.AlamatAntar;
				_tmp.NoHp = this.NoHp;
				_tmp.Jumlah = this.Jumlah;
				_tmp.Harga = this.Harga;
				_tmp.GajiSupir = this.GajiSupir;
				_tmp.Cabang = this.Cabang;
				_tmp.Servise = this.Servise;
				_tmp.HargaService = this.HargaService;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			#endregion
			
			
			#region ICloneableEx Members

			/// <summary>
			/// Creates a clone of <see cref="TbManifestDetil"/>.
			/// </summary>
			/// <param name="existingCopies">List of object copies.</param>
			/// <returns>An clone copy of this <see cref="TbManifestDetil" /> entity object.</returns>
			public Object Clone(IDictionary existingCopies)
			{
				// The map is accepted for the ICloneableEx contract, but the fields hold no
				// references to register, so the result matches Clone().
				if (existingCopies == null)
					existingCopies = new Hashtable();
				
				TbManifestDetilEntityData _tmp = new TbManifestDetilEntityData();
				_tmp.IdManifestDetil = this.IdManifestDetil;
				_tmp.OriginalIdManifestDetil = this.OriginalIdManifestDetil;
				_tmp.IdManifest = this.IdManifest;
				_tmp.IdTransaksi = this.IdTransaksi;
				_tmp.Nama = this.Nama;
				_tmp.AlamatJemput = this.AlamatJemput;
				_tmp.AlamatAntar = this.AlamatAntar;
				_tmp.NoHp = this.NoHp;
				_tmp.Jumlah = this.Jumlah;
				_tmp.Harga = this.Harga;
				_tmp.GajiSupir = this.GajiSupir;
				_tmp.Cabang = this.Cabang;
				_tmp.Servise = this.Servise;
				_tmp.HargaService = this.HargaService;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			
		} //End class

		#endregion
		
	} // End Class

	
} // end namespace
