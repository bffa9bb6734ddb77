#region Using Directives
using System;
using TelbeVex.Entities;
#endregion

namespace TelbeVex.Data
{
	// One query class per table, used as: query.AppendEquals(XColumn.Y, value); provider.Find(tm, query).
	// TbUangSakuDetilQuery is in TbUangSakuDetilColumn.cs.

	/// <summary>A parameterized filter over the columns of Log (see <see cref="ParameterizedSqlFilterBuilder{T}"/>).</summary>
	public class LogQuery : ParameterizedSqlFilterBuilder<LogColumn> { }

	/// <summary>A parameterized filter over the columns of ProfilPerusahaan (see <see cref="ParameterizedSqlFilterBuilder{T}"/>).</summary>
	public class ProfilPerusahaanQuery : ParameterizedSqlFilterBuilder<ProfilPerusahaanColumn> { }

	/// <summary>A parameterized filter over the columns of TbAgen (see <see cref="ParameterizedSqlFilterBuilder{T}"/>).</summary>
	public class TbAgenQuery : ParameterizedSqlFilterBuilder<TbAgenColumn> { }

	/// <summary>A parameterized filter over the columns of TbArmada (see <see cref="ParameterizedSqlFilterBuilder{T}"/>).</summary>
	public class TbArmadaQuery : ParameterizedSqlFilterBuilder<TbArmadaColumn> { }

	/// <summary>A parameterized filter over the columns of TbBiaya (see <see cref="ParameterizedSqlFilterBuilder{T}"/>).</summary>
	public class TbBiayaQuery : ParameterizedSqlFilterBuilder<TbBiayaColumn> { }

	/// <summary>A parameterized filter over the columns of TbBiayaPerawatanArmada (see <see cref="ParameterizedSqlFilterBuilder{T}"/>).</summary>
	public class TbBiayaPerawatanArmadaQuery : ParameterizedSqlFilterBuilder<TbBiayaPerawatanArmadaColumn> { }

	/// <summary>A parameterized filter over the columns of TbCarter (see <see cref="ParameterizedSqlFilterBuilder{T}"/>).</summary>
	public class TbCarterQuery : ParameterizedSqlFilterBuilder<TbCarterColumn> { }

	/// <summary>A parameterized filter over the columns of TbGajiSupir (see <see cref="ParameterizedSqlFilterBuilder{T}"/>).</summary>
	public class TbGajiSupirQuery : ParameterizedSqlFilterBuilder<TbGajiSupirColumn> { }

	/// <summary>A parameterized filter over the columns of TbHarga (see <see cref="ParameterizedSqlFilterBuilder{T}"/>).</summary>
	public class TbHargaQuery : ParameterizedSqlFilterBuilder<TbHargaColumn> { }

	/// <summary>A parameterized filter over the columns of TbJenisPenumpang (see <see cref="ParameterizedSqlFilterBuilder{T}"/>).</summary>
	public class TbJenisPenumpangQuery : ParameterizedSqlFilterBuilder<TbJenisPenumpangColumn> { }

	/// <summary>A parameterized filter over the columns of TbKasDiBank (see <see cref="ParameterizedSqlFilterBuilder{T}"/>).</summary>
	public class TbKasDiBankQuery : ParameterizedSqlFilterBuilder<TbKasDiBankColumn> { }

	/// <summary>A parameterized filter over the columns of TbKasDitangan (see <see cref="ParameterizedSqlFilterBuilder{T}"/>).</summary>
	public class TbKasDitanganQuery : ParameterizedSqlFilterBuilder<TbKasDitanganColumn> { }

	/// <summary>A parameterized filter over the columns of TbKota (see <see cref="ParameterizedSqlFilterBuilder{T}"/>).</summary>
	public class TbKotaQuery : ParameterizedSqlFilterBuilder<TbKotaColumn> { }

	/// <summary>A parameterized filter over the columns of TbManifest (see <see cref="ParameterizedSqlFilterBuilder{T}"/>).</summary>
	public class TbManifestQuery : ParameterizedSqlFilterBuilder<TbManifestColumn> { }

	/// <summary>A parameterized filter over the columns of TbManifestDetil (see <see cref="ParameterizedSqlFilterBuilder{T}"/>).</summary>
	public class TbManifestDetilQuery : ParameterizedSqlFilterBuilder<TbManifestDetilColumn> { }

	/// <summary>A parameterized filter over the columns of TbPaket (see <see cref="ParameterizedSqlFilterBuilder{T}"/>).</summary>
	public class TbPaketQuery : ParameterizedSqlFilterBuilder<TbPaketColumn> { }

	/// <summary>A parameterized filter over the columns of TbPemngambilanGajiDetil (see <see cref="ParameterizedSqlFilterBuilder{T}"/>).</summary>
	public class TbPemngambilanGajiDetilQuery : ParameterizedSqlFilterBuilder<TbPemngambilanGajiDetilColumn> { }

	/// <summary>A parameterized filter over the columns of TbPengambilanGaji (see <see cref="ParameterizedSqlFilterBuilder{T}"/>).</summary>
	public class TbPengambilanGajiQuery : ParameterizedSqlFilterBuilder<TbPengambilanGajiColumn> { }

	/// <summary>A parameterized filter over the columns of TbPenjualan (see <see cref="ParameterizedSqlFilterBuilder{T}"/>).</summary>
	public class TbPenjualanQuery : ParameterizedSqlFilterBuilder<TbPenjualanColumn> { }

	/// <summary>A parameterized filter over the columns of TbPenjualanTemp (see <see cref="ParameterizedSqlFilterBuilder{T}"/>).</summary>
	public class TbPenjualanTempQuery : ParameterizedSqlFilterBuilder<TbPenjualanTempColumn> { }

	/// <summary>A parameterized filter over the columns of TbPerawatan (see <see cref="ParameterizedSqlFilterBuilder{T}"/>).</summary>
	public class TbPerawatanQuery : ParameterizedSqlFilterBuilder<TbPerawatanColumn> { }

	/// <summary>A parameterized filter over the columns of TbSlipGaji (see <see cref="ParameterizedSqlFilterBuilder{T}"/>).</summary>
	public class TbSlipGajiQuery : ParameterizedSqlFilterBuilder<TbSlipGajiColumn> { }

	/// <summary>A parameterized filter over the columns of TbSopir (see <see cref="ParameterizedSqlFilterBuilder{T}"/>).</summary>
	public class TbSopirQuery : ParameterizedSqlFilterBuilder<TbSopirColumn> { }

	/// <summary>A parameterized filter over the columns of TbUangSaku (see <see cref="ParameterizedSqlFilterBuilder{T}"/>).</summary>
	public class TbUangSakuQuery : ParameterizedSqlFilterBuilder<TbUangSakuColumn> { }

	/// <summary>A parameterized filter over the columns of TbidGenerator (see <see cref="ParameterizedSqlFilterBuilder{T}"/>).</summary>
	public class TbidGeneratorQuery : ParameterizedSqlFilterBuilder<TbidGeneratorColumn> { }

	/// <summary>A parameterized filter over the columns of User (see <see cref="ParameterizedSqlFilterBuilder{T}"/>).</summary>
	public class UserQuery : ParameterizedSqlFilterBuilder<UserColumn> { }

	/// <summary>A parameterized filter over the columns of UserManager (see <see cref="ParameterizedSqlFilterBuilder{T}"/>).</summary>
	public class UserManagerQuery : ParameterizedSqlFilterBuilder<UserManagerColumn> { }
}
