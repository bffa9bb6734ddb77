/*
 * Represents one row of the "TBPenjualan" table as a bindable, editable entity whose column values
 * all live in a nested data object that the public properties read and write. Each property setter
 * skips unchanged values, raises property-changing and column-changing notifications, stores the
 * value, moves the state from Unchanged to Changed, and then raises column-changed notifications
 * that also reach the parent collection. Three data objects can exist at once: the live one, a
 * snapshot taken by AcceptChanges for change detection and CancelChanges, and a backup taken by
 * BeginEdit for CancelEdit. Copying, equality, hashing, validation and ToString all walk the same
 * twenty columns, so a new column has to be added to each of them.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections;
using System.Text;

using System.ComponentModel;


#region Entities Namespace

namespace TelbeVex.Entities
{
	/// <summary>
	/// The class is abstract, but CreateTbPenjualan, Copy, CancelEdit and OnEntityChanged all
	/// create or cast to TbPenjualan, so every instance is expected to be that subtype.
	/// </summary>
	[CLSCompliant(true), Serializable, DataObject()]
	public abstract class TbPenjualanBase : EntityBase, ITbPenjualan, IEntityId<TbPenjualanKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
    {
		#region class TbPenjualanEntityData

		/// <summary>
		/// Plain holder for one row's column values plus its EntityState. Because everything sits
		/// in this object, the entity can swap in a backup or a snapshot by replacing a single
		/// reference.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class TbPenjualanEntityData : ICloneable,ICloneableEx
		{
			public TbPenjualanEntityData()
			{
			}

            /// <summary>
            /// Copies field by field. The strings are immutable and the other fields are nullable
            /// value types, so the copy shares nothing mutable with the source. EntityState is
            /// copied too, so restoring a clone also restores the state.
            /// </summary>
            public Object Clone()
			{
				TbPenjualanBase.TbPenjualanEntityData _tmp = new TbPenjualanBase.TbPenjualanEntityData();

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

				_tmp.NominalLb = this.NominalLb;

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
            /// A null dictionary is replaced with a new Hashtable. The copy that follows is the
            /// same field-by-field copy as the parameterless Clone, so both overloads return equal
            /// data.
            /// </summary>
            public object Clone(IDictionary existingCopies)
			{
                if (existingCopies == null)
                    existingCopies = new Hashtable();
				TbPenjualanBase.TbPenjualanEntityData _tmp = new TbPenjualanBase.TbPenjualanEntityData();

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

				_tmp.NominalLb = this.NominalLb;

				_tmp.Grandtotal = this.Grandtotal;

				_tmp.Jenis = this.Jenis;

				_tmp.Tagihan = this.Tagihan;

				_tmp.GajiSupir = this.GajiSupir;

				_tmp.Refrensi = this.Refrensi;

				_tmp.Dari = this.Dari;

				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

            [XmlIgnore, Browsable(false)]
            public EntityState EntityState
            {
                get { return this.currentEntityState; }
                set
                {
                    this.currentEntityState = value;
                }
            }
            /// <summary>
            /// New data starts as Added, so a freshly built entity counts as a new row until some
            /// other code sets a different state.
            /// </summary>
            private EntityState currentEntityState = EntityState.Added;

			/// <summary>
			/// IdTransaksi gets no initializer and so defaults to null, the same as the other
			/// string fields.
			/// </summary>
			public string IdTransaksi;
			/// <summary>
			/// Only the OriginalIdTransaksi property writes this field. Changing IdTransaksi leaves
			/// it alone, so it can still hold an earlier key value.
			/// </summary>
			public string OriginalIdTransaksi;

			public System.Nullable<System.DateTime> Tgl = null;

			public System.Nullable<System.DateTime> TglBerangkat = null;

			public string NamaPenumpang = null;

			public string NoHp = null;

			public string Alamat = null;

			public string AlamatJemput = null;

			public string AlamatAntar = null;

			public string Tujuan = null;

			public System.Nullable<decimal> Jumlah = null;

			public System.Nullable<decimal> Hargasatuan = null;

			public System.Nullable<decimal> Total = null;

			public System.Nullable<decimal> Potongan = null;

			public System.Nullable<decimal> NominalLb = null;

			public System.Nullable<decimal> Grandtotal = null;

			public string Jenis = null;

			public System.Nullable<decimal> Tagihan = null;

			public System.Nullable<decimal> GajiSupir = null;

			public string Refrensi = null;

			public string Dari = null;
		}

		#endregion

		#region Fields

		/// <summary>
		/// The live values. Every property goes through this reference, and CancelEdit and
		/// CancelChanges replace it as a whole rather than field by field.
		/// </summary>
		private TbPenjualanEntityData entityData;

		/// <summary>
		/// Snapshot set by AcceptChanges. While it is null, IsPropertyChanged returns false,
		/// HasDataChanged returns true and CancelChanges resets to empty data.
		/// </summary>
		private TbPenjualanEntityData _originalData;

		/// <summary>
		/// Backup taken by BeginEdit. CancelEdit restores it and EndEdit discards it; it is null
		/// outside an edit.
		/// </summary>
		private TbPenjualanEntityData backupData;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. It stops a second BeginEdit from
		/// overwriting the backup and keeps OnEntityChanged from notifying the collection during
		/// the edit.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// NonSerialized on the backing field keeps subscribers out of the serialized entity; the
		/// same holds for the other events below.
		/// </summary>
		[field: NonSerialized]
		public event TbPenjualanEventHandler ColumnChanging;

		[field: NonSerialized]
		public event TbPenjualanEventHandler ColumnChanged;

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		#endregion

		#region Constructors

        /// <summary>
        /// Every column starts null and the state starts as Added, both coming from the new data
        /// object.
        /// </summary>
        public TbPenjualanBase()
		{
			this.entityData = new TbPenjualanEntityData();
			backupData = null;
		}

		/// <summary>
		/// Values are assigned through the properties, so each non-null argument raises the
		/// changing and changed notifications. A null argument matches the initial null and returns
		/// early. The state stays Added because the setters only move Unchanged to Changed.
		/// </summary>
		public TbPenjualanBase(string _idTransaksi, System.Nullable<DateTime> _tgl, System.Nullable<DateTime> _tglBerangkat, string _namaPenumpang, string _noHp, string _alamat, string _alamatJemput, string _alamatAntar, string _tujuan, System.Nullable<decimal> _jumlah, System.Nullable<decimal> _hargasatuan, System.Nullable<decimal> _total, System.Nullable<decimal> _potongan, System.Nullable<decimal> _nominalLb, System.Nullable<decimal> _grandtotal, string _jenis, System.Nullable<decimal> _tagihan, System.Nullable<decimal> _gajiSupir, string _refrensi, string _dari)
		{
			this.entityData = new TbPenjualanEntityData();
			backupData = null;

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
			this.NominalLb = _nominalLb;
			this.Grandtotal = _grandtotal;
			this.Jenis = _jenis;
			this.Tagihan = _tagihan;
			this.GajiSupir = _gajiSupir;
			this.Refrensi = _refrensi;
			this.Dari = _dari;
		}

		/// <summary>
		/// Builds the concrete subtype through the same setters as the constructor.
		/// GetOriginalEntity uses it to rebuild an entity from the AcceptChanges snapshot.
		/// </summary>
		public static TbPenjualan CreateTbPenjualan(string _idTransaksi, System.Nullable<DateTime> _tgl, System.Nullable<DateTime> _tglBerangkat, string _namaPenumpang, string _noHp, string _alamat, string _alamatJemput, string _alamatAntar, string _tujuan, System.Nullable<decimal> _jumlah, System.Nullable<decimal> _hargasatuan, System.Nullable<decimal> _total, System.Nullable<decimal> _potongan, System.Nullable<decimal> _nominalLb, System.Nullable<decimal> _grandtotal, string _jenis, System.Nullable<decimal> _tagihan, System.Nullable<decimal> _gajiSupir, string _refrensi, string _dari)
		{
			TbPenjualan entity;
			entity = new TbPenjualan();
			entity.IdTransaksi = _idTransaksi;
			entity.Tgl = _tgl;
			entity.TglBerangkat = _tglBerangkat;
			entity.NamaPenumpang = _namaPenumpang;
			entity.NoHp = _noHp;
			entity.Alamat = _alamat;
			entity.AlamatJemput = _alamatJemput;
			entity.AlamatAntar = _alamatAntar;
			entity.Tujuan = _tujuan;
			entity.Jumlah = _jumlah;
			entity.Hargasatuan = _hargasatuan;
			entity.Total = _total;
			entity.Potongan = _potongan;
			entity.NominalLb = _nominalLb;
			entity.Grandtotal = _grandtotal;
			entity.Jenis = _jenis;
			entity.Tagihan = _tagihan;
			entity.GajiSupir = _gajiSupir;
			entity.Refrensi = _refrensi;
			entity.Dari = _dari;
			return entity;
		}

		#endregion

		#region Source Table

		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "TBPenjualan"; }
		}

		#endregion
		
		#region Source Table Columns
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns  
		{
			get
			{
				// A new array is built on each call, so a caller that changes it affects no one
				// else. The entries follow the order of the properties in this class.
				return new string[]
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
					"NominalLB",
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
		
		#region Column attributes

		
		/// <summary>
		/// DataObjectField marks this column as the primary key, not an identity and not nullable,
		/// with length 50; the validation rules enforce the same limits.
		/// </summary>
		[DataObjectField(true, false, false,50), Description("")]
        [Bindable(true)]
        public virtual System.String IdTransaksi
		{
			get
			{
				return this.entityData.IdTransaksi;
			}

			set
			{
				// Returning early on equal values means that assigning the current value raises no
				// events and leaves the state alone. String equality here is ordinal and
				// case-sensitive, so "t1" to "T1" counts as a change.
				if (this.entityData.IdTransaksi == value)
					return;

				this.OnPropertyChanging("IdTransaksi");
				// The changing notification carries the old value; the changed notification after
				// the assignment carries the new one.
				this.OnColumnChanging(TbPenjualanColumn.IdTransaksi, this.entityData.IdTransaksi);
				this.entityData.IdTransaksi = value;

				// Keeps the key object in step with the column. Reading EntityId creates the key
				// on first use, so this line never sees a null key.
				this.EntityId.IdTransaksi = value;
						
				// Only Unchanged moves to Changed. An Added row stays Added, so it is still
				// treated as new, and any other state is left as it is.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbPenjualanColumn.IdTransaksi,this.entityData.IdTransaksi);
				this.OnPropertyChanged("IdTransaksi");
			}
		}

		
		/// <summary>
		/// Hidden from designers. The setter raises no events and does not touch the state, so it
		/// can be set freely while loading.
		/// </summary>
		[Browsable(false)]
        public virtual System.String OriginalIdTransaksi
		{
			get
			{
				return this.entityData.OriginalIdTransaksi;
			}

			set
			{
				this.entityData.OriginalIdTransaksi = value;
			}
		}


		
		/// <summary>
		/// Not a key, not an identity, and nullable. Nullable date and decimal columns have no
		/// validation rules.
		/// </summary>
		[DataObjectField(false, false, true), Description("")]
        [Bindable(true)]
        public virtual System.Nullable<System.DateTime> Tgl
		{
			get
			{
				return this.entityData.Tgl;
			}

			set
			{
				// Nullable equality treats two nulls as equal and null against a value as
				// different. Setting null on a null column therefore does nothing, while setting
				// null on a set date counts as a change.
				if (this.entityData.Tgl == value)
					return;

				this.OnPropertyChanging("Tgl");
				this.OnColumnChanging(TbPenjualanColumn.Tgl, this.entityData.Tgl);
				this.entityData.Tgl = value;

						
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbPenjualanColumn.Tgl,this.entityData.Tgl);
				this.OnPropertyChanged("Tgl");
			}
		}

		
		[DataObjectField(false, false, true), Description("")]
        [Bindable(true)]
        public virtual System.Nullable<System.DateTime> TglBerangkat
		{
			get
			{
				return this.entityData.TglBerangkat;
			}

			set
			{
				if (this.entityData.TglBerangkat == value)
					return;

				this.OnPropertyChanging("TglBerangkat");
				this.OnColumnChanging(TbPenjualanColumn.TglBerangkat, this.entityData.TglBerangkat);
				this.entityData.TglBerangkat = value;

						
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbPenjualanColumn.TglBerangkat,this.entityData.TglBerangkat);
				this.OnPropertyChanged("TglBerangkat");
			}
		}
		
		/// <summary>
		/// Length 50 here matches the StringMaxLength rule registered for NamaPenumpang in
		/// AddValidationRules.
		/// </summary>
		[DataObjectField(false, false, true,50), Description("")]
        [Bindable(true)]
        public virtual System.String NamaPenumpang
		{
			get
			{
				return this.entityData.NamaPenumpang;
			}

			set
			{
				if (this.entityData.NamaPenumpang == value)
					return;

				this.OnPropertyChanging("NamaPenumpang");
				this.OnColumnChanging(TbPenjualanColumn.NamaPenumpang, this.entityData.NamaPenumpang);
				this.entityData.NamaPenumpang = value;

						
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbPenjualanColumn.NamaPenumpang,this.entityData.NamaPenumpang);
				this.OnPropertyChanged("NamaPenumpang");
			}
		}
		
		[DataObjectField(false, false, true,50), Description("")]
        [Bindable(true)]
        public virtual System.String NoHp
		{
			get
			{
				return this.entityData.NoHp;
			}

			set
			{
				if (this.entityData.NoHp == value)
					return;

				this.OnPropertyChanging("NoHp");
				this.OnColumnChanging(TbPenjualanColumn.NoHp, this.entityData.NoHp);
				this.entityData.NoHp = value;

						
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbPenjualanColumn.NoHp,this.entityData.NoHp);
				this.OnPropertyChanged("NoHp");
			}
		}
		
		[DataObjectField(false, false, true,50), Description("")]
        [Bindable(true)]
        public virtual System.String Alamat
		{
			get
			{
				return this.entityData.Alamat;
			}

			set
			{
				if (this.entityData.Alamat == value)
					return;

				this.OnPropertyChanging("Alamat");
				this.OnColumnChanging(TbPenjualanColumn.Alamat, this.entityData.Alamat);
				this.entityData.Alamat = value;

						
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbPenjualanColumn.Alamat,this.entityData.Alamat);
				this.OnPropertyChanged("Alamat");
			}
		}
		
		/// <summary>
		/// The two address columns for pickup and drop-off allow 1000 characters, unlike the 50
		/// used for the other strings, and their validation rules use 1000 as well.
		/// </summary>
		[DataObjectField(false, false, true,1000), Description("")]
        [Bindable(true)]
        public virtual System.String AlamatJemput
		{
			get
			{
				return this.entityData.AlamatJemput;
			}

			set
			{
				if (this.entityData.AlamatJemput == value)
					return;

				this.OnPropertyChanging("AlamatJemput");
				this.OnColumnChanging(TbPenjualanColumn.AlamatJemput, this.entityData.AlamatJemput);
				this.entityData.AlamatJemput = value;

						
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbPenjualanColumn.AlamatJemput,this.entityData.AlamatJemput);
				this.OnPropertyChanged("AlamatJemput");
			}
		}
		
		[DataObjectField(false, false, true,1000), Description("")]
        [Bindable(true)]
        public virtual System.String AlamatAntar
		{
			get
			{
				return this.entityData.AlamatAntar;
			}

			set
			{
				if (this.entityData.AlamatAntar == value)
					return;

				this.OnPropertyChanging("AlamatAntar");
				this.OnColumnChanging(TbPenjualanColumn.AlamatAntar, this.entityData.AlamatAntar);
				this.entityData.AlamatAntar = value;

						
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbPenjualanColumn.AlamatAntar,this.entityData.AlamatAntar);
				this.OnPropertyChanged("AlamatAntar");
			}
		}
		
		[DataObjectField(false, false, true,50), Description("")]
        [Bindable(true)]
        public virtual System.String Tujuan
		{
			get
			{
				return this.entityData.Tujuan;
			}

			set
			{
				if (this.entityData.Tujuan == value)
					return;

				this.OnPropertyChanging("Tujuan");
				this.OnColumnChanging(TbPenjualanColumn.Tujuan, this.entityData.Tujuan);
				this.entityData.Tujuan = value;

						
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbPenjualanColumn.Tujuan,this.entityData.Tujuan);
				this.OnPropertyChanged("Tujuan");
			}
		}

		
		/// <summary>
		/// Decimal comparison uses numeric value, so 2.0 and 2.00 compare equal and the setter
		/// returns early, even though their ToString output differs.
		/// </summary>
		[DataObjectField(false, false, true), Description("")]
        [Bindable(true)]
        public virtual System.Nullable<decimal> Jumlah
		{
			get
			{
				return this.entityData.Jumlah;
			}

			set
			{
				// The setters for the remaining columns follow the same pattern as IdTransaksi,
				// without the key synchronization.
				if (this.entityData.Jumlah == value)
					return;

				this.OnPropertyChanging("Jumlah");
				this.OnColumnChanging(TbPenjualanColumn.Jumlah, this.entityData.Jumlah);
				this.entityData.Jumlah = value;

						
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbPenjualanColumn.Jumlah,this.entityData.Jumlah);
				this.OnPropertyChanged("Jumlah");
			}
		}

		
		[DataObjectField(false, false, true), Description("")]
        [Bindable(true)]
        public virtual System.Nullable<decimal> Hargasatuan
		{
			get
			{
				return this.entityData.Hargasatuan;
			}

			set
			{
				if (this.entityData.Hargasatuan == value)
					return;

				this.OnPropertyChanging("Hargasatuan");
				this.OnColumnChanging(TbPenjualanColumn.Hargasatuan, this.entityData.Hargasatuan);
				this.entityData.Hargasatuan = value;

						
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbPenjualanColumn.Hargasatuan,this.entityData.Hargasatuan);
				this.OnPropertyChanged("Hargasatuan");
			}
		}

		
		[DataObjectField(false, false, true), Description("")]
        [Bindable(true)]
        public virtual System.Nullable<decimal> Total
		{
			get
			{
				return this.entityData.Total;
			}

			set
			{
				if (this.entityData.Total == value)
					return;

				this.OnPropertyChanging("Total");
				this.OnColumnChanging(TbPenjualanColumn.Total, this.entityData.Total);
				this.entityData.Total = value;

						
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbPenjualanColumn.Total,this.entityData.Total);
				this.OnPropertyChanged("Total");
			}
		}

		
		[DataObjectField(false, false, true), Description("")]
        [Bindable(true)]
        public virtual System.Nullable<decimal> Potongan
		{
			get
			{
				return this.entityData.Potongan;
			}

			set
			{
				if (this.entityData.Potongan == value)
					return;

				this.OnPropertyChanging("Potongan");
				this.OnColumnChanging(TbPenjualanColumn.Potongan, this.entityData.Potongan);
				this.entityData.Potongan = value;

						
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbPenjualanColumn.Potongan,this.entityData.Potongan);
				this.OnPropertyChanged("Potongan");
			}
		}

		
		[DataObjectField(false, false, true), Description("")]
        [Bindable(true)]
        public virtual System.Nullable<decimal> NominalLb
		{
			get
			{
				return this.entityData.NominalLb;
			}

			set
			{
				if (this.entityData.NominalLb == value)
					return;

				this.OnPropertyChanging("NominalLb");
				this.OnColumnChanging(TbPenjualanColumn.NominalLb, this.entityData.NominalLb);
				this.entityData.NominalLb = value;

						
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbPenjualanColumn.NominalLb,this.entityData.NominalLb);
				this.OnPropertyChanged("NominalLb");
			}
		}

		
		[DataObjectField(false, false, true), Description("")]
        [Bindable(true)]
        public virtual System.Nullable<decimal> Grandtotal
		{
			get
			{
				return this.entityData.Grandtotal;
			}

			set
			{
				if (this.entityData.Grandtotal == value)
					return;

				this.OnPropertyChanging("Grandtotal");
				this.OnColumnChanging(TbPenjualanColumn.Grandtotal, this.entityData.Grandtotal);
				this.entityData.Grandtotal = value;

						
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbPenjualanColumn.Grandtotal,this.entityData.Grandtotal);
				this.OnPropertyChanged("Grandtotal");
			}
		}
		
		/// <summary>
		/// Jenis is a free string column limited to 50 characters; the values it may take are not
		/// checked here.
		/// </summary>
		[DataObjectField(false, false, true,50), Description("")]
        [Bindable(true)]
        public virtual System.String Jenis
		{
			get
			{
				return this.entityData.Jenis;
			}

			set
			{
				if (this.entityData.Jenis == value)
					return;

				this.OnPropertyChanging("Jenis");
				this.OnColumnChanging(TbPenjualanColumn.Jenis, this.entityData.Jenis);
				this.entityData.Jenis = value;

						
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbPenjualanColumn.Jenis,this.entityData.Jenis);
				this.OnPropertyChanged("Jenis");
			}
		}

		
		[DataObjectField(false, false, true), Description("")]
        [Bindable(true)]
        public virtual System.Nullable<decimal> Tagihan
		{
			get
			{
				return this.entityData.Tagihan;
			}

			set
			{
				if (this.entityData.Tagihan == value)
					return;

				this.OnPropertyChanging("Tagihan");
				this.OnColumnChanging(TbPenjualanColumn.Tagihan, this.entityData.Tagihan);
				this.entityData.Tagihan = value;

						
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbPenjualanColumn.Tagihan,this.entityData.Tagihan);
				this.OnPropertyChanged("Tagihan");
			}
		}

		
		[DataObjectField(false, false, true), Description("")]
        [Bindable(true)]
        public virtual System.Nullable<decimal> GajiSupir
		{
			get
			{
				return this.entityData.GajiSupir;
			}

			set
			{
				if (this.entityData.GajiSupir == value)
					return;

				this.OnPropertyChanging("GajiSupir");
				this.OnColumnChanging(TbPenjualanColumn.GajiSupir, this.entityData.GajiSupir);
				this.entityData.GajiSupir = value;

						
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbPenjualanColumn.GajiSupir,this.entityData.GajiSupir);
				this.OnPropertyChanged("GajiSupir");
			}
		}
		
		[DataObjectField(false, false, true,50), Description("")]
        [Bindable(true)]
        public virtual System.String Refrensi
		{
			get
			{
				return this.entityData.Refrensi;
			}

			set
			{
				if (this.entityData.Refrensi == value)
					return;

				this.OnPropertyChanging("Refrensi");
				this.OnColumnChanging(TbPenjualanColumn.Refrensi, this.entityData.Refrensi);
				this.entityData.Refrensi = value;

						
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbPenjualanColumn.Refrensi,this.entityData.Refrensi);
				this.OnPropertyChanged("Refrensi");
			}
		}
		
		[DataObjectField(false, false, true,50), Description("")]
        [Bindable(true)]
        public virtual System.String Dari
		{
			get
			{
				return this.entityData.Dari;
			}

			set
			{
				if (this.entityData.Dari == value)
					return;

				this.OnPropertyChanging("Dari");
				this.OnColumnChanging(TbPenjualanColumn.Dari, this.entityData.Dari);
				this.entityData.Dari = value;

						
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(TbPenjualanColumn.Dari,this.entityData.Dari);
				this.OnPropertyChanged("Dari");
			}
		}
		#endregion

		#region Validation

        /// <summary>
        /// Only IdTransaksi is required, and it is also limited to 50 characters. Every other
        /// string column gets only a maximum-length rule, with lengths matching their
        /// DataObjectField lengths. For example, a 51-character NoHp meets its 50 limit rule, while
        /// a null NoHp meets no rule at all. Dates and decimals have no rules.
        /// </summary>
        protected override void AddValidationRules()
        {
			this.ValidationRules.AddRule(TelbeVex.Entities.Validation.CommonRules.NotNull,
                new TelbeVex.Entities.Validation.ValidationRuleArgs("IdTransaksi", "Id Transaksi"));
			this.ValidationRules.AddRule(TelbeVex.Entities.Validation.CommonRules.StringMaxLength,
                new TelbeVex.Entities.Validation.CommonRules.MaxLengthRuleArgs("IdTransaksi", "Id Transaksi", 50));
			this.ValidationRules.AddRule(TelbeVex.Entities.Validation.CommonRules.StringMaxLength,
                new TelbeVex.Entities.Validation.CommonRules.MaxLengthRuleArgs("NamaPenumpang", "Nama Penumpang", 50));
			this.ValidationRules.AddRule(TelbeVex.Entities.Validation.CommonRules.StringMaxLength,
                new TelbeVex.Entities.Validation.CommonRules.MaxLengthRuleArgs("NoHp", "No Hp", 50));
			this.ValidationRules.AddRule(TelbeVex.Entities.Validation.CommonRules.StringMaxLength,
                new TelbeVex.Entities.Validation.CommonRules.MaxLengthRuleArgs("Alamat", "Alamat", 50));
			this.ValidationRules.AddRule(TelbeVex.Entities.Validation.CommonRules.StringMaxLength,
                new TelbeVex.Entities.Validation.CommonRules.MaxLengthRuleArgs("AlamatJemput", "Alamat Jemput", 1000));
			this.ValidationRules.AddRule(TelbeVex.Entities.Validation.CommonRules.StringMaxLength,
                new TelbeVex.Entities.Validation.CommonRules.MaxLengthRuleArgs("AlamatAntar", "Alamat Antar", 1000));
			this.ValidationRules.AddRule(TelbeVex.Entities.Validation.CommonRules.StringMaxLength,
                new TelbeVex.Entities.Validation.CommonRules.MaxLengthRuleArgs("Tujuan", "Tujuan", 50));
			this.ValidationRules.AddRule(TelbeVex.Entities.Validation.CommonRules.StringMaxLength,
                new TelbeVex.Entities.Validation.CommonRules.MaxLengthRuleArgs("Jenis", "Jenis", 50));
			this.ValidationRules.AddRule(TelbeVex.Entities.Validation.CommonRules.StringMaxLength,
                new TelbeVex.Entities.Validation.CommonRules.MaxLengthRuleArgs("Refrensi", "Refrensi", 50));
			this.ValidationRules.AddRule(TelbeVex.Entities.Validation.CommonRules.StringMaxLength,
                new TelbeVex.Entities.Validation.CommonRules.MaxLengthRuleArgs("Dari", "Dari", 50));
        }
		#endregion

		#region ICloneable Members

        /// <summary>
        /// Raised through OnCancelAddNew, which does nothing while SuppressEntityEvents is set.
        /// </summary>
        [field: NonSerialized]
        public event TbPenjualanBase.CancelAddNewEventHandler CancelAddNew;
        public void OnCancelAddNew()
        {
            if (!SuppressEntityEvents)
            {
                // Copying the delegate to a local first means an unsubscribe between the null
                // check and the call cannot cause a null invocation.
                TbPenjualanBase.CancelAddNewEventHandler handler = this.CancelAddNew;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }

		#endregion
	
		#region IComponent Members

		/// <summary>
		/// An explicit interface member, so it is reached only through an IEditableObject
		/// reference, as CancelChanges does. Only the first BeginEdit of an edit takes a backup;
		/// nested calls keep the original one.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (inTxn == false)
			{
				// A clone is required because the setters change entityData's fields in place.
				// Keeping only the reference would let later edits change the backup as well.
				backupData = this.entityData.Clone() as TbPenjualanEntityData;
				inTxn = true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn == true)
			{
				// Restores the backup by reference, including its EntityState, without raising any
				// column or property notifications.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// A row that the binding marked as new is removed from its parent collection, so
				// cancelling an add-new row takes it out of the list.
				if (this.bindingIsNew == true)
					if (this.parentCollection != null)
						this.parentCollection.Remove((TbPenjualan) this);
			}
		}

		/// <summary>
		/// When a dirty row ends its edit, a row marked new by the binding becomes Added and any
		/// other Unchanged row becomes Changed. The new-row mark is cleared in every path, and the
		/// collection is not notified from here.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn == true)
			{
				backupData = null;
				
				if (this.IsDirty)
				{
					if (this.bindingIsNew == true)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
				
					else
					{
						if (this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
					}
				}

				this.bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion

		#region EntityManager

		/// <summary>
		/// Set only through ParentCollection. NonSerialized, so a deserialized entity has no parent
		/// until one is assigned.
		/// </summary>
		[NonSerialized]
		private TList<TbPenjualan> parentCollection = null;

		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set
			{
				// The 'as' cast turns any value that is not a TList<TbPenjualan> into null, which
				// detaches the entity.
				this.parentCollection = value as TList<TbPenjualan>;
			}
		}

		/// <summary>
		/// Notifies the collection only when events are not suppressed, no edit is open and a
		/// parent exists. Changes made inside BeginEdit and EndEdit are therefore never reported
		/// through this path.
		/// </summary>
		private void OnEntityChanged()
		{
			if (!this.SuppressEntityEvents && !this.inTxn
				&& this.parentCollection != null)
			{
                this.parentCollection.EntityChanged(this as TbPenjualan);
			}
		}

		#endregion

		#region Copy
		/// <summary>
		/// Creates a new TbPenjualan and copies every column, the original key and the state into
		/// it. The existingCopies dictionary maps each source to its copy.
		/// </summary>
		protected virtual TbPenjualan Copy(IDictionary existingCopies)
		{
			TbPenjualan copy;
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			copy = new TbPenjualan();
			// The pair is registered before the fields are copied. Add throws ArgumentException if
			// this entity is already a key in the dictionary.
			existingCopies.Add(this, copy);
			
			copy.SuppressEntityEvents = true;
			copy.IdTransaksi = this.IdTransaksi;
			copy.OriginalIdTransaksi = this.OriginalIdTransaksi;
			copy.Tgl = this.Tgl;
			copy.TglBerangkat = this.TglBerangkat;
			copy.NamaPenumpang = this.NamaPenumpang;
			copy.NoHp = this.NoHp;
			copy.Alamat = this.Alamat;
			copy.AlamatJemput = this.AlamatJemput;
			copy.AlamatAntar = this.AlamatAntar;
			copy.Tujuan = this.Tujuan;
			copy.Jumlah = this.Jumlah;
			copy.Hargasatuan = this.Hargasatuan;
			copy.Total = this.Total;
			copy.Potongan = this.Potongan;
			copy.NominalLb = this.NominalLb;
			copy.Grandtotal = this.Grandtotal;
			copy.Jenis = this.Jenis;
			copy.Tagihan = this.Tagihan;
			copy.GajiSupir = this.GajiSupir;
			copy.Refrensi = this.Refrensi;
			copy.Dari = this.Dari;
			copy.EntityState = this.EntityState;
			// Events are turned back on before returning, so the caller gets a normally notifying
			// entity.
			copy.SuppressEntityEvents = false;
			return copy;
		}

		public virtual TbPenjualan Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Clone and Copy give the same result: a field copy of the current values, including
		/// EntityState, with no event subscribers and no parent collection.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Null returns null, anything ICloneable is cloned, and any other object throws
		/// NotSupportedException.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;

			if (x is ICloneable) return ((ICloneable)x).Clone();
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// ICloneableEx is tried first so that the shared dictionary is passed on. Objects that are
		/// only ICloneable fall back to Clone without it.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			
			if (x is ICloneableEx) return ((ICloneableEx)x).Clone(existingCopies);
			
			if (x is ICloneable) return ((ICloneable)x).Clone();
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		public virtual TbPenjualan DeepCopy()
		{
            return EntityHelper.Clone<TbPenjualan>(this as TbPenjualan);
		}

		#endregion
		
		#region Data Properties

		
		/// <summary>
		/// First cancels any open edit, which restores the backup and may remove a new row from its
		/// collection. It then discards the live data anyway and uses a clone of the AcceptChanges
		/// snapshot, or, when there is none, fresh data with all columns null and state Added.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = this;
			obj.CancelEdit();
			entityData = null;

			if (_originalData != null)
            {
				// The snapshot is cloned rather than reused so that later edits do not change it,
				// and a later CancelChanges returns to the same values.
				entityData = _originalData.Clone() as TbPenjualanEntityData;
            }
            else
            {
                entityData = new TbPenjualanEntityData();
            }
		}

		/// <summary>
		/// The base call runs first, so the snapshot records the EntityState as it stands after
		/// that call. The snapshot is a clone, so later setter calls do not reach it.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as TbPenjualanEntityData;
		}

		/// <summary>
		/// Returns false when there is no snapshot yet and for any column value not listed in the
		/// switch. It reports only value differences, so changing a column and then setting it back
		/// returns false.
		/// </summary>
		public bool IsPropertyChanged(TbPenjualanColumn column)
		{
			if (_originalData == null)
				return false;
			switch( column)
			{
				case TbPenjualanColumn.IdTransaksi:
				    // Each case compares the current value with the snapshot taken by
				    // AcceptChanges. Strings are compared by ordinal, case-sensitive equality.
				    return entityData.IdTransaksi != _originalData.IdTransaksi;
				case TbPenjualanColumn.Tgl:
				    return entityData.Tgl != _originalData.Tgl;
				case TbPenjualanColumn.TglBerangkat:
				    return entityData.TglBerangkat != _originalData.TglBerangkat;
				case TbPenjualanColumn.NamaPenumpang:
				    return entityData.NamaPenumpang != _originalData.NamaPenumpang;
				case TbPenjualanColumn.NoHp:
				    return entityData.NoHp != _originalData.NoHp;
				case TbPenjualanColumn.Alamat:
				    return entityData.Alamat != _originalData.Alamat;
				case TbPenjualanColumn.AlamatJemput:
				    return entityData.AlamatJemput != _originalData.AlamatJemput;
				case TbPenjualanColumn.AlamatAntar:
				    return entityData.AlamatAntar != _originalData.AlamatAntar;
				case TbPenjualanColumn.Tujuan:
				    return entityData.Tujuan != _originalData.Tujuan;
				case TbPenjualanColumn.Jumlah:
				    return entityData.Jumlah != _originalData.Jumlah;
				case TbPenjualanColumn.Hargasatuan:
				    return entityData.Hargasatuan != _originalData.Hargasatuan;
				case TbPenjualanColumn.Total:
				    return entityData.Total != _originalData.Total;
				case TbPenjualanColumn.Potongan:
				    return entityData.Potongan != _originalData.Potongan;
				case TbPenjualanColumn.NominalLb:
				    return entityData.NominalLb != _originalData.NominalLb;
				case TbPenjualanColumn.Grandtotal:
				    return entityData.Grandtotal != _originalData.Grandtotal;
				case TbPenjualanColumn.Jenis:
				    return entityData.Jenis != _originalData.Jenis;
				case TbPenjualanColumn.Tagihan:
				    return entityData.Tagihan != _originalData.Tagihan;
				case TbPenjualanColumn.GajiSupir:
				    return entityData.GajiSupir != _originalData.GajiSupir;
				case TbPenjualanColumn.Refrensi:
				    return entityData.Refrensi != _originalData.Refrensi;
				case TbPenjualanColumn.Dari:
				    return entityData.Dari != _originalData.Dari;
			    default:
				    return false;
			}
		}

      	/// <summary>
      	/// The column name is turned into the enum through EntityHelper.GetEnumValue before the
      	/// typed overload is used.
      	/// </summary>
      	public override bool IsPropertyChanged(string columnName)
		{
			return IsPropertyChanged(EntityHelper.GetEnumValue<TbPenjualanColumn>(columnName));
		}

		/// <summary>Determines if data has changed, without relying on the IsDirty property.</summary>
		public bool HasDataChanged()
		{
			// With no snapshot, an entity that has never been accepted counts as changed.
			if (_originalData == null)
				return true;
			// The result does not use IsDirty or EntityState. It compares every field with the
			// AcceptChanges snapshot. The || operator stops comparing at the first difference.
			bool hasChanged = false;
			hasChanged = hasChanged || this.entityData.IdTransaksi != _originalData.IdTransaksi;
			hasChanged = hasChanged || this.entityData.Tgl != _originalData.Tgl;
			hasChanged = hasChanged || this.entityData.TglBerangkat != _originalData.TglBerangkat;
			hasChanged = hasChanged || this.entityData.NamaPenumpang != _originalData.NamaPenumpang;
			hasChanged = hasChanged || this.entityData.NoHp != _originalData.NoHp;
			hasChanged = hasChanged || this.entityData.Alamat != _originalData.Alamat;
			hasChanged = hasChanged || this.entityData.AlamatJemput != _originalData.AlamatJemput;
			hasChanged = hasChanged || this.entityData.AlamatAntar != _originalData.AlamatAntar;
			hasChanged = hasChanged || this.entityData.Tujuan != _originalData.Tujuan;
			hasChanged = hasChanged || this.entityData.Jumlah != _originalData.Jumlah;
			hasChanged = hasChanged || this.entityData.Hargasatuan != _originalData.Hargasatuan;
			hasChanged = hasChanged || this.entityData.Total != _originalData.Total;
			hasChanged = hasChanged || this.entityData.Potongan != _originalData.Potongan;
			hasChanged = hasChanged || this.entityData.NominalLb != _originalData.NominalLb;
			hasChanged = hasChanged || this.entityData.Grandtotal != _originalData.Grandtotal;
			hasChanged = hasChanged || this.entityData.Jenis != _originalData.Jenis;
			hasChanged = hasChanged || this.entityData.Tagihan != _originalData.Tagihan;
			hasChanged = hasChanged || this.entityData.GajiSupir != _originalData.GajiSupir;
			hasChanged = hasChanged || this.entityData.Refrensi != _originalData.Refrensi;
			hasChanged = hasChanged || this.entityData.Dari != _originalData.Dari;
			return hasChanged;
		}
		
		/// <summary>
		/// With a snapshot, builds a new entity from the snapshot values through CreateTbPenjualan;
		/// OriginalIdTransaksi is not among its arguments. Without a snapshot, returns a copy of
		/// the current values, including the current state.
		/// </summary>
		public TbPenjualan GetOriginalEntity()
		{
			if (_originalData != null)
				return TbPenjualanBase.CreateTbPenjualan(_originalData.IdTransaksi, _originalData.Tgl, _originalData.TglBerangkat, _originalData.NamaPenumpang, _originalData.NoHp, _originalData.Alamat, _originalData.AlamatJemput, _originalData.AlamatAntar, _originalData.Tujuan, _originalData.Jumlah, _originalData.Hargasatuan, _originalData.Total, _originalData.Potongan, _originalData.NominalLb, _originalData.Grandtotal, _originalData.Jenis, _originalData.Tagihan, _originalData.GajiSupir, _originalData.Refrensi, _originalData.Dari);
			else
				return (TbPenjualan) Clone();
		}
		#endregion

		#region Equality

		/// <summary>
		/// Any TbPenjualanBase, subtypes included, is compared by column values, not by reference.
		/// DBNull.Value and other types give false.
		/// </summary>
		public override bool Equals(object Object1)
		{
			// EntityState and OriginalIdTransaksi are not compared, so an Added entity and an
			// Unchanged one with the same columns are equal.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is TbPenjualanBase)
				return ValueEquals(this, (TbPenjualanBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// XORs the hash of each column's string form, with null mapped to an empty string. Equal
		/// column values give equal strings, so values that are equal under ValueEquals hash the
		/// same. The hash follows mutable columns, so changing one after storing the entity as a
		/// hash key changes its hash.
		/// </summary>
		public override int GetHashCode()
		{
			return ((this.IdTransaksi == null) ? string.Empty : this.IdTransaksi).GetHashCode() ^
					((this.Tgl == null) ? string.Empty : this.Tgl.ToString()).GetHashCode() ^
					((this.TglBerangkat == null) ? string.Empty : this.TglBerangkat.ToString()).GetHashCode() ^
					((this.NamaPenumpang == null) ? string.Empty : this.NamaPenumpang.ToString()).GetHashCode() ^
					((this.NoHp == null) ? string.Empty : this.NoHp.ToString()).GetHashCode() ^
					((this.Alamat == null) ? string.Empty : this.Alamat.ToString()).GetHashCode() ^
					((this.AlamatJemput == null) ? string.Empty : this.AlamatJemput.ToString()).GetHashCode() ^
					((this.AlamatAntar == null) ? string.Empty : this.AlamatAntar.ToString()).GetHashCode() ^
					((this.Tujuan == null) ? string.Empty : this.Tujuan.ToString()).GetHashCode() ^
					((this.Jumlah == null) ? string.Empty : this.Jumlah.ToString()).GetHashCode() ^
					((this.Hargasatuan == null) ? string.Empty : this.Hargasatuan.ToString()).GetHashCode() ^
					((this.Total == null) ? string.Empty : this.Total.ToString()).GetHashCode() ^
					((this.Potongan == null) ? string.Empty : this.Potongan.ToString()).GetHashCode() ^
					((this.NominalLb == null) ? string.Empty : this.NominalLb.ToString()).GetHashCode() ^
					((this.Grandtotal == null) ? string.Empty : this.Grandtotal.ToString()).GetHashCode() ^
					((this.Jenis == null) ? string.Empty : this.Jenis.ToString()).GetHashCode() ^
					((this.Tagihan == null) ? string.Empty : this.Tagihan.ToString()).GetHashCode() ^
					((this.GajiSupir == null) ? string.Empty : this.GajiSupir.ToString()).GetHashCode() ^
					((this.Refrensi == null) ? string.Empty : this.Refrensi.ToString()).GetHashCode() ^
					((this.Dari == null) ? string.Empty : this.Dari.ToString()).GetHashCode();
		}

		/// <summary>
		/// Null gives false; otherwise the same column comparison as Equals(object).
		/// </summary>
		public virtual bool Equals(TbPenjualanBase toObject)
		{
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}

		public static bool ValueEquals(TbPenjualanBase Object1, TbPenjualanBase Object2)
		{
			// Two nulls are equal. The XOR on the next check is true when exactly one side is
			// null, which makes the result false.
			if ((object)Object1 == null && (object)Object2 == null)
				return true;
			if (((object)Object1 == null) ^ ((object)Object2 == null))
				return false;

			// Every column is checked without stopping early, and any difference sets the result
			// to false. For example, Jumlah 5 against null, or Jenis "a" against "A", each makes
			// the entities unequal.
			bool equal = true;
			if (Object1.IdTransaksi != Object2.IdTransaksi)
				equal = false;
			if (Object1.Tgl != Object2.Tgl)
				equal = false;
			if (Object1.TglBerangkat != Object2.TglBerangkat)
				equal = false;
			if (Object1.NamaPenumpang != Object2.NamaPenumpang)
				equal = false;
			if (Object1.NoHp != Object2.NoHp)
				equal = false;
			if (Object1.Alamat != Object2.Alamat)
				equal = false;
			if (Object1.AlamatJemput != Object2.AlamatJemput)
				equal = false;
			if (Object1.AlamatAntar != Object2.AlamatAntar)
				equal = false;
			if (Object1.Tujuan != Object2.Tujuan)
				equal = false;
			if (Object1.Jumlah != Object2.Jumlah)
				equal = false;
			if (Object1.Hargasatuan != Object2.Hargasatuan)
				equal = false;
			if (Object1.Total != Object2.Total)
				equal = false;
			if (Object1.Potongan != Object2.Potongan)
				equal = false;
			if (Object1.NominalLb != Object2.NominalLb)
				equal = false;
			if (Object1.Grandtotal != Object2.Grandtotal)
				equal = false;
			if (Object1.Jenis != Object2.Jenis)
				equal = false;
			if (Object1.Tagihan != Object2.Tagihan)
				equal = false;
			if (Object1.GajiSupir != Object2.GajiSupir)
				equal = false;
			if (Object1.Refrensi != Object2.Refrensi)
				equal = false;
			if (Object1.Dari != Object2.Dari)
				equal = false;
			return equal;
		}

		#endregion

		#region IComponent Members
		/// <summary>
		/// Stored for IComponent and returned as is; nothing in this class reads it.
		/// </summary>
		private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// Gets or sets an System.ComponentModel.ISite for the System.ComponentModel.IComponent.
		/// </summary>
		[Browsable(false), XmlIgnore, SoapIgnore]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		#endregion
		
		#region IDisposable Members

		/// <summary>IDisposable Event</summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed;

		/// <summary>IDisposable Method</summary>
		public virtual void Dispose()
		{
			// The parent collection is cleared before Disposed is raised, so handlers see an
			// entity that is already detached.
			parentCollection = null;
			Dispose(true);
			// Dispose(true) raises the Disposed event, then the finalizer is suppressed.
			GC.SuppressFinalize(this);
		}

		///<summary>Dispose Method</summary>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on the disposing path, not when called with false.
			if (disposing)
			{
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region IEntityId<TbPenjualanKey> Members

		private TbPenjualanKey _entityId = null;

		[XmlIgnore]
		public virtual TbPenjualanKey EntityId
		{
			get
			{
				// Created on first read with a reference to this entity, so the key exists even if
				// IdTransaksi was never set.
				if (this._entityId == null)
				{
					this._entityId = new TbPenjualanKey(this);
				}
				
				return this._entityId;
			}
			set
			{
				// A non-null key is pointed back at this entity. Null is stored as given, so the
				// next read builds a fresh key.
				if (value != null)
					value.Entity = this;
					
				this._entityId = value;
			}
		}
		#endregion
		
		#region IEntity Members

		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
            // The state lives inside the data object, so swapping entityData in CancelEdit or
            // CancelChanges swaps the state with it.
            get { return entityData.EntityState; }
            set { this.entityData.EntityState = value; }
		}

		private string entityTrackingKey = null;

		[XmlIgnore]
		public override string EntityTrackingKey
		{
			// Built once and cached, for example "TbPenjualan|T1" when IdTransaksi is "T1". A
			// later change of IdTransaksi does not update the cached key.
			get { if (this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("TbPenjualan").Append("|").Append( this.IdTransaksi.ToString() ).ToString(); return this.entityTrackingKey; }
            // Null is ignored, so the cached key can be replaced but not cleared through this
            // setter.
            set { if (value != null) this.entityTrackingKey = value; }
		}
		
		#endregion
	
		#region IEntityBaseEx Methods

		public override string ToString()
		{
			// The invariant culture applies only to the format call. The dates and decimals are
			// converted to strings beforehand with their own ToString, so they follow the current
			// culture.
			System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.InvariantCulture;

			// Placeholder 21 is the runtime type name used as a header, 20 is the newline between
			// lines, and 22 is an error line added only when Error is not empty. Null columns
			// print as empty text after their label.
			return String.Format
			(
				culture,
				"{21}{20}- IdTransaksi: {0}{20}- Tgl: {1}{20}- TglBerangkat: {2}{20}- NamaPenumpang: {3}{20}- NoHp: {4}{20}- Alamat: {5}{20}- AlamatJemput: {6}{20}- AlamatAntar: {7}{20}- Tujuan: {8}{20}- Jumlah: {9}{20}- Hargasatuan: {10}{20}- Total: {11}{20}- Potongan: {12}{20}- NominalLb: {13}{20}- Grandtotal: {14}{20}- Jenis: {15}{20}- Tagihan: {16}{20}- GajiSupir: {17}{20}- Refrensi: {18}{20}- Dari: {19}{20}{22}",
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
					(this.NominalLb == null) ? string.Empty : this.NominalLb.ToString(),
					(this.Grandtotal == null) ? string.Empty : this.Grandtotal.ToString(),
					(this.Jenis == null) ? string.Empty : this.Jenis.ToString(),
					(this.Tagihan == null) ? string.Empty : this.Tagihan.ToString(),
					(this.GajiSupir == null) ? string.Empty : this.GajiSupir.ToString(),
					(this.Refrensi == null) ? string.Empty : this.Refrensi.ToString(),
					(this.Dari == null) ? string.Empty : this.Dari.ToString(),
					Environment.NewLine,
					this.GetType(),
					(this.Error.Length == 0? String.Empty: String.Format("- Error: {0}\n", this.Error))
			);
		}

		/// <summary> 
		/// Fires event when a column value is change and sets the state to changed.</summary>
		public virtual void OnColumnChanging(TbPenjualanColumn column) 
		{ 
			// Passes null as the value, so handlers of these overloads get no old value.
			this.OnColumnChanging(column, null);
		}
		
		/// <summary> 
		/// Fires event when a column value has been changed.</summary>
		public virtual void OnColumnChanged(TbPenjualanColumn column) 
		{ 
			this.OnColumnChanged(column, null);		
		}
		
		/// <summary> 
		/// Fires event when a column value is change and sets the state to changed.</summary>
		public virtual void OnColumnChanging(TbPenjualanColumn column, object value) 
		{
			// A tracked entity that is not Added stops being tracked on its first column change
			// when the manager is not tracking changed entities. This check runs before the
			// suppression check, so it also happens while events are suppressed.
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(this.entityTrackingKey);

			if (!this.SuppressEntityEvents)
			{
				// A local copy of the delegate, so an unsubscribe between the check and the call
				// cannot cause a null invocation.
				TbPenjualanEventHandler handler = this.ColumnChanging;
				if(handler != null) 
				{
					handler(this, new TbPenjualanEventArgs(column, value));
				}
			}
		}
		
		/// <summary> 
		/// Fires event when a column value has been changed.</summary>
		public virtual void OnColumnChanged(TbPenjualanColumn column, object value) 
		{ 
			if (!this.SuppressEntityEvents)
			{
				TbPenjualanEventHandler handler = this.ColumnChanged;
				if(handler != null) 
				{
					handler(this, new TbPenjualanEventArgs(column, value));
				}

				// The parent collection is notified only after the ColumnChanged handlers have
				// run, and never while events are suppressed.
				OnEntityChanged();
			}
		}		
		#endregion
	}
}
#endregion
