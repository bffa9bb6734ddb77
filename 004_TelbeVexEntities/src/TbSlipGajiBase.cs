namespace TelbeVex.Entities
{
	#region using directives
	
	using System;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using System.Runtime.CompilerServices;
	using System.Text;
	using System.Globalization;
	
	using TelbeVex.Entities.Validation;
	
	#endregion
	
	/// <summary>
	///		The 'Base Business Entity' class which provides
	///		business entity properties, methods, data event
	///		delegates and helper methods to get values based
	///		on all the table columns in the TbSlipGaji table.
	///	</summary>
	[global::System.Serializable()]
	[global::System.ComponentModel.DataObject()]
	[CLSCompliant(true)]
	public abstract class TbSlipGajiBase
		: EntityBase, ITbSlipGaji, IEntityId<TbSlipGajiKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region TbSlipGajiEntityData class
		/// <summary>
		///		<para>Represents the raw data of the entity.</para>
		///		<para>This allows double buffering and simpler data access in certain situations.</para>
		///		<para>This class will not be instantiated by the .NET framework.</para>
		/// </summary>
		[global::System.Serializable()]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected internal class TbSlipGajiEntityData : System.ICloneable, ICloneableEx
		{
			#region State Variables
		
			/// <summary>Current Id Trans</summary>
			public string IdTrans;
			/// <summary>Current Tanggal</summary>
			public System.Nullable<System.DateTime> Tanggal = null;
			/// <summary>Current Id Manifest</summary>
			public string IdManifest = null;
			/// <summary>Current Id Supir</summary>
			public string IdSupir = null;
			/// <summary>Current Nama Supir</summary>
			public string NamaSupir = null;
			/// <summary>Current Pn Berangkat</summary>
			public System.Nullable<decimal> PnBerangkat = null;
			/// <summary>Current Gaji</summary>
			public System.Nullable<decimal> Gaji = null;
			/// <summary>Current Simpanan Wajib</summary>
			public System.Nullable<decimal> SimpananWajib = null;
			/// <summary>Current Pn Pulang</summary>
			public System.Nullable<decimal> PnPulang = null;
			/// <summary>Current Gaji Pulang</summary>
			public System.Nullable<decimal> GajiPulang = null;
			/// <summary>Current Bon</summary>
			public System.Nullable<decimal> Bon = null;
			/// <summary>Current Makanpulsa</summary>
			public System.Nullable<decimal> Makanpulsa = null;
			/// <summary>Current Paket</summary>
			public System.Nullable<decimal> Paket = null;
			
			/// <summary>Current entity state</summary>
			private EntityState currentEntityState = EntityState.Added;
			/// <summary>Original Id Trans</summary>
			public string OriginalIdTrans;
			
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set	{ this.currentEntityState = value; }
			}
		
			#endregion
			
			#region Clone Members
		
			/// <summary>
			///		Creates a shallow copy of this object.
			/// </summary>
			/// <returns></returns>
			public object Clone()
			{
				// This copies every column, the original key and the state. Strings are shared
				// references, which is harmless because strings are immutable.
				TbSlipGajiBase.TbSlipGajiEntityData _tmp = new TbSlipGajiBase.TbSlipGajiEntityData();
			
				_tmp.IdTrans = this.IdTrans;
				_tmp.OriginalIdTrans = this.OriginalIdTrans;
				_tmp.Tanggal = this.Tanggal;
				_tmp.IdManifest = this.IdManifest;
				_tmp.IdSupir = this.IdSupir;
				_tmp.NamaSupir = this.NamaSupir;
				_tmp.PnBerangkat = this.PnBerangkat;
				_tmp.Gaji = this.Gaji;
				_tmp.SimpananWajib = this.SimpananWajib;
				_tmp.PnPulang = this.PnPulang;
				_tmp.GajiPulang = this.GajiPulang;
				_tmp.Bon = this.Bon;
				_tmp.Makanpulsa = this.Makanpulsa;
				_tmp.Paket = this.Paket;

				// The state travels with the copy, so restoring a backup also restores the state.
				_tmp.EntityState = this.EntityState;

				return _tmp;
			}
			
			/// <summary>
			///		Returns a Clone of this object by doing a shallow copy while being aware
			///		of objects already copied.
			/// </summary>
			/// <param name="existingCopies">This is a dictionary of already copied objects.</param>
			/// <returns></returns>
			public object Clone(IDictionary existingCopies)
			{
				// The dictionary is not used further down; the data holds only strings and value
				// types, so a field copy has nothing nested to deduplicate.
				if (existingCopies == null)
					existingCopies = new Hashtable();
				
				TbSlipGajiBase.TbSlipGajiEntityData _tmp = new TbSlipGajiBase.TbSlipGajiEntityData();
			
				_tmp.IdTrans = this.IdTrans;
				_tmp.OriginalIdTrans = this.OriginalIdTrans;
				_tmp.Tanggal = this.Tanggal;
				_tmp.IdManifest = this.IdManifest;
				_tmp.IdSupir = this.IdSupir;
				_tmp.NamaSupir = this.NamaSupir;
				_tmp.PnBerangkat = this.PnBerangkat;
				_tmp.Gaji = this.Gaji;
				_tmp.SimpananWajib = this.SimpananWajib;
				_tmp.PnPulang = this.PnPulang;
				_tmp.GajiPulang = this.GajiPulang;
				_tmp.Bon = this.Bon;
				_tmp.Makanpulsa = this.Makanpulsa;
				_tmp.Paket = this.Paket;

				_tmp.EntityState = this.EntityState;

				return _tmp;
			}
		
			#endregion
		}
		#endregion

		#region Fields

		private TbSlipGajiEntityData entityData;
		private TbSlipGajiEntityData _originalData;
		private TbSlipGajiEntityData backupData;
		private string entityTrackingKey;

		#endregion
	
		#region Contructors
	
			#region TbSlipGajiBase()
			/// <summary>
			///		Initializes a new instance of the TbSlipGaji class.
			/// </summary>
			public TbSlipGajiBase()
			{
				// A new record starts with all fields null and state Added, and has no edit
				// backup.
				this.entityData = new TbSlipGajiBase.TbSlipGajiEntityData();
				this.backupData = null;
			}
			#endregion

			#region TbSlipGajiBase(...)

			/// <summary>
			/// 	Initializes a new instance of the <see cref="TbSlipGajiBase"/> class.
			/// </summary>
			/// <remarks>This is a convenience constructor that allows providing values for all fields that do not allow nulls.</remarks>
			/// <param name="_idTrans">Type was varchar and maps to a string variable type, parameter name will be idTrans.</param>
			/// <param name="_tanggal">Type was date and maps to a System.DateTime variable type, parameter name will be tanggal.</param>
			/// <param name="_idManifest">Type was varchar and maps to a string variable type, parameter name will be idManifest.</param>
			/// <param name="_idSupir">Type was varchar and maps to a string variable type, parameter name will be idSupir.</param>
			/// <param name="_namaSupir">Type was varchar and maps to a string variable type, parameter name will be namaSupir.</param>
			/// <param name="_pnBerangkat">Type was numeric and maps to a decimal variable type, parameter name will be pnBerangkat.</param>
			/// <param name="_gaji">Type was numeric and maps to a decimal variable type, parameter name will be gaji.</param>
			/// <param name="_simpananWajib">Type was numeric and maps to a decimal variable type, parameter name will be simpananWajib.</param>
			/// <param name="_pnPulang">Type was numeric and maps to a decimal variable type, parameter name will be pnPulang.</param>
			/// <param name="_gajiPulang">Type was numeric and maps to a decimal variable type, parameter name will be gajiPulang.</param>
			/// <param name="_bon">Type was numeric and maps to a decimal variable type, parameter name will be bon.</param>
			/// <param name="_makanpulsa">Type was numeric and maps to a decimal variable type, parameter name will be makanpulsa.</param>
			/// <param name="_paket">Type was numeric and maps to a decimal variable type, parameter name will be paket.</param>

			public TbSlipGajiBase(string _idTrans, System.Nullable<System.DateTime> _tanggal, string _idManifest, string _idSupir, string _namaSupir, System.Nullable<decimal> _pnBerangkat, System.Nullable<decimal> _gaji, System.Nullable<decimal> _simpananWajib, System.Nullable<decimal> _pnPulang, System.Nullable<decimal> _gajiPulang, System.Nullable<decimal> _bon, System.Nullable<decimal> _makanpulsa, System.Nullable<decimal> _paket)
			{
				this.entityData = new TbSlipGajiBase.TbSlipGajiEntityData();
				this.backupData = null;

				// Values are set through the properties, so the usual change events fire for each
				// one unless events are suppressed.
				this.IdTrans = _idTrans;
				this.Tanggal = _tanggal;
				this.IdManifest = _idManifest;
				this.IdSupir = _idSupir;
				this.NamaSupir = _namaSupir;
				this.PnBerangkat = _pnBerangkat;
				this.Gaji = _gaji;
				this.SimpananWajib = _simpananWajib;
				this.PnPulang = _pnPulang;
				this.GajiPulang = _gajiPulang;
				this.Bon = _bon;
				this.Makanpulsa = _makanpulsa;
				this.Paket = _paket;
			}
			#endregion
		
			#region CreateTbSlipGaji

			/// <summary>
			/// 	Creates a new <see cref="TbSlipGaji"/> instance.
			/// </summary>
			/// <param name="_idTrans">Type was varchar and maps to a string variable type, parameter name will be idTrans.</param>
			/// <param name="_tanggal">Type was date and maps to a System.DateTime variable type, parameter name will be tanggal.</param>
			/// <param name="_idManifest">Type was varchar and maps to a string variable type, parameter name will be idManifest.</param>
			/// <param name="_idSupir">Type was varchar and maps to a string variable type, parameter name will be idSupir.</param>
			/// <param name="_namaSupir">Type was varchar and maps to a string variable type, parameter name will be namaSupir.</param>
			/// <param name="_pnBerangkat">Type was numeric and maps to a decimal variable type, parameter name will be pnBerangkat.</param>
			/// <param name="_gaji">Type was numeric and maps to a decimal variable type, parameter name will be gaji.</param>
			/// <param name="_simpananWajib">Type was numeric and maps to a decimal variable type, parameter name will be simpananWajib.</param>
			/// <param name="_pnPulang">Type was numeric and maps to a decimal variable type, parameter name will be pnPulang.</param>
			/// <param name="_gajiPulang">Type was numeric and maps to a decimal variable type, parameter name will be gajiPulang.</param>
			/// <param name="_bon">Type was numeric and maps to a decimal variable type, parameter name will be bon.</param>
			/// <param name="_makanpulsa">Type was numeric and maps to a decimal variable type, parameter name will be makanpulsa.</param>
			/// <param name="_paket">Type was numeric and maps to a decimal variable type, parameter name will be paket.</param>
			/// <remarks>This is a convenience method that creates an instance of the <see cref="TbSlipGaji"/> class that allows providing values for all non-nullable fields.</remarks>

			public static TbSlipGaji CreateTbSlipGaji(string _idTrans, System.Nullable<System.DateTime> _tanggal, string _idManifest, string _idSupir, string _namaSupir, System.Nullable<decimal> _pnBerangkat, System.Nullable<decimal> _gaji, System.Nullable<decimal> _simpananWajib, System.Nullable<decimal> _pnPulang, System.Nullable<decimal> _gajiPulang, System.Nullable<decimal> _bon, System.Nullable<decimal> _makanpulsa, System.Nullable<decimal> _paket)
			{
				// The factory goes through the public setters on a fresh TbSlipGaji, so the result
				// is in state Added.
				TbSlipGaji newInstance = new TbSlipGaji();

				newInstance.IdTrans = _idTrans;
				newInstance.Tanggal = _tanggal;
				newInstance.IdManifest = _idManifest;
				newInstance.IdSupir = _idSupir;
				newInstance.NamaSupir = _namaSupir;
				newInstance.PnBerangkat = _pnBerangkat;
				newInstance.Gaji = _gaji;
				newInstance.SimpananWajib = _simpananWajib;
				newInstance.PnPulang = _pnPulang;
				newInstance.GajiPulang = _gajiPulang;
				newInstance.Bon = _bon;
				newInstance.Makanpulsa = _makanpulsa;
				newInstance.Paket = _paket;
	
				return newInstance;
			}
			#endregion
	
		#endregion
	
		#region Properties

			#region IdTrans
			/// <summary>
			///		Key Field.
			///		<para>
			///		Nvarchar  Max Length: 50
			///		</para>
			/// </summary>
			[global::System.ComponentModel.DataObjectField(true, false, false, 50)]
			[global::System.ComponentModel.Description(@"")]
			[Bindable(true)]
			public virtual string IdTrans
			{
				get
				{
					return this.entityData.IdTrans;
				}

				set
				{
					// An equal value returns early, so no events fire and the state stays
					// Unchanged. Assigning the same value is therefore not an edit.
					if( this.entityData.IdTrans == value )
						return;

					// Events fire in this order: PropertyChanging, ColumnChanging with the old
					// value, the store, ColumnChanged with the new value, then PropertyChanged.
					// Handlers on the Changing events still see the old value in the record.
					OnPropertyChanging("IdTrans");
					OnColumnChanging(TbSlipGajiColumn.IdTrans, this.entityData.IdTrans);
					this.entityData.IdTrans = value;
					// The key object is kept in step with the key column, so EntityId always
					// reflects the current IdTrans.
					EntityId.IdTrans = value;
					// Only Unchanged moves to Changed. Added and other states are kept, so a new
					// record stays Added after edits.
					if ( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;
				
					OnColumnChanged(TbSlipGajiColumn.IdTrans, this.entityData.IdTrans);
					OnPropertyChanged("IdTrans");
				}
			}
		
			/// <summary>
			/// 	The original value for <see cref="IdTrans" />.
			/// </summary>
			/// <value>IdTrans</value>
			[Browsable(false)]
			public virtual string OriginalIdTrans
			{
				// The original key is held in the data object, so it is copied and restored along
				// with the rest of the data.
				get { return this.entityData.OriginalIdTrans; }
				set { this.entityData.OriginalIdTrans = value; }
			}
			#endregion
			
			#region Tanggal
			/// <summary>
			///		<para>
			///		datetime  </para>
			/// </summary>
			[global::System.ComponentModel.Description(@"")]
			[Bindable(true)]
			[global::System.ComponentModel.DataObjectField(false, false, true)]
			public virtual System.Nullable<System.DateTime> Tanggal
			{
				get
				{
					return this.entityData.Tanggal;
				}

				set
				{
					if( this.entityData.Tanggal == value )
						return;

					OnPropertyChanging("Tanggal");
					OnColumnChanging(TbSlipGajiColumn.Tanggal, this.entityData.Tanggal);
					this.entityData.Tanggal = value;
					if ( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;
				
					OnColumnChanged(TbSlipGajiColumn.Tanggal, this.entityData.Tanggal);
					OnPropertyChanged("Tanggal");
				}
			}
			#endregion
			
			#region IdManifest
			/// <summary>
			///		<para>
			///		Nvarchar  Max Length: 50
			///		</para>
			/// </summary>
			[global::System.ComponentModel.Description(@"")]
			[global::System.ComponentModel.DataObjectField(false, false, true, 50)]
			[Bindable(true)]
			public virtual string IdManifest
			{
				get
				{
					return this.entityData.IdManifest;
				}

				set
				{
					if( this.entityData.IdManifest == value )
						return;

					OnPropertyChanging("IdManifest");
					OnColumnChanging(TbSlipGajiColumn.IdManifest, this.entityData.IdManifest);
					this.entityData.IdManifest = value;
					if ( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;
				
					OnColumnChanged(TbSlipGajiColumn.IdManifest, this.entityData.IdManifest);
					OnPropertyChanged("IdManifest");
				}
			}
			#endregion
			
			#region IdSupir
			/// <summary>
			///		<para>
			///		Nvarchar  Max Length: 50
			///		</para>
			/// </summary>
			[global::System.ComponentModel.Description(@"")]
			[global::System.ComponentModel.DataObjectField(false, false, true, 50)]
			[Bindable(true)]
			public virtual string IdSupir
			{
				get
				{
					return this.entityData.IdSupir;
				}

				set
				{
					if( this.entityData.IdSupir == value )
						return;

					OnPropertyChanging("IdSupir");
					OnColumnChanging(TbSlipGajiColumn.IdSupir, this.entityData.IdSupir);
					this.entityData.IdSupir = value;
					if ( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;
				
					OnColumnChanged(TbSlipGajiColumn.IdSupir, this.entityData.IdSupir);
					OnPropertyChanged("IdSupir");
				}
			}
			#endregion
			
			#region NamaSupir
			/// <summary>
			///		<para>
			///		Nvarchar  Max Length: 50
			///		</para>
			/// </summary>
			[global::System.ComponentModel.Description(@"")]
			[global::System.ComponentModel.DataObjectField(false, false, true, 50)]
			[Bindable(true)]
			public virtual string NamaSupir
			{
				get
				{
					return this.entityData.NamaSupir;
				}

				set
				{
					if( this.entityData.NamaSupir == value )
						return;

					OnPropertyChanging("NamaSupir");
					OnColumnChanging(TbSlipGajiColumn.NamaSupir, this.entityData.NamaSupir);
					this.entityData.NamaSupir = value;
					if ( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;
				
					OnColumnChanged(TbSlipGajiColumn.NamaSupir, this.entityData.NamaSupir);
					OnPropertyChanged("NamaSupir");
				}
			}
			#endregion
			
			#region PnBerangkat
			/// <summary>
			///		<para>
			///		numeric  </para>
			/// </summary>
			[global::System.ComponentModel.Description(@"")]
			[Bindable(true)]
			[global::System.ComponentModel.DataObjectField(false, false, true)]
			public virtual System.Nullable<decimal> PnBerangkat
			{
				get
				{
					return this.entityData.PnBerangkat;
				}

				set
				{
					if( this.entityData.PnBerangkat == value )
						return;

					OnPropertyChanging("PnBerangkat");
					OnColumnChanging(TbSlipGajiColumn.PnBerangkat, this.entityData.PnBerangkat);
					this.entityData.PnBerangkat = value;
					if ( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;
				
					OnColumnChanged(TbSlipGajiColumn.PnBerangkat, this.entityData.PnBerangkat);
					OnPropertyChanged("PnBerangkat");
				}
			}
			#endregion
			
			#region Gaji
			/// <summary>
			///		<para>
			///		numeric  </para>
			/// </summary>
			[global::System.ComponentModel.DataObjectField(false, false, true)]
			[global::System.ComponentModel.Description(@"")]
			[Bindable(true)]
			public virtual System.Nullable<decimal> Gaji
			{
				get
				{
					return this.entityData.Gaji;
				}

				set
				{
					if( this.entityData.Gaji == value )
						return;

					OnPropertyChanging("Gaji");
					OnColumnChanging(TbSlipGajiColumn.Gaji, this.entityData.Gaji);
					this.entityData.Gaji = value;
					if ( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;
				
					OnColumnChanged(TbSlipGajiColumn.Gaji, this.entityData.Gaji);
					OnPropertyChanged("Gaji");
				}
			}
			#endregion
			
			#region SimpananWajib
			/// <summary>
			///		<para>
			///		numeric  </para>
			/// </summary>
			[global::System.ComponentModel.DataObjectField(false, false, true)]
			[global::System.ComponentModel.Description(@"")]
			[Bindable(true)]
			public virtual System.Nullable<decimal> SimpananWajib
			{
				get
				{
					return this.entityData.SimpananWajib;
				}

				set
				{
					if( this.entityData.SimpananWajib == value )
						return;

					OnPropertyChanging("SimpananWajib");
					OnColumnChanging(TbSlipGajiColumn.SimpananWajib, this.entityData.SimpananWajib);
					this.entityData.SimpananWajib = value;
					if ( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;
				
					OnColumnChanged(TbSlipGajiColumn.SimpananWajib, this.entityData.SimpananWajib);
					OnPropertyChanged("SimpananWajib");
				}
			}
			#endregion
			
			#region PnPulang
			/// <summary>
			///		<para>
			///		numeric  </para>
			/// </summary>
			[global::System.ComponentModel.Description(@"")]
			[Bindable(true)]
			[global::System.ComponentModel.DataObjectField(false, false, true)]
			public virtual System.Nullable<decimal> PnPulang
			{
				get
				{
					return this.entityData.PnPulang;
				}

				set
				{
					if( this.entityData.PnPulang == value )
						return;

					OnPropertyChanging("PnPulang");
					OnColumnChanging(TbSlipGajiColumn.PnPulang, this.entityData.PnPulang);
					this.entityData.PnPulang = value;
					if ( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;
				
					OnColumnChanged(TbSlipGajiColumn.PnPulang, this.entityData.PnPulang);
					OnPropertyChanged("PnPulang");
				}
			}
			#endregion
			
			#region GajiPulang
			/// <summary>
			///		<para>
			///		numeric  </para>
			/// </summary>
			[global::System.ComponentModel.DataObjectField(false, false, true)]
			[global::System.ComponentModel.Description(@"")]
			[Bindable(true)]
			public virtual System.Nullable<decimal> GajiPulang
			{
				get
				{
					return this.entityData.GajiPulang;
				}

				set
				{
					if( this.entityData.GajiPulang == value )
						return;

					OnPropertyChanging("GajiPulang");
					OnColumnChanging(TbSlipGajiColumn.GajiPulang, this.entityData.GajiPulang);
					this.entityData.GajiPulang = value;
					if ( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;
				
					OnColumnChanged(TbSlipGajiColumn.GajiPulang, this.entityData.GajiPulang);
					OnPropertyChanged("GajiPulang");
				}
			}
			#endregion
			
			#region Bon
			/// <summary>
			///		<para>
			///		numeric  </para>
			/// </summary>
			[global::System.ComponentModel.DataObjectField(false, false, true)]
			[global::System.ComponentModel.Description(@"")]
			[Bindable(true)]
			public virtual System.Nullable<decimal> Bon
			{
				get
				{
					return this.entityData.Bon;
				}

				set
				{
					if( this.entityData.Bon == value )
						return;

					OnPropertyChanging("Bon");
					OnColumnChanging(TbSlipGajiColumn.Bon, this.entityData.Bon);
					this.entityData.Bon = value;
					if ( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;
				
					OnColumnChanged(TbSlipGajiColumn.Bon, this.entityData.Bon);
					OnPropertyChanged("Bon");
				}
			}
			#endregion
			
			#region Makanpulsa
			/// <summary>
			///		<para>
			///		numeric  </para>
			/// </summary>
			[global::System.ComponentModel.DataObjectField(false, false, true)]
			[global::System.ComponentModel.Description(@"")]
			[Bindable(true)]
			public virtual System.Nullable<decimal> Makanpulsa
			{
				get
				{
					return this.entityData.Makanpulsa;
				}

				set
				{
					if( this.entityData.Makanpulsa == value )
						return;

					OnPropertyChanging("Makanpulsa");
					OnColumnChanging(TbSlipGajiColumn.Makanpulsa, this.entityData.Makanpulsa);
					this.entityData.Makanpulsa = value;
					if ( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;
				
					OnColumnChanged(TbSlipGajiColumn.Makanpulsa, this.entityData.Makanpulsa);
					OnPropertyChanged("Makanpulsa");
				}
			}
			#endregion
			
			#region Paket
			/// <summary>
			///		<para>
			///		numeric  </para>
			/// </summary>
			[global::System.ComponentModel.Description(@"")]
			[global::System.ComponentModel.DataObjectField(false, false, true)]
			[Bindable(true)]
			public virtual System.Nullable<decimal> Paket
			{
				get
				{
					return this.entityData.Paket;
				}

				set
				{
					if( this.entityData.Paket == value )
						return;

					OnPropertyChanging("Paket");
					OnColumnChanging(TbSlipGajiColumn.Paket, this.entityData.Paket);
					this.entityData.Paket = value;
					if ( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;
				
					OnColumnChanged(TbSlipGajiColumn.Paket, this.entityData.Paket);
					OnPropertyChanged("Paket");
				}
			}
			#endregion
			
		#endregion

		#region Validation
		
		/// <summary>
		/// Setup validation rules for this entity.
		/// </summary>
		protected override void AddValidationRules()
		{
			// IdTrans is the only required field. The four text columns are limited to 50
			// characters to match the column widths, and the numeric and date fields carry no rule
			// here.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdTrans", "Id Trans"));
 			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTrans","Id Trans", 50));
 			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdManifest","Id Manifest", 50));
 			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdSupir","Id Supir", 50));
 			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NamaSupir","Nama Supir", 50));
		}
		#endregion
		
		#region Methods
			
			/// <summary>
			///		Returns the name of the table that the related business 
			///		object type represents.  In this case, the TbSlipGaji table.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public override string TableName
			{
				// This table name and the column names below are the database spellings, which
				// differ from the property names, for example "PN_Berangkat" for PnBerangkat.
				get { return "TBSlipGaji"; }
			}
			
			/// <summary>
			///		Returns an array of strings that represent the table columns of 
			///		the table that the related business object type represents.
			///		In this case, the TbSlipGaji table.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public override string[] TableColumns
			{
				get
				{
					// The order here follows the constructor and the TbSlipGajiColumn members used
					// elsewhere, and a new array is returned on every call.
					return new string[] {
						"IDTrans", 
						"Tanggal", 
						"IDManifest", 
						"IDSupir", 
						"NamaSupir", 
						"PN_Berangkat", 
						"Gaji", 
						"SimpananWajib", 
						"PN_Pulang", 
						"GajiPulang", 
						"Bon", 
						"Makanpulsa", 
						"Paket"};
				}
			}
			#endregion

			#region Column Events
			/// <summary>
			/// Handlers are not serialized, so a deserialized record has no subscribers.
			/// </summary>
			[NonSerialized]
			private TbSlipGajiEventHandler columnChangingHandler;

			/// <summary>
			/// 	Occurs before a Column value is changed.
			/// </summary>
			public event TbSlipGajiEventHandler ColumnChanging
			{
				// The add and remove accessors lock on the instance, so handlers can be attached
				// from several threads without losing one.
				[MethodImpl(MethodImplOptions.Synchronized)]
				add { this.columnChangingHandler += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove { this.columnChangingHandler -= value; }
			}
			
			[NonSerialized]
			private TbSlipGajiEventHandler columnChangedHandler;

			/// <summary>
			/// 	Occurs after a Column value is changed.
			/// </summary>
			public event TbSlipGajiEventHandler ColumnChanged
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add { this.columnChangedHandler += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove { this.columnChangedHandler -= value; }
			}

			/// <summary>
			/// 	Raises the <see cref="ColumnChanging"/> event without a value.
			/// </summary>
			/// <param name="column">The column that is changing.</param>
			public virtual void OnColumnChanging(TbSlipGajiColumn column)
			{
				// These overloads pass a null value to the handlers.
				OnColumnChanging(column, null);
			}

			/// <summary>
			/// 	Raises the <see cref="ColumnChanged"/> event without a value.
			/// </summary>
			/// <param name="column">The column that has changed.</param>
			public virtual void OnColumnChanged(TbSlipGajiColumn column)
			{
				OnColumnChanged(column, null);
			}

			/// <summary>
			/// 	Raises the <see cref="ColumnChanging"/> event.
			/// </summary>
			/// <param name="column">The column that is changing.</param>
			/// <param name="value">The current value of the column.</param>
			public virtual void OnColumnChanging(TbSlipGajiColumn column, object value)
			{
				// A record that is already tracked and not newly added is dropped from entity
				// tracking on its first column change whenever the manager is set not to track
				// changed entities; an added record stays tracked.
				if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
					EntityManager.StopTracking(this.entityTrackingKey);

				if (!this.SuppressEntityEvents)
				{
					// The handler is read once into a local, so a handler removed on another
					// thread cannot cause a null call between the check and the call.
					TbSlipGajiEventHandler handler = this.columnChangingHandler;
					if (handler != null)
						handler(this, new TbSlipGajiEventArgs(column, value));
				}
			}

			/// <summary>
			/// 	Raises the <see cref="ColumnChanged"/> event.
			/// </summary>
			/// <param name="column">The column that has changed.</param>
			/// <param name="value">The new value of the column.</param>
			public virtual void OnColumnChanged(TbSlipGajiColumn column, object value)
			{
				if (!this.SuppressEntityEvents)
				{
					TbSlipGajiEventHandler handler = this.columnChangedHandler;
					if (handler != null)
						handler(this, new TbSlipGajiEventArgs(column, value));

					// The parent list is only notified from here, so suppressing entity events
					// also stops list notification.
					OnEntityChanged();
				}
			}
			#endregion
			
			#region IEditable Members
				/// <summary>
				/// This is true only between BeginEdit and EndEdit or CancelEdit. While it is true,
				/// parent-list notification is held back.
				/// </summary>
				private bool inTxn = false;

				/// <summary>
				/// 	Represents the method that handles the <see cref="CancelAddNew"/> event.
				/// </summary>
				public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

				[NonSerialized]
				private CancelAddNewEventHandler cancelAddNewHandler;

				/// <summary>
				/// 	Occurs when the entity is added to the end of a collection.
				/// </summary>
				public event CancelAddNewEventHandler CancelAddNew
				{
					[MethodImpl(MethodImplOptions.Synchronized)]
					add { this.cancelAddNewHandler += value; }
					[MethodImpl(MethodImplOptions.Synchronized)]
					remove { this.cancelAddNewHandler -= value; }
				}

				/// <summary>
				/// 	Raises the <see cref="CancelAddNew"/> event.
				/// </summary>
				public void OnCancelAddNew()
				{
					// Suppressed events also silence CancelAddNew.
					if (this.SuppressEntityEvents)
						return;

					CancelAddNewEventHandler temp = this.cancelAddNewHandler;

					if(temp != null)
					    temp(this, EventArgs.Empty);
				}

				#region IEditableObject Members

				
				void IEditableObject.BeginEdit()
				{		
					// Nested BeginEdit calls keep the first backup. Overwriting it would make
					// CancelEdit restore only the last step instead of the state before editing
					// began.
					if (!inTxn)
					{
						// The backup is a field-by-field copy. Later setter calls change only the
						// live data, so the backup keeps the values from before the edit.
						this.backupData = this.entityData.Clone() as TbSlipGajiEntityData;

						inTxn = true;
					}
				}


				void IEditableObject.CancelEdit()
				{
					if (!this.inTxn) return;
					
					// The backup taken in BeginEdit becomes the live data, which also restores the
					// EntityState it held then, because the state lives inside the data object.
					this.entityData = this.backupData;
					this.backupData = null;
					this.inTxn = false;

					// A row created by a binding AddNew and then cancelled is taken out of its
					// parent list, so no empty row is left behind.
					if (this.bindingIsNew)
					{
						if (this.parentCollection != null)
							this.parentCollection.Remove((TbSlipGaji)this);
					}
				}


				void IEditableObject.EndEdit()
				{
					if (!this.inTxn) return;

					this.backupData = null;
					
					// After a committed edit, a row added through binding is marked Added and any
					// other Unchanged row becomes Changed, but only when the base class reports it
					// dirty.
					if (this.IsDirty)
					{
						if(this.bindingIsNew)
						{
							this.EntityState = EntityState.Added;
							this.bindingIsNew = false;
						}
						else if ( this.EntityState == EntityState.Unchanged )
							this.EntityState = EntityState.Changed;
					}
				
					// This is reset even when nothing was dirty, so a later CancelEdit cannot
					// remove the row from its collection.
					this.bindingIsNew = false;
					this.inTxn = false;
				}

				#endregion
			#endregion

			#region OnEntityChanged
			[Browsable(false)]
			[XmlIgnore]
			public override object ParentCollection
			{
				get { return this.parentCollection; }
				// Anything other than a TList of TbSlipGaji is stored as null, which detaches the
				// record from its list.
				set { this.parentCollection = value as TList<TbSlipGaji>; }
			}
			[NonSerialized]
			private TList<TbSlipGaji> parentCollection;
			
			/// <summary>
			///		Called when the entity has changed in a way that requires committing.
			/// </summary>
			private void OnEntityChanged()
			{
				// The parent list is not told about changes while events are suppressed, while a
				// binding edit is open, or when the record sits in no list. During a binding edit,
				// EndEdit settles the state instead.
				if(this.SuppressEntityEvents || this.inTxn || this.parentCollection == null)
					return;
				
				this.parentCollection.EntityChanged(this as TbSlipGaji);
			}
			#endregion
			
			#region Copy Methods

			/// <summary>
			///		Creates a new instance of the <c>TbSlipGaji</c> class 
			///		and copies the <see cref="TbSlipGajiBase">TbSlipGaji</see> instance's data.
			/// </summary>
			/// <returns>
			///		A shallow clone of this <see cref="TbSlipGajiBase">TbSlipGaji</see> instance.
			/// </returns>
			protected virtual TbSlipGaji Copy(IDictionary existingCopies)
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();
				
				TbSlipGaji newCopy = new TbSlipGaji();
				// The pair is registered before any field is copied, so a deep clone that meets
				// this record again reuses this copy and does not recurse. Adding the same source
				// twice to one dictionary throws, because Hashtable rejects duplicate keys.
				existingCopies.Add(this, newCopy);
				// Events are off while the copy is filled, so setting its fields raises no change
				// events and does not notify a parent list.
				newCopy.SuppressEntityEvents = true;

				newCopy.IdTrans = this.IdTrans;
				newCopy.OriginalIdTrans = this.OriginalIdTrans;
				newCopy.Tanggal = this.Tanggal;
				newCopy.IdManifest = this.IdManifest;
				newCopy.IdSupir = this.IdSupir;
				newCopy.NamaSupir = this.NamaSupir;
				newCopy.PnBerangkat = this.PnBerangkat;
				newCopy.Gaji = this.Gaji;
				newCopy.SimpananWajib = this.SimpananWajib;
				newCopy.PnPulang = this.PnPulang;
				newCopy.GajiPulang = this.GajiPulang;
				newCopy.Bon = this.Bon;
				newCopy.Makanpulsa = this.Makanpulsa;
				newCopy.Paket = this.Paket;
				// The copy takes the source's state last, overriding any change that the setters
				// above made to the new record's state. A copy of an Unchanged record stays
				// Unchanged.
				newCopy.EntityState = this.EntityState;
				
				// Events are turned back on only after every field is set, so handlers attached
				// later see a complete copy.
				newCopy.SuppressEntityEvents = false;
				return newCopy;
			}

			/// <summary>
			///		Creates a new instance of the <c>TbSlipGaji</c> class 
			///		and copies the <see cref="TbSlipGajiBase">TbSlipGaji</see> instance's data.
			/// </summary>
			/// <returns>
			///		A shallow clone of this <see cref="TbSlipGajiBase">TbSlipGaji</see> instance.
			/// </returns>
			public virtual TbSlipGaji Copy()
			{
				// A fresh dictionary is created for a top-level copy.
				return this.Copy(null);
			}
			
			/// <summary>
			/// 	Returns a Clone of this object by creating a shallow copy.
			/// </summary>
			/// <returns>A new instance based on this object but a different reference.</returns>
			public object Clone()
			{
				// Clone returns the same field copy as Copy, typed as object for ICloneable.
				return this.Copy(null);
			}

			/// <summary>
			///		Returns a Clone of this object by doing a shallow copy while being aware
			///		of objects already copied.
			/// </summary>
			/// <param name="existingCopies">This is a dictionary of already copied objects.</param>
			/// <returns>A new instance based on this object but a different reference.</returns>
			public object Clone(IDictionary existingCopies)
			{
				return this.Copy(existingCopies);
			}

			/// <summary>
			///		Returns a Clone of a <c>TelbeVex.Entities.TbSlipGaji</c> instance.
			/// </summary>
			/// <param name="x">
			/// 	The <c>TelbeVex.Entities.TbSlipGaji</c> instance to clone.
			/// </param>
			/// <returns>A new instance based on the passed object but a different reference.</returns>
			public static object MakeCopyOf(object x)
			{
				if (x == null)
					return null;

				// Only the plain Clone is used here, so any dictionary of existing copies is not
				// passed through.
				if( x is System.ICloneable)
					return ((ICloneable)x).Clone();
					
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
			
			/// <summary>
			///		Clones a <c>TelbeVex.Entities.TbSlipGaji</c> instance based on passed object.
			/// </summary>
			/// <param name="x">The <c>TelbeVex.Entities.TbSlipGaji</c> instance to clone.</param>
			/// <param name="existingCopies">This is a dictionary of already copied objects.</param>
			/// <returns>A new instance based on the passed object but a different reference.</returns>
			public static object MakeCopyOf(object x, IDictionary existingCopies)
			{
				if (x == null)
					return null;
		
				// ICloneableEx is preferred so that shared references are copied once. Otherwise
				// this falls back to ICloneable, and it throws when the object implements neither.
				if( x is ICloneableEx)
					return ((ICloneableEx)x).Clone(existingCopies);

				if( x is System.ICloneable)
					return ((ICloneable)x).Clone();
					
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
			
			/// <summary>
			///		Returns a deep copy of this instance.
			/// </summary>
			/// <returns>
			///		This method calls the static MakeCopyOf method to deep copy this instance.
			/// </returns>
			public virtual TbSlipGaji DeepCopy()
			{
				// The deep copy is done by the helper, which may walk related objects, unlike
				// Copy, which copies only this record's fields.
				return EntityHelper.Clone<TbSlipGaji>(this as TbSlipGaji);
			}
			
			#endregion

			#region Data Methods
			
			/// <summary>
			/// 	Resets the values in this instance to their original values.
			/// </summary>
			public override void CancelChanges()
			{
				// get the interface
			    IEditableObject obj = this;
				
				// cancel the edits
			    obj.CancelEdit();
				
				// clear state
				this.entityData = null;
				
				// set the original data into the current data
				if (this._originalData != null)
				{
    				// A clone is used so that later edits do not change the snapshot, and a second
    				// CancelChanges again restores the same values.
    				this.entityData = this._originalData.Clone() as TbSlipGajiEntityData;  
				}
				else
				{
				    this.entityData = new TbSlipGajiEntityData();
				}
			}
			
			/// <summary>
			/// 	Accepts changes made to this instance.
			/// </summary>
			/// <remarks>
			/// 	This method makes the original data the current
			/// 	data so that IsPropertyChanged and IsDirty return false.
			/// </remarks>
			public override void AcceptChanges()
			{
				// The base class runs first, and only then is the snapshot taken, so the snapshot
				// holds the data as it stands after the base acceptance.
				base.AcceptChanges();
				
				// set the original data into the current data
				this._originalData = null;
				// The snapshot is a separate copy. IsPropertyChanged and HasDataChanged compare
				// the live data against it field by field.
				this._originalData = this.entityData.Clone() as TbSlipGajiEntityData;
			}
			
			/// <summary>
			/// 	Indicates if the specified column's data has changed from the original data.
			/// </summary>
			/// <param name="column">Represents a column.</param>
			/// <returns>A boolean value indicating if the current value has changed from the original value.</returns>
			public bool IsPropertyChanged(TbSlipGajiColumn column)
			{
				if (_originalData == null)
					return false;
				switch(column)
				{
					case TbSlipGajiColumn.IdTrans:
						// Each case compares the live value with the snapshot from the last
						// AcceptChanges. Strings compare by value; nullable decimals and dates
						// compare by value, and null differs from any value.
						return this.entityData.IdTrans != this._originalData.IdTrans;

					case TbSlipGajiColumn.Tanggal:
						return this.entityData.Tanggal != this._originalData.Tanggal;

					case TbSlipGajiColumn.IdManifest:
						return this.entityData.IdManifest != this._originalData.IdManifest;

					case TbSlipGajiColumn.IdSupir:
						return this.entityData.IdSupir != this._originalData.IdSupir;

					case TbSlipGajiColumn.NamaSupir:
						return this.entityData.NamaSupir != this._originalData.NamaSupir;

					case TbSlipGajiColumn.PnBerangkat:
						return this.entityData.PnBerangkat != this._originalData.PnBerangkat;

					case TbSlipGajiColumn.Gaji:
						return this.entityData.Gaji != this._originalData.Gaji;

					case TbSlipGajiColumn.SimpananWajib:
						return this.entityData.SimpananWajib != this._originalData.SimpananWajib;

					case TbSlipGajiColumn.PnPulang:
						return this.entityData.PnPulang != this._originalData.PnPulang;

					case TbSlipGajiColumn.GajiPulang:
						return this.entityData.GajiPulang != this._originalData.GajiPulang;

					case TbSlipGajiColumn.Bon:
						return this.entityData.Bon != this._originalData.Bon;

					case TbSlipGajiColumn.Makanpulsa:
						return this.entityData.Makanpulsa != this._originalData.Makanpulsa;

					case TbSlipGajiColumn.Paket:
						return this.entityData.Paket != this._originalData.Paket;

					// A column outside this list is reported as unchanged.
					default:
						return false;
				}
			}
			
			/// <summary>
			/// 	Indicates if the specified column's data has changed from the original data.
			/// </summary>
			/// <param name="columnName">The column (or property name) to check.</param>
			/// <returns>A boolean value indicating if the current value has changed from the original value.</returns>
			public override bool IsPropertyChanged(string columnName)
			{
				// The name is turned into the column enum before the check, so it has to match a
				// TbSlipGajiColumn member name.
				return this.IsPropertyChanged(EntityHelper.GetEnumValue<TbSlipGajiColumn>(columnName));
			}
			
			/// <summary>
			/// 	Indicates if the entity's data has changed from the original data.
			/// </summary>
			/// <returns>A boolean value indicating if the entity's data has changed from the original data.</returns>
			public bool HasDataChanged()
			{
				if (_originalData == null)
					return true;
				// The checks stop at the first difference, so once one field is found changed the
				// rest are not compared.
				bool _dataChanged = false;
				_dataChanged = _dataChanged || this.entityData.IdTrans != this._originalData.IdTrans;
				_dataChanged = _dataChanged || this.entityData.Tanggal != this._originalData.Tanggal;
				_dataChanged = _dataChanged || this.entityData.IdManifest != this._originalData.IdManifest;
				_dataChanged = _dataChanged || this.entityData.IdSupir != this._originalData.IdSupir;
				_dataChanged = _dataChanged || this.entityData.NamaSupir != this._originalData.NamaSupir;
				_dataChanged = _dataChanged || this.entityData.PnBerangkat != this._originalData.PnBerangkat;
				_dataChanged = _dataChanged || this.entityData.Gaji != this._originalData.Gaji;
				_dataChanged = _dataChanged || this.entityData.SimpananWajib != this._originalData.SimpananWajib;
				_dataChanged = _dataChanged || this.entityData.PnPulang != this._originalData.PnPulang;
				_dataChanged = _dataChanged || this.entityData.GajiPulang != this._originalData.GajiPulang;
				_dataChanged = _dataChanged || this.entityData.Bon != this._originalData.Bon;
				_dataChanged = _dataChanged || this.entityData.Makanpulsa != this._originalData.Makanpulsa;
				_dataChanged = _dataChanged || this.entityData.Paket != this._originalData.Paket;
				return _dataChanged;
			}
			
			/// <summary>
			///		Gets the original entity object in the database.
			/// </summary>
			public TbSlipGaji GetOriginalEntity()
			{
				// This rebuilds the record from the last accepted snapshot through the factory, so
				// the result carries the factory's default state, not the stored one.
				if (this._originalData != null)
				    return TelbeVex.Entities.TbSlipGaji.CreateTbSlipGaji(this._originalData.IdTrans, this._originalData.Tanggal, this._originalData.IdManifest, this._originalData.IdSupir, this._originalData.NamaSupir, this._originalData.PnBerangkat, this._originalData.Gaji, this._originalData.SimpananWajib, this._originalData.PnPulang, this._originalData.GajiPulang, this._originalData.Bon, this._originalData.Makanpulsa, this._originalData.Paket);
				else
					return (TelbeVex.Entities.TbSlipGaji) this.Clone();
			}
			
			#endregion

			#region Equals and Hash
			/// <summary>
			/// 	Compares two instances of this class for value equality.
			/// </summary>
			/// <param name="toObject">
			/// 	The <c>TelbeVex.Entities.TbSlipGaji</c> instance to compare to.
			/// </param>
			/// <returns>
			///		<para>
			///			A boolean value indicating if both instances of the 
			/// 		<c>TelbeVex.Entities.TbSlipGaji</c> class contain the exact same values.
			///		</para>
			///		<para>
			///			If either or both of the instances are null, false is returned.
			///		</para>
			/// </returns>
			public virtual bool Equals(TbSlipGajiBase toObject)
			{			 
				// Null is never equal. The comparison is by value over every column, not by
				// reference.
				if (toObject == null)
					return false;

				return ValueEquals(this, toObject);
			}
			
			/// <summary>
			/// 	Compares two instances of this class for value equality.
			/// </summary>
			/// <param name="Object1">
			/// 	The first <c>TelbeVex.Entities.TbSlipGaji</c> instance to compare.
			/// </param>
			/// <param name="Object2">
			/// 	The second <c>TelbeVex.Entities.TbSlipGaji</c> instance to compare.
			/// </param>
			/// <returns>
			///		<para>
			///			A boolean value indicating if both instances of the 
			/// 		<c>TelbeVex.Entities.TbSlipGaji</c> class contain the exact same values.
			///		</para>
			///		<para>
			///			If both instances are null, true is returned; if only one is null, false is returned.
			///		</para>
			/// </returns>
			public static bool ValueEquals(TbSlipGajiBase Object1, TbSlipGajiBase Object2)
			{
				bool areEqual = true;
				
				// Two nulls count as equal, and a single null counts as unequal.
				if (Object1 == null && Object2 == null)
					return true;
	
				if (Object1 == null || Object2 == null)
					return false;

				// Every field is compared even after a mismatch, and the result is false if any
				// field differs. IdTrans uses plain string equality, so null equals only null.
				if (Object1.IdTrans != Object2.IdTrans)
					areEqual = false;

				// Both branches give the same result, since lifted != already treats two nulls as
				// equal and null versus a value as unequal.
				if(Object1.Tanggal == null || Object2.Tanggal == null)
				{
					if (Object1.Tanggal != Object2.Tanggal)
						areEqual = false;
				}
				else
				{
					if (Object1.Tanggal != Object2.Tanggal)
						areEqual = false;
				}

				// A null and a non-null string are unequal, while two nulls are equal. Text
				// comparison is ordinal and case-sensitive, so "a" differs from "A".
				if (Object1.IdManifest != null && Object2.IdManifest != null)
				{
					if (Object1.IdManifest != Object2.IdManifest)
						areEqual = false;
				}
				else if (Object1.IdManifest == null && Object2.IdManifest == null)
				{
					// do nothing
				}
				else
					areEqual = false;

				if (Object1.IdSupir != null && Object2.IdSupir != null)
				{
					if (Object1.IdSupir != Object2.IdSupir)
						areEqual = false;
				}
				else if (Object1.IdSupir == null && Object2.IdSupir == null)
				{
					// do nothing
				}
				else
					areEqual = false;

				if (Object1.NamaSupir != null && Object2.NamaSupir != null)
				{
					if (Object1.NamaSupir != Object2.NamaSupir)
						areEqual = false;
				}
				else if (Object1.NamaSupir == null && Object2.NamaSupir == null)
				{
					// do nothing
				}
				else
					areEqual = false;

				// Decimals compare by numeric value, so 1.0 and 1.00 are equal even though their
				// text differs.
				if(Object1.PnBerangkat == null || Object2.PnBerangkat == null)
				{
					if (Object1.PnBerangkat != Object2.PnBerangkat)
						areEqual = false;
				}
				else
				{
					if (Object1.PnBerangkat != Object2.PnBerangkat)
						areEqual = false;
				}

				if(Object1.Gaji == null || Object2.Gaji == null)
				{
					if (Object1.Gaji != Object2.Gaji)
						areEqual = false;
				}
				else
				{
					if (Object1.Gaji != Object2.Gaji)
						areEqual = false;
				}

				if(Object1.SimpananWajib == null || Object2.SimpananWajib == null)
				{
					if (Object1.SimpananWajib != Object2.SimpananWajib)
						areEqual = false;
				}
				else
				{
					if (Object1.SimpananWajib != Object2.SimpananWajib)
						areEqual = false;
				}

				if(Object1.PnPulang == null || Object2.PnPulang == null)
				{
					if (Object1.PnPulang != Object2.PnPulang)
						areEqual = false;
				}
				else
				{
					if (Object1.PnPulang != Object2.PnPulang)
						areEqual = false;
				}

				if(Object1.GajiPulang == null || Object2.GajiPulang == null)
				{
					if (Object1.GajiPulang != Object2.GajiPulang)
						areEqual = false;
				}
				else
				{
					if (Object1.GajiPulang != Object2.GajiPulang)
						areEqual = false;
				}

				if(Object1.Bon == null || Object2.Bon == null)
				{
					if (Object1.Bon != Object2.Bon)
						areEqual = false;
				}
				else
				{
					if (Object1.Bon != Object2.Bon)
						areEqual = false;
				}

				if(Object1.Makanpulsa == null || Object2.Makanpulsa == null)
				{
					if (Object1.Makanpulsa != Object2.Makanpulsa)
						areEqual = false;
				}
				else
				{
					if (Object1.Makanpulsa != Object2.Makanpulsa)
						areEqual = false;
				}

				if(Object1.Paket == null || Object2.Paket == null)
				{
					if (Object1.Paket != Object2.Paket)
						areEqual = false;
				}
				else
				{
					if (Object1.Paket != Object2.Paket)
						areEqual = false;
				}
				
				return areEqual;
			}
			#endregion

			#region IComparable Members

			/// <summary>
			/// 	Compares the current object with another object of the same type.
			/// </summary>
			/// <remarks>
			/// 	Comparison is not supported by this class.
			/// </remarks>
			/// <param name="obj">An object to compare with this object.</param>
			/// <returns>
			/// 	<para>A 32-bit signed integer that indicates the relative order of the objects being compared.</para>
			/// 	<para>The return value has the following meanings: Value Meaning Less than zero This object is less than the obj parameter.Zero This object is equal to obj. Greater than zero This object is greater than obj.</para>
			/// </returns>
			public virtual int CompareTo(object obj)
			{
				// Any ordering attempt throws, so these records cannot be sorted through
				// IComparable.
				throw new NotSupportedException("Comparison is not supported.");
			}

			#endregion
		
			#region TbSlipGajiKey

			private TbSlipGajiKey _entityId;

			/// <summary>
			/// 	Gets or sets the primary key for this instance.
			/// </summary>
			[XmlIgnore]
			public virtual TbSlipGajiKey EntityId
			{
				get
				{	
					// The key is created lazily from this record on first use.
					if(this._entityId == null)
						this._entityId = new TbSlipGajiKey(this);
				
					return this._entityId;				
				}
					set
					{
					    // Assigning a key binds it back to this record, so the key and the entity
					    // point at each other.
					    if (value != null)
					         value.Entity = this;
					    
					    this._entityId = value;
					}
			}
			#endregion

			#region ISite MVC Members
			/// <summary>
			/// The site is only stored here and plays no part in the record's own logic.
			/// </summary>
			private ISite _site = null;

			/// <summary>
			/// 	Returns the site of this instance.
			/// </summary>
			/// <value></value>
			/// <returns>
			/// 	An <see cref="T:System.ComponentModel.ISite"></see> that represents the site of the
			/// 	<see cref="T:System.ComponentModel.Component"></see>, or null if the component
			/// 	is not associated with an <see cref="T:System.ComponentModel.ISite"></see>.
			/// </returns>
			[BrowsableAttribute(false)]
			[XmlIgnore]
			[global::System.Xml.Serialization.SoapIgnore]
			public ISite Site
			{
				get { return this._site; }
				set	{ this._site = value; }
			}
			#endregion

			#region IDisposable Members
			[NonSerialized]
			private System.EventHandler disposedHandler;
 
			/// <summary>
			/// 	Occurs when the instance is disposed by a call to the
			/// 	<see cref="TbSlipGajiBase.Dispose()">Dispose</see> method.
			/// </summary>
			public event System.EventHandler Disposed
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add { this.disposedHandler += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove { this.disposedHandler -= value; }
			}

			/// <summary>
			/// 	Releases all resources used by this instance.
			/// </summary>
			public virtual void Dispose()
			{	
				// The record is detached from its list first, so nothing is reported to that list
				// after Dispose.
				this.parentCollection = null;
				
				this.Dispose(true);
				GC.SuppressFinalize(this);
			}

			/// <summary>
			///		Dispose method, which conditionally disposes of managed resources.
			/// </summary>
			/// <param name="disposing">
			/// 	<c>True</c> if resources should be disposed; otherwise <c>False</c>.
			/// </param>
			protected virtual void Dispose(bool disposing)
			{
				// Disposal only raises Disposed; there are no other resources here to release.
				if (disposing && this.disposedHandler != null)
					this.disposedHandler(this, EventArgs.Empty);
			}
			#endregion

			#region Entity Tracking
			
			/// <summary>
			/// 	Indicates the current state of the object.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public override EntityState EntityState
			{
				// The state is stored inside the data object, so swapping the data through
				// CancelEdit, CancelChanges or a clone also swaps the state.
				get { return this.entityData.EntityState; }
				set	{ this.entityData.EntityState = value; }
			}
			
			[XmlIgnore]
			public override string EntityTrackingKey
			{
				get
				{
					// The key is built once and cached, so it keeps the IdTrans held at first read
					// even if IdTrans changes later. For IdTrans "T01" the key is
					// "TbSlipGaji|T01".
					if(this.entityTrackingKey == null)
						this.entityTrackingKey = new StringBuilder("TbSlipGaji")
						.Append("|").Append( this.IdTrans.ToString() ).ToString();

					return this.entityTrackingKey;
				}
				set
				{
					// A null assignment is ignored, so the cached key can be replaced but not
					// cleared through this setter.
					if(value != null)
						this.entityTrackingKey = value;
				}
			}

			#endregion

			#region To String Override
			/// <summary>
			/// 	Returns a tring that represents the current object.
			/// </summary>
			/// <remarks>Useful for debugging.</remarks>
			/// <returns>
			/// 	A <see cref="T:System.String"></see> that represents the current
			/// 	<see cref="TelbeVex.Entities.TbSlipGaji"/> object.
			/// </returns>
			public override string ToString()
			{
				CultureInfo ci = CultureInfo.InvariantCulture;
				// Invariant culture governs only the format string itself. Each field below is
				// turned into text by its own ToString first, so dates and decimals follow the
				// current culture. Slot 14 puts the type name at the top and slot 15 puts any
				// validation error at the end, ending with a bare "\n" rather than
				// Environment.NewLine.
				return string.Format(ci, "{14}{13}- IdTrans: {0}{13}- Tanggal: {1}{13}- IdManifest: {2}{13}- IdSupir: {3}{13}- NamaSupir: {4}{13}- PnBerangkat: {5}{13}- Gaji: {6}{13}- SimpananWajib: {7}{13}- PnPulang: {8}{13}- GajiPulang: {9}{13}- Bon: {10}{13}- Makanpulsa: {11}{13}- Paket: {12}{13}{15}"
				, this.IdTrans
				, this.Tanggal == null ? string.Empty : this.Tanggal.ToString()
				, this.IdManifest == null ? string.Empty : this.IdManifest.ToString()
				, this.IdSupir == null ? string.Empty : this.IdSupir.ToString()
				, this.NamaSupir == null ? string.Empty : this.NamaSupir.ToString()
				, this.PnBerangkat == null ? string.Empty : this.PnBerangkat.ToString()
				, this.Gaji == null ? string.Empty : this.Gaji.ToString()
				, this.SimpananWajib == null ? string.Empty : this.SimpananWajib.ToString()
				, this.PnPulang == null ? string.Empty : this.PnPulang.ToString()
				, this.GajiPulang == null ? string.Empty : this.GajiPulang.ToString()
				, this.Bon == null ? string.Empty : this.Bon.ToString()
				, this.Makanpulsa == null ? string.Empty : this.Makanpulsa.ToString()
				, this.Paket == null ? string.Empty : this.Paket.ToString()
				, Environment.NewLine
				, this.GetType()
				, this.Error.Length == 0 ? string.Empty : string.Format("- Error: {0}\n", this.Error));
			}
			#endregion
			
			#region Hash Code

			/// <summary>
			/// 	Serves as a hash function for a particular type. <see cref="TelbeVex.Entities.TbSlipGaji"/> is suitable for  use in hashing algorithms and data structures like a hash table.
			/// </summary>
	        /// <returns>
			/// 	A hash code for the this instance.
			/// </returns>
			public override int GetHashCode()
			{
				// The hash is built from each field's text form. 1.0 and 1.00 compare equal in
				// ValueEquals but give different strings here, so equal records can hash
				// differently. Because fields are combined with XOR, two fields with the same text
				// cancel each other out.
				return (
					(this.IdTrans == null ? string.Empty : this.IdTrans).GetHashCode()
					 ^ (this.Tanggal == null ? string.Empty : this.Tanggal.ToString()).GetHashCode()
					 ^ (this.IdManifest == null ? string.Empty : this.IdManifest.ToString()).GetHashCode()
					 ^ (this.IdSupir == null ? string.Empty : this.IdSupir.ToString()).GetHashCode()
					 ^ (this.NamaSupir == null ? string.Empty : this.NamaSupir.ToString()).GetHashCode()
					 ^ (this.PnBerangkat == null ? string.Empty : this.PnBerangkat.ToString()).GetHashCode()
					 ^ (this.Gaji == null ? string.Empty : this.Gaji.ToString()).GetHashCode()
					 ^ (this.SimpananWajib == null ? string.Empty : this.SimpananWajib.ToString()).GetHashCode()
					 ^ (this.PnPulang == null ? string.Empty : this.PnPulang.ToString()).GetHashCode()
					 ^ (this.GajiPulang == null ? string.Empty : this.GajiPulang.ToString()).GetHashCode()
					 ^ (this.Bon == null ? string.Empty : this.Bon.ToString()).GetHashCode()
					 ^ (this.Makanpulsa == null ? string.Empty : this.Makanpulsa.ToString()).GetHashCode()
					 ^ (this.Paket == null ? string.Empty : this.Paket.ToString()).GetHashCode()
				);
			}
			
			/// <summary>
			/// Determines whether the specified <see cref="T:System.Object"></see> is equal to the current <see cref="TelbeVex.Entities.TbSlipGaji"/>.
			/// </summary>
			/// <param name="Object1">The <see cref="T:System.Object"></see> to compare with the current <see cref="TelbeVex.Entities.TbSlipGaji"/>.</param>
			/// <returns>
			/// 	<para>true if the specified <see cref="T:System.Object"></see> is equal to the current <see cref="T:System.Object"></see>; otherwise, false.</para>
			/// </returns>
			public override bool Equals(object Object1)
			{
				// DBNull and objects of other types are never equal. Any TbSlipGajiBase instance
				// is compared by value, whatever its runtime subclass.
				if (Object1 != null && Object1 != DBNull.Value 
				  && Object1 is TbSlipGajiBase)
					return ValueEquals(this, (TbSlipGajiBase) Object1);
 								
				return false;
			}
		#endregion
	}
}
