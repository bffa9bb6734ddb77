#region Using Directives

using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;

using TelbeVex.Entities;
using TelbeVex.Entities.Validation;


#endregion

namespace TelbeVex.Entities
{
	/// <summary>
	/// This class is the base class for the <see cref="TbPenjualanTemp"/> class.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	public abstract partial class TbPenjualanTempBase
		: EntityBase, ITbPenjualanTemp, IEntityId<TbPenjualanTempKey>, ICloneableEx, IEditableObject, ICloneable, IComparable
	{
		#region Variable Declarations

		/// <summary>
		/// Variable which holds the entity data for the <see cref="TbPenjualanTemp"/> class.
		/// </summary>
		private TbPenjualanTempEntityData entityData;
 
        /// <summary>
        /// Variable which holds the "original" copy of the  entity data for the <see cref="TbPenjualanTemp"/> class.
        /// This is used to know whether the entity has changed.
        /// </summary>
		private TbPenjualanTempEntityData _originalData;
		
		/// <summary>
		/// The backup data. This is used if user cancels the edit and we need to restore the previous data
		/// </summary>
		private TbPenjualanTempEntityData backupData;
		
		/// <summary>
		/// Variable which holds the  Key for the Entity
		/// </summary>
		string entityTrackingKey;
		
		/// <summary>
		/// Variable which holds the Parent Collection/List for this entity.
		/// </summary>
		[NonSerialized]
		private TList<TbPenjualanTemp> parentCollection;

		/// <summary>
		/// Occurs before the value of any property has been changed.
		/// </summary>
		[field: NonSerialized]
		public event TbPenjualanTempEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs after the value of any property has been changed.
		/// </summary>
		[field: NonSerialized]
		public event TbPenjualanTempEventHandler ColumnChanged;
		
		/// <summary>
		/// Occurs before a <see cref="TbPenjualanTemp"/> is cancelling edits.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Occurs when the entity is disposed.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Our Key Class.
		/// </summary>
		TbPenjualanTempKey _entityId;
		
		/// <summary>
		/// Helper variable to track if we are in a Transaction or Not
		/// </summary>
		bool inTxn = false;	
		
		#endregion Variable Declarations
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TbPenjualanTempBase"/> class.
		/// </summary>
		public TbPenjualanTempBase()
		{
			// New entities start with no backup and no accepted snapshot.
			this.entityData = new TbPenjualanTempEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TbPenjualanTempBase"/> class.
		/// </summary>
		public TbPenjualanTempBase
			(System.String _idTransaksi, System.Nullable<System.DateTime> _tgl, System.Nullable<System.DateTime> _tglBerangkat, System.String _namaPenumpang, System.String _noHp, System.String _alamat, System.String _alamatJemput, System.String _alamatAntar, System.String _tujuan, System.Nullable<System.Decimal> _jumlah, System.Nullable<System.Decimal> _hargasatuan, System.Nullable<System.Decimal> _total, System.Nullable<System.Decimal> _potongan, System.Nullable<System.Decimal> _grandtotal, System.String _jenis, System.Nullable<System.Decimal> _tagihan, System.Nullable<System.Decimal> _gajiSupir, System.String _refrensi, System.String _dari)
		{			
			this.entityData = new TbPenjualanTempEntityData();
			this.backupData = null;

			// These go through the property setters, so each one raises change events. Because new
			// data starts Added, the state stays Added.
			this.IdTransaksi = _idTransaksi;
			this.Tgl = _tgl;
			this.TglBerangkat = _tglBerangkat;
			this.NamaPenumpang = _namaPenumpang;
			this.NoHp = _noHp;
			this.Alamat = _alamat;
			this.AlamatJemput = _alamatJemput;
			this.AlamatAntar = _alamatAntar;
			this.Tujuan = _tujuan;
			this.Jumlah = _jumlah;
			this.Hargasatuan = _hargasatuan;
			this.Total = _total;
			this.Potongan = _potongan;
			this.Grandtotal = _grandtotal;
			this.Jenis = _jenis;
			this.Tagihan = _tagihan;
			this.GajiSupir = _gajiSupir;
			this.Refrensi = _refrensi;
			this.Dari = _dari;
		}
		
		#endregion Constructors
		
		#region Factory Methods
		/// <summary>
		/// CreateTbPenjualanTemp
		/// </summary>		
		public static TbPenjualanTemp CreateTbPenjualanTemp(System.String _idTransaksi, System.Nullable<System.DateTime> _tgl, System.Nullable<System.DateTime> _tglBerangkat, System.String _namaPenumpang, System.String _noHp, System.String _alamat, System.String _alamatJemput, System.String _alamatAntar, System.String _tujuan, System.Nullable<System.Decimal> _jumlah, System.Nullable<System.Decimal> _hargasatuan, System.Nullable<System.Decimal> _total, System.Nullable<System.Decimal> _potongan, System.Nullable<System.Decimal> _grandtotal, System.String _jenis, System.Nullable<System.Decimal> _tagihan, System.Nullable<System.Decimal> _gajiSupir, System.String _refrensi, System.String _dari)
		{
			// This builds the concrete subclass and sets fields through the setters, so the result
			// is Added with events raised. It is also used to rebuild the original entity.
			TbPenjualanTemp newTbPenjualanTemp = new TbPenjualanTemp();
			newTbPenjualanTemp.IdTransaksi = _idTransaksi;
			newTbPenjualanTemp.Tgl = _tgl;
			newTbPenjualanTemp.TglBerangkat = _tglBerangkat;
			newTbPenjualanTemp.NamaPenumpang = _namaPenumpang;
			newTbPenjualanTemp.NoHp = _noHp;
			newTbPenjualanTemp.Alamat = _alamat;
			newTbPenjualanTemp.AlamatJemput = _alamatJemput;
			newTbPenjualanTemp.AlamatAntar = _alamatAntar;
			newTbPenjualanTemp.Tujuan = _tujuan;
			newTbPenjualanTemp.Jumlah = _jumlah;
			newTbPenjualanTemp.Hargasatuan = _hargasatuan;
			newTbPenjualanTemp.Total = _total;
			newTbPenjualanTemp.Potongan = _potongan;
			newTbPenjualanTemp.Grandtotal = _grandtotal;
			newTbPenjualanTemp.Jenis = _jenis;
			newTbPenjualanTemp.Tagihan = _tagihan;
			newTbPenjualanTemp.GajiSupir = _gajiSupir;
			newTbPenjualanTemp.Refrensi = _refrensi;
			newTbPenjualanTemp.Dari = _dari;
			return newTbPenjualanTemp;
		}
		
		#endregion Factory Methods
		
		#region Properties

				
		/// <summary>
		/// 	Gets or sets the IdTransaksi property. 
		///		
		/// </summary>
		/// <value>This type is varchar</value>
		/// <remarks>
		/// Data Type: VarChar	
		/// Table Name: TBPenjualanTemp
		/// Column Name: IDTransaksi
		/// Property Name: IdTransaksi
		/// CodeMicrosoft SQL Server Character String CLR Data Type: System.String
		/// Db Type: DbType.String
		/// Default Value: 
		/// 
		/// 
		/// </remarks>
		[DescriptionAttribute(""), BindableAttribute(true), 
		DataObjectField(true, false, false, 50)]
		public virtual System.String IdTransaksi
		{
			get 
			{
				return entityData.IdTransaksi;
			}
			
			set
			{
				// Assigning the current value returns early, so no events fire and the state does
				// not become Changed.
				if (entityData.IdTransaksi == value)
					return;

				// The order matters. Changing events are raised while the old value is still
				// stored, then the value is written and the state is marked, and only then do the
				// Changed events report the new value.
				OnPropertyChanging("IdTransaksi");
				OnColumnChanging(TbPenjualanTempColumn.IdTransaksi, this.entityData.IdTransaksi);
				entityData.IdTransaksi = value;
				// The key object is kept in step with IdTransaksi, which is the only key column.
				// Code holding EntityId sees the new value at once.
				EntityId.IdTransaksi = value;
				// Only Unchanged moves to Changed; Added and other states are left as they are, so
				// a new row that is edited before saving is still inserted rather than updated.
				if (this.EntityState == TelbeVex.Entities.EntityState.Unchanged)
					this.EntityState = TelbeVex.Entities.EntityState.Changed;
				OnColumnChanged(TbPenjualanTempColumn.IdTransaksi, this.entityData.IdTransaksi);
				OnPropertyChanged("IdTransaksi");
			}
		}
		
		/// <summary>
		///	A Copy of the current IdTransaksi property. 
		/// </summary>
		/// <remarks>
		/// Used in Optimistic Locking to detect if any of the data has changed
		/// </remarks>
		[Browsable(false)]
		public virtual System.String OriginalIdTransaksi
		{
			get 
			{
				return entityData.OriginalIdTransaksi;
			}
			
			set
			{
				entityData.OriginalIdTransaksi = value;
			}
		}
				
		/// <summary>
		/// 	Gets or sets the Tgl property. 
		///		
		/// </summary>
		/// <value>This type is smalldatetime</value>
		/// <remarks>
		/// Data Type: SmallDateTime	
		/// Table Name: TBPenjualanTemp
		/// Column Name: tgl
		/// Property Name: Tgl
		/// CodeMicrosoft SQL Server Date and Time Data CLR Data Type: System.DateTime
		/// Db Type: DbType.DateTime
		/// 
		/// 
		/// </remarks>
		[DescriptionAttribute(""), BindableAttribute(true), 
		DataObjectField(false, false, true)]
		public virtual System.Nullable<System.DateTime> Tgl
		{
			get 
			{
				return entityData.Tgl;
			}
			
			set
			{
				if (entityData.Tgl == value)
					return;

				OnPropertyChanging("Tgl");
				OnColumnChanging(TbPenjualanTempColumn.Tgl, this.entityData.Tgl);
				entityData.Tgl = value;
				if (this.EntityState == TelbeVex.Entities.EntityState.Unchanged)
					this.EntityState = TelbeVex.Entities.EntityState.Changed;
				OnColumnChanged(TbPenjualanTempColumn.Tgl, this.entityData.Tgl);
				OnPropertyChanged("Tgl");
			}
		}
				
		/// <summary>
		/// 	Gets or sets the TglBerangkat property. 
		///		
		/// </summary>
		/// <value>This type is smalldatetime</value>
		/// <remarks>
		/// Data Type: SmallDateTime	
		/// Table Name: TBPenjualanTemp
		/// Column Name: tgl_Berangkat
		/// Property Name: TglBerangkat
		/// CodeMicrosoft SQL Server Date and Time Data CLR Data Type: System.DateTime
		/// Db Type: DbType.DateTime
		/// Default Value: 
		/// 
		/// 
		/// </remarks>
		[DescriptionAttribute(""), BindableAttribute(true), 
		DataObjectField(false, false, true)]
		public virtual System.Nullable<System.DateTime> TglBerangkat
		{
			get 
			{
				return entityData.TglBerangkat;
			}
			
			set
			{
				if (entityData.TglBerangkat == value)
					return;

				OnPropertyChanging("TglBerangkat");
				OnColumnChanging(TbPenjualanTempColumn.TglBerangkat, this.entityData.TglBerangkat);
				entityData.TglBerangkat = value;
				if (this.EntityState == TelbeVex.Entities.EntityState.Unchanged)
					this.EntityState = TelbeVex.Entities.EntityState.Changed;
				OnColumnChanged(TbPenjualanTempColumn.TglBerangkat, this.entityData.TglBerangkat);
				OnPropertyChanged("TglBerangkat");
			}
		}
				
		/// <summary>
		/// 	Gets or sets the NamaPenumpang property. 
		///		
		/// </summary>
		/// <value>This type is varchar</value>
		/// <remarks>
		/// Data Type: VarChar	
		/// Table Name: TBPenjualanTemp
		/// Column Name: Nama_Penumpang
		/// Property Name: NamaPenumpang
		/// CodeMicrosoft SQL Server Character String CLR Data Type: System.String
		/// Db Type: DbType.String
		/// Default Value: 
		/// 
		/// 
		/// </remarks>
		[DescriptionAttribute(""), BindableAttribute(true), 
		DataObjectField(false, false, true, 50)]
		public virtual System.String NamaPenumpang
		{
			get 
			{
				return entityData.NamaPenumpang;
			}
			
			set
			{
				if (entityData.NamaPenumpang == value)
					return;

				OnPropertyChanging("NamaPenumpang");
				OnColumnChanging(TbPenjualanTempColumn.NamaPenumpang, this.entityData.NamaPenumpang);
				entityData.NamaPenumpang = value;
				if (this.EntityState == TelbeVex.Entities.EntityState.Unchanged)
					this.EntityState = TelbeVex.Entities.EntityState.Changed;
				OnColumnChanged(TbPenjualanTempColumn.NamaPenumpang, this.entityData.NamaPenumpang);
				OnPropertyChanged("NamaPenumpang");
			}
		}
				
		/// <summary>
		/// 	Gets or sets the NoHp property. 
		///		
		/// </summary>
		/// <value>This type is varchar</value>
		/// <remarks>
		/// Data Type: VarChar	
		/// Table Name: TBPenjualanTemp
		/// Column Name: NoHP
		/// Property Name: NoHp
		/// CodeMicrosoft SQL Server Character String CLR Data Type: System.String
		/// Db Type: DbType.String
		/// Default Value: 
		/// 
		/// 
		/// </remarks>
		[DescriptionAttribute(""), BindableAttribute(true), 
		DataObjectField(false, false, true, 50)]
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
				OnColumnChanging(TbPenjualanTempColumn.NoHp, this.entityData.NoHp);
				entityData.NoHp = value;
				if (this.EntityState == TelbeVex.Entities.EntityState.Unchanged)
					this.EntityState = TelbeVex.Entities.EntityState.Changed;
				OnColumnChanged(TbPenjualanTempColumn.NoHp, this.entityData.NoHp);
				OnPropertyChanged("NoHp");
			}
		}
				
		/// <summary>
		/// 	Gets or sets the Alamat property. 
		///		
		/// </summary>
		/// <value>This type is varchar</value>
		/// <remarks>
		/// Data Type: VarChar	
		/// Table Name: TBPenjualanTemp
		/// Column Name: Alamat
		/// Property Name: Alamat
		/// CodeMicrosoft SQL Server Character String CLR Data Type: System.String
		/// Db Type: DbType.String
		/// Default Value: 
		/// 
		/// 
		/// </remarks>
		[DescriptionAttribute(""), BindableAttribute(true), 
		DataObjectField(false, false, true, 50)]
		public virtual System.String Alamat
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
				OnColumnChanging(TbPenjualanTempColumn.Alamat, this.entityData.Alamat);
				entityData.Alamat = value;
				if (this.EntityState == TelbeVex.Entities.EntityState.Unchanged)
					this.EntityState = TelbeVex.Entities.EntityState.Changed;
				OnColumnChanged(TbPenjualanTempColumn.Alamat, this.entityData.Alamat);
				OnPropertyChanged("Alamat");
			}
		}
				
		/// <summary>
		/// 	Gets or sets the AlamatJemput property. 
		///		
		/// </summary>
		/// <value>This type is varchar</value>
		/// <remarks>
		/// Data Type: VarChar	
		/// Table Name: TBPenjualanTemp
		/// Column Name: AlamatJemput
		/// Property Name: AlamatJemput
		/// CodeMicrosoft SQL Server Character String CLR Data Type: System.String
		/// Db Type: DbType.String
		/// Default Value: 
		/// 
		/// 
		/// </remarks>
		[DescriptionAttribute(""), BindableAttribute(true), 
		DataObjectField(false, false, true, 1000)]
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
				OnColumnChanging(TbPenjualanTempColumn.AlamatJemput, this.entityData.AlamatJemput);
				entityData.AlamatJemput = value;
				if (this.EntityState == TelbeVex.Entities.EntityState.Unchanged)
					this.EntityState = TelbeVex.Entities.EntityState.Changed;
				OnColumnChanged(TbPenjualanTempColumn.AlamatJemput, this.entityData.AlamatJemput);
				OnPropertyChanged("AlamatJemput");
			}
		}
				
		/// <summary>
		/// 	Gets or sets the AlamatAntar property. 
		///		
		/// </summary>
		/// <value>This type is varchar</value>
		/// <remarks>
		/// Data Type: VarChar	
		/// Table Name: TBPenjualanTemp
		/// Column Name: AlamatAntar
		/// Property Name: AlamatAntar
		/// CodeMicrosoft SQL Server Character String CLR Data Type: System.String
		/// Db Type: DbType.String
		/// Default Value: 
		/// 
		/// 
		/// </remarks>
		[DescriptionAttribute(""), BindableAttribute(true), 
		DataObjectField(false, false, true, 1000)]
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
				OnColumnChanging(TbPenjualanTempColumn.AlamatAntar, this.entityData.AlamatAntar);
				entityData.AlamatAntar = value;
				if (this.EntityState == TelbeVex.Entities.EntityState.Unchanged)
					this.EntityState = TelbeVex.Entities.EntityState.Changed;
				OnColumnChanged(TbPenjualanTempColumn.AlamatAntar, this.entityData.AlamatAntar);
				OnPropertyChanged("AlamatAntar");
			}
		}
				
		/// <summary>
		/// 	Gets or sets the Tujuan property. 
		///		
		/// </summary>
		/// <value>This type is varchar</value>
		/// <remarks>
		/// Data Type: VarChar	
		/// Table Name: TBPenjualanTemp
		/// Column Name: Tujuan
		/// Property Name: Tujuan
		/// CodeMicrosoft SQL Server Character String CLR Data Type: System.String
		/// Db Type: DbType.String
		/// Default Value: 
		/// 
		/// 
		/// </remarks>
		[DescriptionAttribute(""), BindableAttribute(true), 
		DataObjectField(false, false, true, 50)]
		public virtual System.String Tujuan
		{
			get 
			{
				return entityData.Tujuan;
			}
			
			set
			{
				if (entityData.Tujuan == value)
					return;

				OnPropertyChanging("Tujuan");
				OnColumnChanging(TbPenjualanTempColumn.Tujuan, this.entityData.Tujuan);
				entityData.Tujuan = value;
				if (this.EntityState == TelbeVex.Entities.EntityState.Unchanged)
					this.EntityState = TelbeVex.Entities.EntityState.Changed;
				OnColumnChanged(TbPenjualanTempColumn.Tujuan, this.entityData.Tujuan);
				OnPropertyChanged("Tujuan");
			}
		}
				
		/// <summary>
		/// 	Gets or sets the Jumlah property. 
		///		
		/// </summary>
		/// <value>This type is decimal</value>
		/// <remarks>
		/// Data Type: Decimal	
		/// Table Name: TBPenjualanTemp
		/// Column Name: Jumlah
		/// Property Name: Jumlah
		/// CodeMicrosoft SQL Server Exact Numeric Data CLR Data Type: System.Decimal
		/// Db Type: DbType.Decimal
		/// Default Value: 
		/// 
		/// 
		/// </remarks>
		[DescriptionAttribute(""), BindableAttribute(true), 
		DataObjectField(false, false, true)]
		public virtual System.Nullable<System.Decimal> Jumlah
		{
			get 
			{
				return entityData.Jumlah;
			}
			
			set
			{
				if (entityData.Jumlah == value)
					return;

				OnPropertyChanging("Jumlah");
				OnColumnChanging(TbPenjualanTempColumn.Jumlah, this.entityData.Jumlah);
				entityData.Jumlah = value;
				if (this.EntityState == TelbeVex.Entities.EntityState.Unchanged)
					this.EntityState = TelbeVex.Entities.EntityState.Changed;
				OnColumnChanged(TbPenjualanTempColumn.Jumlah, this.entityData.Jumlah);
				OnPropertyChanged("Jumlah");
			}
		}
				
		/// <summary>
		/// 	Gets or sets the Hargasatuan property. 
		///		
		/// </summary>
		/// <value>This type is decimal</value>
		/// <remarks>
		/// Data Type: Decimal	
		/// Table Name: TBPenjualanTemp
		/// Column Name: Hargasatuan
		/// Property Name: Hargasatuan
		/// CodeMicrosoft SQL Server Exact Numeric Data CLR Data Type: System.Decimal
		/// Db Type: DbType.Decimal
		/// Default Value: 
		/// 
		/// 
		/// </remarks>
		[DescriptionAttribute(""), BindableAttribute(true), 
		DataObjectField(false, false, true)]
		public virtual System.Nullable<System.Decimal> Hargasatuan
		{
			get 
			{
				return entityData.Hargasatuan;
			}
			
			set
			{
				if (entityData.Hargasatuan == value)
					return;

				OnPropertyChanging("Hargasatuan");
				OnColumnChanging(TbPenjualanTempColumn.Hargasatuan, this.entityData.Hargasatuan);
				entityData.Hargasatuan = value;
				if (this.EntityState == TelbeVex.Entities.EntityState.Unchanged)
					this.EntityState = TelbeVex.Entities.EntityState.Changed;
				OnColumnChanged(TbPenjualanTempColumn.Hargasatuan, this.entityData.Hargasatuan);
				OnPropertyChanged("Hargasatuan");
			}
		}
				
		/// <summary>
		/// 	Gets or sets the Total property. 
		///		
		/// </summary>
		/// <value>This type is decimal</value>
		/// <remarks>
		/// Data Type: Decimal	
		/// Table Name: TBPenjualanTemp
		/// Column Name: total
		/// Property Name: Total
		/// CodeMicrosoft SQL Server Exact Numeric Data CLR Data Type: System.Decimal
		/// Db Type: DbType.Decimal
		/// Default Value: 
		/// 
		/// 
		/// </remarks>
		[DescriptionAttribute(""), BindableAttribute(true), 
		DataObjectField(false, false, true)]
		public virtual System.Nullable<System.Decimal> Total
		{
			get 
			{
				return entityData.Total;
			}
			
			set
			{
				if (entityData.Total == value)
					return;

				OnPropertyChanging("Total");
				OnColumnChanging(TbPenjualanTempColumn.Total, this.entityData.Total);
				entityData.Total = value;
				if (this.EntityState == TelbeVex.Entities.EntityState.Unchanged)
					this.EntityState = TelbeVex.Entities.EntityState.Changed;
				OnColumnChanged(TbPenjualanTempColumn.Total, this.entityData.Total);
				OnPropertyChanged("Total");
			}
		}
				
		/// <summary>
		/// 	Gets or sets the Potongan property. 
		///		
		/// </summary>
		/// <value>This type is decimal</value>
		/// <remarks>
		/// Data Type: Decimal	
		/// Table Name: TBPenjualanTemp
		/// Column Name: potongan
		/// Property Name: Potongan
		/// CodeMicrosoft SQL Server Exact Numeric Data CLR Data Type: System.Decimal
		/// Db Type: DbType.Decimal
		/// Default Value: 
		/// 
		/// 
		/// </remarks>
		[DescriptionAttribute(""), BindableAttribute(true), 
		DataObjectField(false, false, true)]
		public virtual System.Nullable<System.Decimal> Potongan
		{
			get 
			{
				return entityData.Potongan;
			}
			
			set
			{
				if (entityData.Potongan == value)
					return;

				OnPropertyChanging("Potongan");
				OnColumnChanging(TbPenjualanTempColumn.Potongan, this.entityData.Potongan);
				entityData.Potongan = value;
				if (this.EntityState == TelbeVex.Entities.EntityState.Unchanged)
					this.EntityState = TelbeVex.Entities.EntityState.Changed;
				OnColumnChanged(TbPenjualanTempColumn.Potongan, this.entityData.Potongan);
				OnPropertyChanged("Potongan");
			}
		}
				
		/// <summary>
		/// 	Gets or sets the Grandtotal property. 
		///		
		/// </summary>
		/// <value>This type is decimal</value>
		/// <remarks>
		/// Data Type: Decimal	
		/// Table Name: TBPenjualanTemp
		/// Column Name: Grandtotal
		/// Property Name: Grandtotal
		/// CodeMicrosoft SQL Server Exact Numeric Data CLR Data Type: System.Decimal
		/// Db Type: DbType.Decimal
		/// Default Value: 
		/// 
		/// 
		/// </remarks>
		[DescriptionAttribute(""), BindableAttribute(true), 
		DataObjectField(false, false, true)]
		public virtual System.Nullable<System.Decimal> Grandtotal
		{
			get 
			{
				return entityData.Grandtotal;
			}
			
			set
			{
				if (entityData.Grandtotal == value)
					return;

				OnPropertyChanging("Grandtotal");
				OnColumnChanging(TbPenjualanTempColumn.Grandtotal, this.entityData.Grandtotal);
				entityData.Grandtotal = value;
				if (this.EntityState == TelbeVex.Entities.EntityState.Unchanged)
					this.EntityState = TelbeVex.Entities.EntityState.Changed;
				OnColumnChanged(TbPenjualanTempColumn.Grandtotal, this.entityData.Grandtotal);
				OnPropertyChanged("Grandtotal");
			}
		}
				
		/// <summary>
		/// 	Gets or sets the Jenis property. 
		///		
		/// </summary>
		/// <value>This type is varchar</value>
		/// <remarks>
		/// Data Type: VarChar	
		/// Table Name: TBPenjualanTemp
		/// Column Name: Jenis
		/// Property Name: Jenis
		/// CodeMicrosoft SQL Server Character String CLR Data Type: System.String
		/// Db Type: DbType.String
		/// Default Value: 
		/// 
		/// 
		/// </remarks>
		[DescriptionAttribute(""), BindableAttribute(true), 
		DataObjectField(false, false, true, 50)]
		public virtual System.String Jenis
		{
			get 
			{
				return entityData.Jenis;
			}
			
			set
			{
				if (entityData.Jenis == value)
					return;

				OnPropertyChanging("Jenis");
				OnColumnChanging(TbPenjualanTempColumn.Jenis, this.entityData.Jenis);
				entityData.Jenis = value;
				if (this.EntityState == TelbeVex.Entities.EntityState.Unchanged)
					this.EntityState = TelbeVex.Entities.EntityState.Changed;
				OnColumnChanged(TbPenjualanTempColumn.Jenis, this.entityData.Jenis);
				OnPropertyChanged("Jenis");
			}
		}
				
		/// <summary>
		/// 	Gets or sets the Tagihan property. 
		///		
		/// </summary>
		/// <value>This type is decimal</value>
		/// <remarks>
		/// Data Type: Decimal	
		/// Table Name: TBPenjualanTemp
		/// Column Name: Tagihan
		/// Property Name: Tagihan
		/// CodeMicrosoft SQL Server Exact Numeric Data CLR Data Type: System.Decimal
		/// Db Type: DbType.Decimal
		/// Default Value: 
		/// 
		/// 
		/// </remarks>
		[DescriptionAttribute(""), BindableAttribute(true), 
		DataObjectField(false, false, true)]
		public virtual System.Nullable<System.Decimal> Tagihan
		{
			get 
			{
				return entityData.Tagihan;
			}
			
			set
			{
				if (entityData.Tagihan == value)
					return;

				OnPropertyChanging("Tagihan");
				OnColumnChanging(TbPenjualanTempColumn.Tagihan, this.entityData.Tagihan);
				entityData.Tagihan = value;
				if (this.EntityState == TelbeVex.Entities.EntityState.Unchanged)
					this.EntityState = TelbeVex.Entities.EntityState.Changed;
				OnColumnChanged(TbPenjualanTempColumn.Tagihan, this.entityData.Tagihan);
				OnPropertyChanged("Tagihan");
			}
		}
				
		/// <summary>
		/// 	Gets or sets the GajiSupir property. 
		///		
		/// </summary>
		/// <value>This type is decimal</value>
		/// <remarks>
		/// Data Type: Decimal	
		/// Table Name: TBPenjualanTemp
		/// Column Name: GajiSupir
		/// Property Name: GajiSupir
		/// CodeMicrosoft SQL Server Exact Numeric Data CLR Data Type: System.Decimal
		/// Db Type: DbType.Decimal
		/// Default Value: 
		/// 
		/// 
		/// </remarks>
		[DescriptionAttribute(""), BindableAttribute(true), 
		DataObjectField(false, false, true)]
		public virtual System.Nullable<System.Decimal> GajiSupir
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
				OnColumnChanging(TbPenjualanTempColumn.GajiSupir, this.entityData.GajiSupir);
				entityData.GajiSupir = value;
				if (this.EntityState == TelbeVex.Entities.EntityState.Unchanged)
					this.EntityState = TelbeVex.Entities.EntityState.Changed;
				OnColumnChanged(TbPenjualanTempColumn.GajiSupir, this.entityData.GajiSupir);
				OnPropertyChanged("GajiSupir");
			}
		}
				
		/// <summary>
		/// 	Gets or sets the Refrensi property. 
		///		
		/// </summary>
		/// <value>This type is varchar</value>
		/// <remarks>
		/// Data Type: VarChar	
		/// Table Name: TBPenjualanTemp
		/// Column Name: Refrensi
		/// Property Name: Refrensi
		/// CodeMicrosoft SQL Server Character String CLR Data Type: System.String
		/// Db Type: DbType.String
		/// Default Value: 
		/// 
		/// 
		/// </remarks>
		[DescriptionAttribute(""), BindableAttribute(true), 
		DataObjectField(false, false, true, 50)]
		public virtual System.String Refrensi
		{
			get 
			{
				return entityData.Refrensi;
			}
			
			set
			{
				if (entityData.Refrensi == value)
					return;

				OnPropertyChanging("Refrensi");
				OnColumnChanging(TbPenjualanTempColumn.Refrensi, this.entityData.Refrensi);
				entityData.Refrensi = value;
				if (this.EntityState == TelbeVex.Entities.EntityState.Unchanged)
					this.EntityState = TelbeVex.Entities.EntityState.Changed;
				OnColumnChanged(TbPenjualanTempColumn.Refrensi, this.entityData.Refrensi);
				OnPropertyChanged("Refrensi");
			}
		}
				
		/// <summary>
		/// 	Gets or sets the Dari property. 
		///		
		/// </summary>
		/// <value>This type is varchar</value>
		/// <remarks>
		/// Data Type: VarChar	
		/// Table Name: TBPenjualanTemp
		/// Column Name: Dari
		/// Property Name: Dari
		/// CodeMicrosoft SQL Server Character String CLR Data Type: System.String
		/// Db Type: DbType.String
		/// Default Value: 
		/// 
		/// 
		/// </remarks>
		[DescriptionAttribute(""), BindableAttribute(true), 
		DataObjectField(false, false, true, 50)]
		public virtual System.String Dari
		{
			get 
			{
				return entityData.Dari;
			}
			
			set
			{
				if (entityData.Dari == value)
					return;

				OnPropertyChanging("Dari");
				OnColumnChanging(TbPenjualanTempColumn.Dari, this.entityData.Dari);
				entityData.Dari = value;
				if (this.EntityState == TelbeVex.Entities.EntityState.Unchanged)
					this.EntityState = TelbeVex.Entities.EntityState.Changed;
				OnColumnChanged(TbPenjualanTempColumn.Dari, this.entityData.Dari);
				OnPropertyChanged("Dari");
			}
		}
						
		#endregion Properties
		
		#region Source Based Code

		/// <summary>
		/// Add the validation rules for the TbPenjualanTemp object.
		/// </summary>
		protected override void AddValidationRules()
		{    
			// IdTransaksi is the only required column. The maximum lengths match the
			// DataObjectField sizes: 1000 for the two pickup and drop-off addresses, 50 for the
			// other strings.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdTransaksi","Id Transaksi"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTransaksi","Id Transaksi",(int)50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NamaPenumpang","Nama Penumpang",(int)50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NoHp","No Hp",(int)50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Alamat","Alamat",(int)50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("AlamatJemput","Alamat Jemput",(int)1000));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("AlamatAntar","Alamat Antar",(int)1000));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Tujuan","Tujuan",(int)50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Jenis","Jenis",(int)50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Refrensi","Refrensi",(int)50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Dari","Dari",(int)50));
		}
		
		#endregion
						
		#region Table Based Code

		/// <summary>
		/// 	Gets the name of the database table to which this interface maps.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "TBPenjualanTemp"; }
		}
		
		/// <summary>
		/// 	Gets an array of Column names associated with this interface - used for reflection and source purposes.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get {
				// The names are the database column names and keep their case, for example
				// "tgl_Berangkat" and "total". They are not the property names.
				return new string [] 
				{
					"IDTransaksi",
					"tgl",
					"tgl_Berangkat",
					"Nama_Penumpang",
					"NoHP",
					"Alamat",
					"AlamatJemput",
					"AlamatAntar",
					"Tujuan",
					"Jumlah",
					"Hargasatuan",
					"total",
					"potongan",
					"Grandtotal",
					"Jenis",
					"Tagihan",
					"GajiSupir",
					"Refrensi",
					"Dari"
				};
			}
		}

		#endregion
		
		#region IEditableObject and Transaction Support
		
		/// <summary>
		/// Needed to raise our CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// With events suppressed, for example during a copy, no CancelAddNew handler runs.
			if (SuppressEntityEvents)
				return;

			// The delegate is copied to a local first, so the null check and the call act on the
			// same list of handlers.
			CancelAddNewEventHandler handler = CancelAddNew;
			if(handler != null)
			{
	            // The payload is always EventArgs.Empty; handlers tell which row is cancelled from
	            // the sender.
	            handler(this, EventArgs.Empty);
			}
		}

		#region IEditableObject Members

		/// <summary>
		/// Setting Scope of a perceived "txn"
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The snapshot is taken only on the first BeginEdit; nested or repeated BeginEdit
				// calls keep the earliest backup, so CancelEdit always rolls back to the state
				// before the first edit.
				this.backupData = this.entityData.Clone() as TbPenjualanTempEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Allows us to Provide a Transactional Rollback.
		/// </summary>
		/// <remarks>
		/// If we are implementing editable objects
		/// </remarks>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the snapshot taken by BeginEdit, so every column edited since BeginEdit
				// reverts, including EntityState, which the snapshot carries with it.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				// A row added through data binding that is cancelled before EndEdit is removed
				// from its parent list, so an abandoned new row does not stay in the grid.
				if (this.bindingIsNew)
				{
					if ( this.parentCollection != null )
						this.parentCollection.Remove((TbPenjualanTemp)this);
				}
			}
		}

		/// <summary>
		/// closing our "txn" and keeping our data
		/// </summary>
		/// <remarks>
		/// If we are implementing editable objects
		/// </remarks>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				// A new binding row that was never edited stays out of the Added state, so an
				// empty row is not inserted.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = TelbeVex.Entities.EntityState.Added;
						this.bindingIsNew  = false;
					}
					else if (this.EntityState == TelbeVex.Entities.EntityState.Unchanged)
						this.EntityState = TelbeVex.Entities.EntityState.Changed;
				}
				// bindingIsNew is cleared even when nothing changed, so a later CancelEdit no
				// longer removes this row from its parent list.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		
		#endregion

		#endregion

		#region Parent Collection 

		/// <summary>
		/// Returns or sets the collection that the TbPenjualanTemp is a member of
		/// </summary>
		/// <value>The parent collection.</value>
		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// An object that is not a TList<TbPenjualanTemp> is stored as null.
			set { parentCollection = value as TList<TbPenjualanTemp>; }
		}
		
		#endregion

		#region Entity Changed	
		
		/// <summary>
		/// Raised by derived classes when some this entity has changed.
		/// </summary>
		/// <remarks>
		/// This simply bubbles the Child Entity had Changed Event.
		/// </remarks>
		private void OnEntityChanged()
		{
			// Changes made between BeginEdit and EndEdit are not bubbled to the parent collection,
			// so a half-finished edit does not report the list as changed.
			if ( !this.SuppressEntityEvents && !inTxn && parentCollection != null)
				parentCollection.EntityChanged(this as TbPenjualanTemp);
		}
		
		#endregion

		#region Copy Methods

		/// <summary>
		/// Returns a Deep Copy of the object.
		/// </summary>
		/// <remarks>
		/// A new object is created and then the values are copied into it.
		/// </remarks>
		/// <returns>TbPenjualanTemp</returns>
		protected virtual TbPenjualanTemp Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			TbPenjualanTemp newTbPenjualanTemp = new TbPenjualanTemp();
			// The source is registered before its fields are copied, so a cyclic graph that
			// reaches this entity again can reuse the copy. Copying the same entity twice into one
			// dictionary makes Add throw.
			existingCopies.Add(this, newTbPenjualanTemp);
			// Events are off while copying, so the assignments below do not notify listeners. The
			// copy's parent collection is also null, so nothing bubbles to a list.
			newTbPenjualanTemp.SuppressEntityEvents = true;
			newTbPenjualanTemp.IdTransaksi = this.IdTransaksi;
			// OriginalIdTransaksi has no change logic, so it is copied directly to keep the key
			// that concurrency checks use.
			newTbPenjualanTemp.OriginalIdTransaksi = this.OriginalIdTransaksi;
			newTbPenjualanTemp.Tgl = this.Tgl;
			newTbPenjualanTemp.TglBerangkat = this.TglBerangkat;
			newTbPenjualanTemp.NamaPenumpang = this.NamaPenumpang;
			newTbPenjualanTemp.NoHp = this.NoHp;
			newTbPenjualanTemp.Alamat = this.Alamat;
			newTbPenjualanTemp.AlamatJemput = this.AlamatJemput;
			newTbPenjualanTemp.AlamatAntar = this.AlamatAntar;
			newTbPenjualanTemp.Tujuan = this.Tujuan;
			newTbPenjualanTemp.Jumlah = this.Jumlah;
			newTbPenjualanTemp.Hargasatuan = this.Hargasatuan;
			newTbPenjualanTemp.Total = this.Total;
			newTbPenjualanTemp.Potongan = this.Potongan;
			newTbPenjualanTemp.Grandtotal = this.Grandtotal;
			newTbPenjualanTemp.Jenis = this.Jenis;
			newTbPenjualanTemp.Tagihan = this.Tagihan;
			newTbPenjualanTemp.GajiSupir = this.GajiSupir;
			newTbPenjualanTemp.Refrensi = this.Refrensi;
			newTbPenjualanTemp.Dari = this.Dari;
			// EntityState is copied last because each setter above may have changed the copy's
			// state. The copy ends with the source's state, not a derived one.
			newTbPenjualanTemp.EntityState = this.EntityState;
			newTbPenjualanTemp.SuppressEntityEvents = false;
			return newTbPenjualanTemp;
		}
		
		/// <summary>
		/// Returns a Deep Copy of the object.
		/// </summary>
		/// <remarks>
		/// An object is passed in to be loaded with a deep copy of the current object.
		/// </remarks>
		/// <returns>TbPenjualanTemp</returns>
		public virtual TbPenjualanTemp Copy()
		{
			return this.Copy(null);
		}		
		
		/// <summary>
		/// Returns a Deep Copy of the object.
		/// </summary>
		/// <remarks>
		/// A new object is created and then the values are copied into it.
		/// </remarks>
        /// <returns></returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Returns a Deep Copy of the object.
		/// </summary>
		/// <remarks>
		/// A new object is created and then the values are copied into it.
		/// </remarks>
        /// <returns></returns>
        public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Returns a Deep Copy of the specified object.
		/// </summary>
		/// <param name="x">Returns a Deep Copy of the object.</param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			// A null input gives null instead of throwing.
			if (x == null) 
				return null;

			if (x is System.ICloneable) 
			{
				return ((ICloneable)x).Clone();
			}
			else 
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Returns a Deep Copy of the specified object.
		/// </summary>
		/// <param name="existingCopies">Returns a Deep Copy of the object.</param>
		/// <param name="x">Object to Clone</param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) 
				return null;

			// ICloneableEx is preferred so the shared existingCopies map passes through the graph.
			// A plain ICloneable gets a clone that does not share that map.
			if (x is ICloneableEx) 
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is System.ICloneable) 
			{
				return ((ICloneable)x).Clone();
			}
			else 
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Deep copies the current entity object to the new instance.
		/// </summary>
		/// <returns>TbPenjualanTemp Instance</returns>
		public virtual TbPenjualanTemp DeepCopy()
		{
			return EntityHelper.Clone<TbPenjualanTemp>(this as TbPenjualanTemp);
		}

		#endregion Copy Methods

		#region Change Tracking

		/// <summary>
		/// Cancel all changes made to the object.
		/// </summary>
        public override void CancelChanges()
		{
			(this as IEditableObject).CancelEdit();
			
			// CancelEdit runs first and may restore the backup, but the result is then replaced:
			// the entity goes back to the last accepted snapshot, or to a blank record with state
			// Added if AcceptChanges was never called.
			this.entityData = null;
			
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as TbPenjualanTempEntityData;
			}
			else 
			{
				this.entityData = new TbPenjualanTempEntityData();
			}
		}

		/// <summary>
		/// Accepts all changes made to the object.
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call, so it holds whatever state the base
			// AcceptChanges leaves behind. IsPropertyChanged and HasDataChanged compare against
			// this snapshot.
			base.AcceptChanges();
			this._originalData = null;			
			// Clone copies the field values, so later edits to entityData do not touch this
			// snapshot.
			this._originalData = this.entityData.Clone() as TbPenjualanTempEntityData;
		}
		
		/// <summary>
		/// Gets a value indicating whether the value of this entity's column is changed.
		/// </summary>
		/// <param name="column">Column to check for changes.</param>
		/// <returns>Returns <c>true</c> if the value is the column is changed, <c>false</c> otherwise.</returns>
		public bool IsPropertyChanged(TbPenjualanTempColumn column)
		{
			if (_originalData == null)
				return false;
			switch (column)
			{
				case TbPenjualanTempColumn.IdTransaksi:
					return this.entityData.IdTransaksi != _originalData.IdTransaksi;
				case TbPenjualanTempColumn.Tgl:
					// Nullable columns compare both the value and HasValue. With only
					// GetValueOrDefault, null and the default would match: for decimals, null
					// against 0 would read as unchanged.
					return this.entityData.Tgl.GetValueOrDefault() != _originalData.Tgl.GetValueOrDefault() || !this.entityData.Tgl.HasValue.Equals(_originalData.Tgl.HasValue);
				case TbPenjualanTempColumn.TglBerangkat:
					return this.entityData.TglBerangkat.GetValueOrDefault() != _originalData.TglBerangkat.GetValueOrDefault() || !this.entityData.TglBerangkat.HasValue.Equals(_originalData.TglBerangkat.HasValue);
				case TbPenjualanTempColumn.NamaPenumpang:
					return this.entityData.NamaPenumpang != _originalData.NamaPenumpang;
				case TbPenjualanTempColumn.NoHp:
					return this.entityData.NoHp != _originalData.NoHp;
				case TbPenjualanTempColumn.Alamat:
					return this.entityData.Alamat != _originalData.Alamat;
				case TbPenjualanTempColumn.AlamatJemput:
					return this.entityData.AlamatJemput != _originalData.AlamatJemput;
				case TbPenjualanTempColumn.AlamatAntar:
					return this.entityData.AlamatAntar != _originalData.AlamatAntar;
				case TbPenjualanTempColumn.Tujuan:
					return this.entityData.Tujuan != _originalData.Tujuan;
				case TbPenjualanTempColumn.Jumlah:
					return this.entityData.Jumlah.GetValueOrDefault() != _originalData.Jumlah.GetValueOrDefault() || !this.entityData.Jumlah.HasValue.Equals(_originalData.Jumlah.HasValue);
				case TbPenjualanTempColumn.Hargasatuan:
					return this.entityData.Hargasatuan.GetValueOrDefault() != _originalData.Hargasatuan.GetValueOrDefault() || !this.entityData.Hargasatuan.HasValue.Equals(_originalData.Hargasatuan.HasValue);
				case TbPenjualanTempColumn.Total:
					return this.entityData.Total.GetValueOrDefault() != _originalData.Total.GetValueOrDefault() || !this.entityData.Total.HasValue.Equals(_originalData.Total.HasValue);
				case TbPenjualanTempColumn.Potongan:
					return this.entityData.Potongan.GetValueOrDefault() != _originalData.Potongan.GetValueOrDefault() || !this.entityData.Potongan.HasValue.Equals(_originalData.Potongan.HasValue);
				case TbPenjualanTempColumn.Grandtotal:
					return this.entityData.Grandtotal.GetValueOrDefault() != _originalData.Grandtotal.GetValueOrDefault() || !this.entityData.Grandtotal.HasValue.Equals(_originalData.Grandtotal.HasValue);
				case TbPenjualanTempColumn.Jenis:
					return this.entityData.Jenis != _originalData.Jenis;
				case TbPenjualanTempColumn.Tagihan:
					return this.entityData.Tagihan.GetValueOrDefault() != _originalData.Tagihan.GetValueOrDefault() || !this.entityData.Tagihan.HasValue.Equals(_originalData.Tagihan.HasValue);
				case TbPenjualanTempColumn.GajiSupir:
					return this.entityData.GajiSupir.GetValueOrDefault() != _originalData.GajiSupir.GetValueOrDefault() || !this.entityData.GajiSupir.HasValue.Equals(_originalData.GajiSupir.HasValue);
				case TbPenjualanTempColumn.Refrensi:
					return this.entityData.Refrensi != _originalData.Refrensi;
				case TbPenjualanTempColumn.Dari:
					return this.entityData.Dari != _originalData.Dari;
				// Columns outside this enum report false rather than throwing.
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Gets a value indicating whether the value of this entity's column is changed.
		/// </summary>
		/// <param name="columnName">The name of the column to check for changes.</param>
		/// <returns>Returns <c>true</c> if the value is the column is changed, <c>false</c> otherwise.</returns>
		public override bool IsPropertyChanged(string columnName)
		{
			// The name must parse as a TbPenjualanTempColumn member name, not a database column
			// name such as "tgl_Berangkat".
			return IsPropertyChanged(EntityHelper.GetEnumValue<TbPenjualanTempColumn>(columnName));
		}
		
		/// <summary>
		/// Gets a value indicating whether current entity's data has been changed.
		/// </summary>
		/// <returns>Returns <c>true</c> If current entity's data has been changed, <c>false</c> otherwise.</returns>
		/// <remarks>
		/// Checks the every property of this entity for changes.
		/// </remarks>
		public bool HasDataChanged()
		{
			if (_originalData == null)
				return true;
			// Every column is ORed into one flag. Once a column differs, the remaining comparisons
			// short-circuit.
			bool dataChanged = false;
			dataChanged = dataChanged || this.entityData.IdTransaksi != _originalData.IdTransaksi;
			dataChanged = dataChanged || this.entityData.Tgl.GetValueOrDefault() != _originalData.Tgl.GetValueOrDefault() || !this.entityData.Tgl.HasValue.Equals(_originalData.Tgl.HasValue);
			dataChanged = dataChanged || this.entityData.TglBerangkat.GetValueOrDefault() != _originalData.TglBerangkat.GetValueOrDefault() || !this.entityData.TglBerangkat.HasValue.Equals(_originalData.TglBerangkat.HasValue);
			dataChanged = dataChanged || this.entityData.NamaPenumpang != _originalData.NamaPenumpang;
			dataChanged = dataChanged || this.entityData.NoHp != _originalData.NoHp;
			dataChanged = dataChanged || this.entityData.Alamat != _originalData.Alamat;
			dataChanged = dataChanged || this.entityData.AlamatJemput != _originalData.AlamatJemput;
			dataChanged = dataChanged || this.entityData.AlamatAntar != _originalData.AlamatAntar;
			dataChanged = dataChanged || this.entityData.Tujuan != _originalData.Tujuan;
			dataChanged = dataChanged || this.entityData.Jumlah.GetValueOrDefault() != _originalData.Jumlah.GetValueOrDefault() || !this.entityData.Jumlah.HasValue.Equals(_originalData.Jumlah.HasValue);
			dataChanged = dataChanged || this.entityData.Hargasatuan.GetValueOrDefault() != _originalData.Hargasatuan.GetValueOrDefault() || !this.entityData.Hargasatuan.HasValue.Equals(_originalData.Hargasatuan.HasValue);
			dataChanged = dataChanged || this.entityData.Total.GetValueOrDefault() != _originalData.Total.GetValueOrDefault() || !this.entityData.Total.HasValue.Equals(_originalData.Total.HasValue);
			dataChanged = dataChanged || this.entityData.Potongan.GetValueOrDefault() != _originalData.Potongan.GetValueOrDefault() || !this.entityData.Potongan.HasValue.Equals(_originalData.Potongan.HasValue);
			dataChanged = dataChanged || this.entityData.Grandtotal.GetValueOrDefault() != _originalData.Grandtotal.GetValueOrDefault() || !this.entityData.Grandtotal.HasValue.Equals(_originalData.Grandtotal.HasValue);
			dataChanged = dataChanged || this.entityData.Jenis != _originalData.Jenis;
			dataChanged = dataChanged || this.entityData.Tagihan.GetValueOrDefault() != _originalData.Tagihan.GetValueOrDefault() || !this.entityData.Tagihan.HasValue.Equals(_originalData.Tagihan.HasValue);
			dataChanged = dataChanged || this.entityData.GajiSupir.GetValueOrDefault() != _originalData.GajiSupir.GetValueOrDefault() || !this.entityData.GajiSupir.HasValue.Equals(_originalData.GajiSupir.HasValue);
			dataChanged = dataChanged || this.entityData.Refrensi != _originalData.Refrensi;
			dataChanged = dataChanged || this.entityData.Dari != _originalData.Dari;
			return dataChanged;
		}
		
		/// <summary>
		/// Gets the data as it was last retrieved from the database.
		/// </summary>
		/// <returns>Returns <c>TbPenjualanTemp</c> object of the original values of the current entity.</returns>
		public TbPenjualanTemp GetOriginalEntity()
		{
            // With no accepted snapshot, a copy of the current data is returned, so the "original"
            // then shows any unsaved edits.
            if (this._originalData != null)
				return CreateTbPenjualanTemp(this._originalData.IdTransaksi, this._originalData.Tgl, this._originalData.TglBerangkat, this._originalData.NamaPenumpang, this._originalData.NoHp, this._originalData.Alamat, this._originalData.AlamatJemput, this._originalData.AlamatAntar, this._originalData.Tujuan, this._originalData.Jumlah, this._originalData.Hargasatuan, this._originalData.Total, this._originalData.Potongan, this._originalData.Grandtotal, this._originalData.Jenis, this._originalData.Tagihan, this._originalData.GajiSupir, this._originalData.Refrensi, this._originalData.Dari);
			else
				return (TbPenjualanTemp)this.Clone();
		}

		#endregion
		
		#region Comparision

		/// <summary>
		/// Returns a value indicating whether this instance is equal to a specified TbPenjualanTemp value.		
		/// </summary>
		/// <param name="Object1">Object result of TbPenjualanTemp to test for equality</param>		
		/// <returns>True if obj has the same value as this instance; otherwise, false.</returns>		
		public override bool Equals(object Object1)
		{
			// DBNull is rejected explicitly, so a database null value is never equal to an entity.
			return Object1 != null && Object1 != DBNull.Value && Object1 is TbPenjualanTempBase && ValueEquals(this, (TbPenjualanTempBase)Object1);
		}
		
		/// <summary>
		/// Returns the hash code for this TbPenjualanTemp.		
		/// </summary>
		/// <returns>A 32-bit signed integer hash code.</returns>		
		public override int GetHashCode()
		{
			// The hash XORs the string form of every column, and null counts as an empty string.
			// Because it depends on mutable values, an entity changed while it is a key in a hash
			// table can no longer be found there.
			return (this.IdTransaksi==null?string.Empty:(this.IdTransaksi.ToString())).GetHashCode() ^ (this.Tgl==null?string.Empty:(this.Tgl.ToString())).GetHashCode() ^ (this.TglBerangkat==null?string.Empty:(this.TglBerangkat.ToString())).GetHashCode() ^ (this.NamaPenumpang==null?string.Empty:(this.NamaPenumpang.ToString())).GetHashCode() ^ (this.NoHp==null?string.Empty:(this.NoHp.ToString())).GetHashCode() ^ (this.Alamat==null?string.Empty:(this.Alamat.ToString())).GetHashCode() ^ (this.AlamatJemput==null?string.Empty:(this.AlamatJemput.ToString())).GetHashCode() ^ (this.AlamatAntar==null?string.Empty:(this.AlamatAntar.ToString())).GetHashCode() ^ (this.Tujuan==null?string.Empty:(this.Tujuan.ToString())).GetHashCode() ^ (this.Jumlah==null?string.Empty:(this.Jumlah.ToString())).GetHashCode() ^ (this.Hargasatuan==null?string.Empty:(this.Hargasatuan.ToString())).GetHashCode() ^ (this.Total==null?string.Empty:(this.Total.ToString())).GetHashCode() ^ (this.Potongan==null?string.Empty:(this.Potongan.ToString())).GetHashCode() ^ (this.Grandtotal==null?string.Empty:(this.Grandtotal.ToString())).GetHashCode() ^ (this.Jenis==null?string.Empty:(this.Jenis.ToString())).GetHashCode() ^ (this.Tagihan==null?string.Empty:(this.Tagihan.ToString())).GetHashCode() ^ (this.GajiSupir==null?string.Empty:(this.GajiSupir.ToString())).GetHashCode() ^ (this.Refrensi==null?string.Empty:(this.Refrensi.ToString())).GetHashCode() ^ (this.Dari==null?string.Empty:(this.Dari.ToString())).GetHashCode();
		}

		/// <summary>
		/// Returns a value indicating whether this instance is equal to a specified TbPenjualanTemp value.		
		/// </summary>
		/// <param name="toObject">TbPenjualanTemp object to compare to this instance.</param>		
		/// <returns>True if toObject has the same value as this instance; otherwise, false.</returns>		
		public virtual bool Equals(TbPenjualanTempBase toObject)
		{
			if (toObject == null)
				return false;
			return TbPenjualanTempBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares two TbPenjualanTemp objects. The result specifies whether the values 
		/// of the properties of the two
		/// <see cref="TbPenjualanTemp"/> objects are equal.
		/// </summary>
		/// <param name="Object1">A <see cref="TbPenjualanTemp"/> object.</param>
		/// <param name="Object2">A <see cref="TbPenjualanTemp"/> object.</param>
		/// <returns>true if the properties of the two 
		/// TbPenjualanTemp objects are equal; otherwise, false.</returns>
		public static bool ValueEquals(TbPenjualanTempBase Object1, TbPenjualanTempBase Object2)
		{					
			if (Object1 == null && Object2 == null)
				return true;
			
			// Exactly one null operand means not equal; two nulls were already treated as equal
			// above.
			if (Object1 == null ^ Object2 == null)
				return false;
					
			// Every column is compared with no early exit, so the cost is the same whether or not
			// the objects differ.
			bool equal = true;
			if (Object1.IdTransaksi != Object2.IdTransaksi)
				equal = false;
			// This both-non-null branch and the XOR branch together treat two nulls as equal and
			// null against a value as different.
			if (Object1.Tgl != null && Object2.Tgl != null)
			{					
				if (Object1.Tgl != Object2.Tgl)
					equal = false;
			}
			else
			{					
				if (Object1.Tgl == null ^ Object2.Tgl == null)
				{
					equal = false;
				}
			}
			if (Object1.TglBerangkat != null && Object2.TglBerangkat != null)
			{					
				if (Object1.TglBerangkat != Object2.TglBerangkat)
					equal = false;
			}
			else
			{					
				if (Object1.TglBerangkat == null ^ Object2.TglBerangkat == null)
				{
					equal = false;
				}
			}
			if (Object1.NamaPenumpang != null && Object2.NamaPenumpang != null)
			{					
				if (Object1.NamaPenumpang != Object2.NamaPenumpang)
					equal = false;
			}
			else
			{					
				if (Object1.NamaPenumpang == null ^ Object2.NamaPenumpang == null)
				{
					equal = false;
				}
			}
			if (Object1.NoHp != null && Object2.NoHp != null)
			{					
				if (Object1.NoHp != Object2.NoHp)
					equal = false;
			}
			else
			{					
				if (Object1.NoHp == null ^ Object2.NoHp == null)
				{
					equal = false;
				}
			}
			if (Object1.Alamat != null && Object2.Alamat != null)
			{					
				if (Object1.Alamat != Object2.Alamat)
					equal = false;
			}
			else
			{					
				if (Object1.Alamat == null ^ Object2.Alamat == null)
				{
					equal = false;
				}
			}
			if (Object1.AlamatJemput != null && Object2.AlamatJemput != null)
			{					
				if (Object1.AlamatJemput != Object2.AlamatJemput)
					equal = false;
			}
			else
			{					
				if (Object1.AlamatJemput == null ^ Object2.AlamatJemput == null)
				{
					equal = false;
				}
			}
			if (Object1.AlamatAntar != null && Object2.AlamatAntar != null)
			{					
				if (Object1.AlamatAntar != Object2.AlamatAntar)
					equal = false;
			}
			else
			{					
				if (Object1.AlamatAntar == null ^ Object2.AlamatAntar == null)
				{
					equal = false;
				}
			}
			if (Object1.Tujuan != null && Object2.Tujuan != null)
			{					
				if (Object1.Tujuan != Object2.Tujuan)
					equal = false;
			}
			else
			{					
				if (Object1.Tujuan == null ^ Object2.Tujuan == null)
				{
					equal = false;
				}
			}
			if (Object1.Jumlah != null && Object2.Jumlah != null)
			{					
				if (Object1.Jumlah != Object2.Jumlah)
					equal = false;
			}
			else
			{					
				if (Object1.Jumlah == null ^ Object2.Jumlah == null)
				{
					equal = false;
				}
			}
			if (Object1.Hargasatuan != null && Object2.Hargasatuan != null)
			{					
				if (Object1.Hargasatuan != Object2.Hargasatuan)
					equal = false;
			}
			else
			{					
				if (Object1.Hargasatuan == null ^ Object2.Hargasatuan == null)
				{
					equal = false;
				}
			}
			if (Object1.Total != null && Object2.Total != null)
			{					
				if (Object1.Total != Object2.Total)
					equal = false;
			}
			else
			{					
				if (Object1.Total == null ^ Object2.Total == null)
				{
					equal = false;
				}
			}
			if (Object1.Potongan != null && Object2.Potongan != null)
			{					
				if (Object1.Potongan != Object2.Potongan)
					equal = false;
			}
			else
			{					
				if (Object1.Potongan == null ^ Object2.Potongan == null)
				{
					equal = false;
				}
			}
			if (Object1.Grandtotal != null && Object2.Grandtotal != null)
			{					
				if (Object1.Grandtotal != Object2.Grandtotal)
					equal = false;
			}
			else
			{					
				if (Object1.Grandtotal == null ^ Object2.Grandtotal == null)
				{
					equal = false;
				}
			}
			if (Object1.Jenis != null && Object2.Jenis != null)
			{					
				if (Object1.Jenis != Object2.Jenis)
					equal = false;
			}
			else
			{					
				if (Object1.Jenis == null ^ Object2.Jenis == null)
				{
					equal = false;
				}
			}
			if (Object1.Tagihan != null && Object2.Tagihan != null)
			{					
				if (Object1.Tagihan != Object2.Tagihan)
					equal = false;
			}
			else
			{					
				if (Object1.Tagihan == null ^ Object2.Tagihan == null)
				{
					equal = false;
				}
			}
			if (Object1.GajiSupir != null && Object2.GajiSupir != null)
			{					
				if (Object1.GajiSupir != Object2.GajiSupir)
					equal = false;
			}
			else
			{					
				if (Object1.GajiSupir == null ^ Object2.GajiSupir == null)
				{
					equal = false;
				}
			}
			if (Object1.Refrensi != null && Object2.Refrensi != null)
			{					
				if (Object1.Refrensi != Object2.Refrensi)
					equal = false;
			}
			else
			{					
				if (Object1.Refrensi == null ^ Object2.Refrensi == null)
				{
					equal = false;
				}
			}
			if (Object1.Dari != null && Object2.Dari != null)
			{					
				if (Object1.Dari != Object2.Dari)
					equal = false;
			}
			else
			{					
				if (Object1.Dari == null ^ Object2.Dari == null)
				{
					equal = false;
				}
			}
			return equal;
		}

		#endregion
		
		
		#region Component Model
			
		private ISite _site = null;
		
		/// <summary>
		/// Gets or sets the site.
		/// </summary>
		/// <value></value>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}

		/// <summary>
		/// Releases all resources used by this instance.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed fires, so handlers no longer see this
			// entity's collection.
			parentCollection = null;

			// Call the Dispose
			Dispose(true);
			
			// indicating that the instance has been disposed 
			// and need not be finalized.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the unmanaged resources used by an instance
		/// of the <see cref="TbPenjualanTempBase"/> class and optionally disposes
		/// the managed resources.
		/// </summary>
		/// <param name="disposing">
		/// <c>true</c> to release both managed and unmanaged resources;
		/// <c>false</c> to release only unmanaged resources.
		/// </param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Disposed fires only when disposing is true, not from a finalizer path.
				if (this.Disposed != null) this.Disposed(this, EventArgs.Empty);
            }
        }
		
		#endregion
		
		#region IEntityId<TbPenjualanTempKey> Members
		
		/// <summary>
		/// We proxy this value through to the Entity class.
		/// </summary>
		[XmlIgnore]
		public virtual TbPenjualanTempKey EntityId
		{
			get
			{
				// The key is created lazily and bound to this entity on first access.
				if ( _entityId == null )
				{
					_entityId = new TbPenjualanTempKey(this);
				}
				
				return this._entityId; 
			}
			set 
			{ 
				if (value != null)
				{
					// An assigned key is pointed back at this entity, so key and entity stay
					// linked. A null assignment clears the key, and the next read builds a fresh
					// one.
					value.Entity = this; 
				}
				this._entityId = value; 
			}
		}
		
		#endregion
		
		#region IDataEntity Members
		/// <summary>
		/// Gets a value indicating current state of the entity.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState
		{
			get
			{			
				// The state lives inside entityData, so swapping entityData (on cancel or restore)
				// swaps the state with it.
				return this.entityData.EntityState;
			}
			set
			{
				this.entityData.EntityState = value;
			}
		}

		/// <summary>
		/// Gets the key of the entity.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once and cached, so changing IdTransaksi later does not change
				// it. A null IdTransaksi throws here. For example, IdTransaksi "T01" gives
				// "TbPenjualanTemp|T01".
				if ( entityTrackingKey == null )
					entityTrackingKey = new StringBuilder("TbPenjualanTemp").Append("|").Append( this.IdTransaksi.ToString() ).ToString();

				return entityTrackingKey; 

			}
			set
			{
				// A null assignment is ignored and the cached key stays.
				if ( value != null )
					entityTrackingKey = value;
			}
		}

		#endregion
				
		#region ToString Method
		
		/// <summary>
		/// Returns a String of Class Properties and Values.
		/// This method should be overridden in derived classes for 
		/// props that need to be included at that level.
		/// </summary>
		/// <remarks>
		/// </remarks>
		/// <returns></returns>
		public override string ToString()
		{
			// Index 19 is the line break, 20 is the runtime type name, and 21 adds an error line
			// only when Error is not empty. Invariant culture fixes the separators in the
			// template, but the dates and decimals use their own ToString and therefore the
			// current culture.
			return string.Format(CultureInfo.InvariantCulture,
				"{20}{19}- IdTransaksi: {0}{19}- Tgl: {1}{19}- TglBerangkat: {2}{19}- NamaPenumpang: {3}{19}- NoHp: {4}{19}- Alamat: {5}{19}- AlamatJemput: {6}{19}- AlamatAntar: {7}{19}- Tujuan: {8}{19}- Jumlah: {9}{19}- Hargasatuan: {10}{19}- Total: {11}{19}- Potongan: {12}{19}- Grandtotal: {13}{19}- Jenis: {14}{19}- Tagihan: {15}{19}- GajiSupir: {16}{19}- Refrensi: {17}{19}- Dari: {18}{19}{21}",
				this.IdTransaksi,
				(this.Tgl == null) ? string.Empty : this.Tgl.ToString(),
				(this.TglBerangkat == null) ? string.Empty : this.TglBerangkat.ToString(),
				(this.NamaPenumpang == null) ? string.Empty : this.NamaPenumpang.ToString(),
				(this.NoHp == null) ? string.Empty : this.NoHp.ToString(),
				(this.Alamat == null) ? string.Empty : this.Alamat.ToString(),
				(this.AlamatJemput == null) ? string.Empty : this.AlamatJemput.ToString(),
				(this.AlamatAntar == null) ? string.Empty : this.AlamatAntar.ToString(),
				(this.Tujuan == null) ? string.Empty : this.Tujuan.ToString(),
				(this.Jumlah == null) ? string.Empty : this.Jumlah.ToString(),
				(this.Hargasatuan == null) ? string.Empty : this.Hargasatuan.ToString(),
				(this.Total == null) ? string.Empty : this.Total.ToString(),
				(this.Potongan == null) ? string.Empty : this.Potongan.ToString(),
				(this.Grandtotal == null) ? string.Empty : this.Grandtotal.ToString(),
				(this.Jenis == null) ? string.Empty : this.Jenis.ToString(),
				(this.Tagihan == null) ? string.Empty : this.Tagihan.ToString(),
				(this.GajiSupir == null) ? string.Empty : this.GajiSupir.ToString(),
				(this.Refrensi == null) ? string.Empty : this.Refrensi.ToString(),
				(this.Dari == null) ? string.Empty : this.Dari.ToString(),
				Environment.NewLine,
				this.GetType(),
				this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error));
		}
		
		#endregion
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">Column to send with event.</param>
		public virtual void OnColumnChanging(TbPenjualanTempColumn column)
		{
            // Raises the event with a null value, so handlers cannot tell which value was
            // affected.
            OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">Column to send with event.</param>
		public virtual void OnColumnChanged(TbPenjualanTempColumn column)
		{
            OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">Column to send with event.</param>
		/// <param name="value">Value to send with event.</param>
		public virtual void OnColumnChanging(TbPenjualanTempColumn column, object value)
		{
			// Check if the ChangedEntity is tracked by EntityManager
			if(IsEntityTracked && EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(this.entityTrackingKey);
			
			// The tracking check runs before the suppression check, so even silent changes can
			// stop EntityManager tracking for an entity that is no longer in the Added state.
			if (SuppressEntityEvents)
				return;			
				
			TbPenjualanTempEventHandler handler = ColumnChanging;
			if (handler != null)
			{
				handler(this, new TbPenjualanTempEventArgs(column, value));
			}
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">Column to send with event.</param>
		/// <param name="value">Value to send with event.</param>
		public virtual void OnColumnChanged(TbPenjualanTempColumn column, object value)
		{
			if (SuppressEntityEvents)
				return;

			TbPenjualanTempEventHandler handler = ColumnChanged;
			if (handler != null)
			{				
				handler(this, new TbPenjualanTempEventArgs(column, value));
			}

			// Bubbling to the parent list happens after this entity's own ColumnChanged handlers
			// run. It is skipped while events are suppressed.
			OnEntityChanged();
		}
		
		/// <summary>
		/// Holds the column values and the state of the entity.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbPenjualanTempEntityData : ICloneable, ICloneableEx
		{
			public System.String IdTransaksi = null;
			public System.String OriginalIdTransaksi = null;
			/// <summary>
			/// These fields are plain value copies. Strings are immutable and the rest are value
			/// types, so a field-by-field copy is independent.
			/// </summary>
			public System.Nullable<DateTime> Tgl = null;
			public System.Nullable<DateTime> TglBerangkat = null;
			public System.String NamaPenumpang = null;
			public System.String NoHp = null;
			public System.String Alamat = null;
			public System.String AlamatJemput = null;
			public System.String AlamatAntar = null;
			public System.String Tujuan = null;
			public System.Nullable<System.Decimal> Jumlah = null;
			public System.Nullable<System.Decimal> Hargasatuan = null;
			public System.Nullable<System.Decimal> Total = null;
			public System.Nullable<System.Decimal> Potongan = null;
			public System.Nullable<System.Decimal> Grandtotal = null;
			public System.String Jenis = null;
			public System.Nullable<System.Decimal> Tagihan = null;
			public System.Nullable<System.Decimal> GajiSupir = null;
			public System.String Refrensi = null;
			public System.String Dari = null;

			/// <summary>
			/// Makes a copy of this object.
			/// </summary>
			/// <returns>A copy of this object (shallow copy).</returns>
			public object Clone()
			{
				TbPenjualanTempEntityData _tmp = new TbPenjualanTempEntityData();
				_tmp.IdTransaksi = this.IdTransaksi;
				_tmp.OriginalIdTransaksi = this.OriginalIdTransaksi;
				_tmp.Tgl = this.Tgl;
				_tmp.TglBerangkat = this.TglBerangkat;
				_tmp.NamaPenumpang = this.NamaPenumpang;
				_tmp.NoHp = this.NoHp;
				_tmp.Alamat = this.Alamat;
				_tmp.AlamatJemput = this.AlamatJemput;
				_tmp.AlamatAntar = this.AlamatAntar;
				_tmp.Tujuan = this.Tujuan;
				_tmp.Jumlah = this.Jumlah;
				_tmp.Hargasatuan = this.Hargasatuan;
				_tmp.Total = this.Total;
				_tmp.Potongan = this.Potongan;
				_tmp.Grandtotal = this.Grandtotal;
				_tmp.Jenis = this.Jenis;
				_tmp.Tagihan = this.Tagihan;
				_tmp.GajiSupir = this.GajiSupir;
				_tmp.Refrensi = this.Refrensi;
				_tmp.Dari = this.Dari;
				// The state travels with the data, so a restored snapshot also brings back its
				// state.
				_tmp.EntityState = this.EntityState;

				return _tmp;
			}	

			/// <summary>
			/// Makes a copy of this object.
			/// </summary>
			/// <param name="existingCopies">A <see cref="IDictionary" /> instance that contains
			/// a list of existing copies.</param>			
			/// <returns>A copy of this object (deep copy).</returns>
			public object Clone(IDictionary existingCopies)
			{
				// existingCopies is created if missing but never read. This copy is field by
				// field, the same as the plain Clone.
				if (existingCopies == null)
					existingCopies = new Hashtable();

				TbPenjualanTempEntityData _tmp = new TbPenjualanTempEntityData();
				_tmp.IdTransaksi = this.IdTransaksi;
				_tmp.OriginalIdTransaksi = this.OriginalIdTransaksi;
				_tmp.Tgl = this.Tgl;
				_tmp.TglBerangkat = this.TglBerangkat;
				_tmp.NamaPenumpang = this.NamaPenumpang;
				_tmp.NoHp = this.NoHp;
				_tmp.Alamat = this.Alamat;
				_tmp.AlamatJemput = this.AlamatJemput;
				_tmp.AlamatAntar = this.AlamatAntar;
				_tmp.Tujuan = this.Tujuan;
				_tmp.Jumlah = this.Jumlah;
				_tmp.Hargasatuan = this.Hargasatuan;
				_tmp.Total = this.Total;
				_tmp.Potongan = this.Potongan;
				_tmp.Grandtotal = this.Grandtotal;
				_tmp.Jenis = this.Jenis;
				_tmp.Tagihan = this.Tagihan;
				_tmp.GajiSupir = this.GajiSupir;
				_tmp.Refrensi = this.Refrensi;
				_tmp.Dari = this.Dari;
				_tmp.EntityState = this.EntityState;

				return _tmp;
			}	

			/// <summary>
			/// Current state of the entity.
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			/// <summary>
			/// New data starts in the Added state, so a freshly built entity is treated as an
			/// insert.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;

		}

		// delegate declarations
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
}
