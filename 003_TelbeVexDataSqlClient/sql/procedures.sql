-- TelbeVex command bodies for PostgreSQL, one per command name the Sql providers pass to StoredProcedureProvider.GetCommandWrapper.
-- Embedded in TelbeVex.Data.SqlClient as "TelbeVex.Data.SqlClient.procedures.sql". With useStoredProcedure="false" the command
-- named dbo.TBX_Command runs as text: the body is every line after its "-- name: dbo.TBX_Command" line up to the next "-- name:"
-- line; whole-line "--" comments inside a body are dropped. Npgsql binds the @Name placeholders to the parameters the provider adds.
-- The tables come from schema.sql (schema dbo, lower-case names), with the same column order as the *Column enums.
--
-- Per table TBX with key column K (parameter @K) and the columns C1..Cn (parameters in the order of the provider's Insert):
--   _Insert       INSERT of every column.
--   _Update       UPDATE of every column WHERE K = @OriginalK (so the key itself can change).
--   _Delete       DELETE WHERE K = @K.
--   _GetBy<K>     the row(s) with K = @K, then their count.
--   _Find         @SearchUsingOR plus one parameter per column; a null parameter does not filter. The set ones are joined by AND
--                 (by OR when @SearchUsingOR is true). Then the count of the matching rows.
--   _Get_List     every row, then the count.
--   _GetPaged     dbo.get_paged(NULL::dbo.tbx, @WhereClause, @OrderBy, @PageIndex, @PageSize), then dbo.get_count(NULL::dbo.tbx, @WhereClause).
--   _Find_Dynamic is not here: StoredProcedureProvider builds it from the column enum and the filter.
-- Every reader command ends with a second result set holding one integer: the count the providers read after the rows.

-- name: dbo.TBArmada_Insert
INSERT INTO dbo.tbarmada (platnomer, jumlah_penumpang, keterangan, kernet, berangkat, pulang, cartert)
VALUES (@PlatNomer, @JumlahPenumpang, @Keterangan, @Kernet, @Berangkat, @Pulang, @Cartert);

-- name: dbo.TBArmada_Update
UPDATE dbo.tbarmada SET
	platnomer = @PlatNomer,
	jumlah_penumpang = @JumlahPenumpang,
	keterangan = @Keterangan,
	kernet = @Kernet,
	berangkat = @Berangkat,
	pulang = @Pulang,
	cartert = @Cartert
WHERE platnomer = @OriginalPlatNomer;

-- name: dbo.TBArmada_Delete
DELETE FROM dbo.tbarmada WHERE platnomer = @PlatNomer;

-- name: dbo.TBArmada_GetByPlatNomer
SELECT platnomer, jumlah_penumpang, keterangan, kernet, berangkat, pulang, cartert
FROM dbo.tbarmada
WHERE platnomer = @PlatNomer;
SELECT count(*)::int FROM dbo.tbarmada WHERE platnomer = @PlatNomer;

-- name: dbo.TBArmada_Find
SELECT platnomer, jumlah_penumpang, keterangan, kernet, berangkat, pulang, cartert
FROM dbo.tbarmada
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@PlatNomer IS NOT NULL AND platnomer = @PlatNomer)
		OR (@JumlahPenumpang IS NOT NULL AND jumlah_penumpang = @JumlahPenumpang)
		OR (@Keterangan IS NOT NULL AND keterangan = @Keterangan)
		OR (@Kernet IS NOT NULL AND kernet = @Kernet)
		OR (@Berangkat IS NOT NULL AND berangkat = @Berangkat)
		OR (@Pulang IS NOT NULL AND pulang = @Pulang)
		OR (@Cartert IS NOT NULL AND cartert = @Cartert)
	ELSE (@PlatNomer IS NULL OR platnomer = @PlatNomer)
		AND (@JumlahPenumpang IS NULL OR jumlah_penumpang = @JumlahPenumpang)
		AND (@Keterangan IS NULL OR keterangan = @Keterangan)
		AND (@Kernet IS NULL OR kernet = @Kernet)
		AND (@Berangkat IS NULL OR berangkat = @Berangkat)
		AND (@Pulang IS NULL OR pulang = @Pulang)
		AND (@Cartert IS NULL OR cartert = @Cartert)
	END;
SELECT count(*)::int FROM dbo.tbarmada
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@PlatNomer IS NOT NULL AND platnomer = @PlatNomer)
		OR (@JumlahPenumpang IS NOT NULL AND jumlah_penumpang = @JumlahPenumpang)
		OR (@Keterangan IS NOT NULL AND keterangan = @Keterangan)
		OR (@Kernet IS NOT NULL AND kernet = @Kernet)
		OR (@Berangkat IS NOT NULL AND berangkat = @Berangkat)
		OR (@Pulang IS NOT NULL AND pulang = @Pulang)
		OR (@Cartert IS NOT NULL AND cartert = @Cartert)
	ELSE (@PlatNomer IS NULL OR platnomer = @PlatNomer)
		AND (@JumlahPenumpang IS NULL OR jumlah_penumpang = @JumlahPenumpang)
		AND (@Keterangan IS NULL OR keterangan = @Keterangan)
		AND (@Kernet IS NULL OR kernet = @Kernet)
		AND (@Berangkat IS NULL OR berangkat = @Berangkat)
		AND (@Pulang IS NULL OR pulang = @Pulang)
		AND (@Cartert IS NULL OR cartert = @Cartert)
	END;

-- name: dbo.TBArmada_Get_List
SELECT platnomer, jumlah_penumpang, keterangan, kernet, berangkat, pulang, cartert
FROM dbo.tbarmada;
SELECT count(*)::int FROM dbo.tbarmada;

-- name: dbo.TBArmada_GetPaged
SELECT * FROM dbo.get_paged(NULL::dbo.tbarmada, @WhereClause, @OrderBy, @PageIndex, @PageSize);
SELECT dbo.get_count(NULL::dbo.tbarmada, @WhereClause);

-- name: dbo.TBBiayaPerawatanArmada_Insert
INSERT INTO dbo.tbbiayaperawatanarmada (idtrx, platnomer, tgl_trx, keterangan, nominal, penerima)
VALUES (@Idtrx, @PlatNomer, @TglTrx, @Keterangan, @Nominal, @Penerima);

-- name: dbo.TBBiayaPerawatanArmada_Update
UPDATE dbo.tbbiayaperawatanarmada SET
	idtrx = @Idtrx,
	platnomer = @PlatNomer,
	tgl_trx = @TglTrx,
	keterangan = @Keterangan,
	nominal = @Nominal,
	penerima = @Penerima
WHERE idtrx = @OriginalIdtrx;

-- name: dbo.TBBiayaPerawatanArmada_Delete
DELETE FROM dbo.tbbiayaperawatanarmada WHERE idtrx = @Idtrx;

-- name: dbo.TBBiayaPerawatanArmada_GetByIdtrx
SELECT idtrx, platnomer, tgl_trx, keterangan, nominal, penerima
FROM dbo.tbbiayaperawatanarmada
WHERE idtrx = @Idtrx;
SELECT count(*)::int FROM dbo.tbbiayaperawatanarmada WHERE idtrx = @Idtrx;

-- name: dbo.TBBiayaPerawatanArmada_Find
SELECT idtrx, platnomer, tgl_trx, keterangan, nominal, penerima
FROM dbo.tbbiayaperawatanarmada
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@Idtrx IS NOT NULL AND idtrx = @Idtrx)
		OR (@PlatNomer IS NOT NULL AND platnomer = @PlatNomer)
		OR (@TglTrx IS NOT NULL AND tgl_trx = @TglTrx)
		OR (@Keterangan IS NOT NULL AND keterangan = @Keterangan)
		OR (@Nominal IS NOT NULL AND nominal = @Nominal)
		OR (@Penerima IS NOT NULL AND penerima = @Penerima)
	ELSE (@Idtrx IS NULL OR idtrx = @Idtrx)
		AND (@PlatNomer IS NULL OR platnomer = @PlatNomer)
		AND (@TglTrx IS NULL OR tgl_trx = @TglTrx)
		AND (@Keterangan IS NULL OR keterangan = @Keterangan)
		AND (@Nominal IS NULL OR nominal = @Nominal)
		AND (@Penerima IS NULL OR penerima = @Penerima)
	END;
SELECT count(*)::int FROM dbo.tbbiayaperawatanarmada
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@Idtrx IS NOT NULL AND idtrx = @Idtrx)
		OR (@PlatNomer IS NOT NULL AND platnomer = @PlatNomer)
		OR (@TglTrx IS NOT NULL AND tgl_trx = @TglTrx)
		OR (@Keterangan IS NOT NULL AND keterangan = @Keterangan)
		OR (@Nominal IS NOT NULL AND nominal = @Nominal)
		OR (@Penerima IS NOT NULL AND penerima = @Penerima)
	ELSE (@Idtrx IS NULL OR idtrx = @Idtrx)
		AND (@PlatNomer IS NULL OR platnomer = @PlatNomer)
		AND (@TglTrx IS NULL OR tgl_trx = @TglTrx)
		AND (@Keterangan IS NULL OR keterangan = @Keterangan)
		AND (@Nominal IS NULL OR nominal = @Nominal)
		AND (@Penerima IS NULL OR penerima = @Penerima)
	END;

-- name: dbo.TBBiayaPerawatanArmada_Get_List
SELECT idtrx, platnomer, tgl_trx, keterangan, nominal, penerima
FROM dbo.tbbiayaperawatanarmada;
SELECT count(*)::int FROM dbo.tbbiayaperawatanarmada;

-- name: dbo.TBBiayaPerawatanArmada_GetPaged
SELECT * FROM dbo.get_paged(NULL::dbo.tbbiayaperawatanarmada, @WhereClause, @OrderBy, @PageIndex, @PageSize);
SELECT dbo.get_count(NULL::dbo.tbbiayaperawatanarmada, @WhereClause);

-- name: dbo.TBCarter_Insert
INSERT INTO dbo.tbcarter (idtrx, tgltrx, uraian, tglcarter, jamberangkat, tgltiba, jamtiba, totalhari, armada, supir, pemesan, alamat, nohp, tujuan, harga, komisirp, jumlah, ket, tglbayar, uangmuka, bayar, tglpelunasan, status, idsopir, gajisupir, idkernet, gajikernet, posting)
VALUES (@Idtrx, @Tgltrx, @Uraian, @Tglcarter, @JamBerangkat, @Tgltiba, @Jamtiba, @TotalHari, @Armada, @Supir, @Pemesan, @Alamat, @NoHp, @Tujuan, @Harga, @Komisirp, @Jumlah, @Ket, @Tglbayar, @Uangmuka, @Bayar, @Tglpelunasan, @Status, @IdSopir, @GajiSupir, @IdKernet, @GajiKernet, @Posting);

-- name: dbo.TBCarter_Update
UPDATE dbo.tbcarter SET
	idtrx = @Idtrx,
	tgltrx = @Tgltrx,
	uraian = @Uraian,
	tglcarter = @Tglcarter,
	jamberangkat = @JamBerangkat,
	tgltiba = @Tgltiba,
	jamtiba = @Jamtiba,
	totalhari = @TotalHari,
	armada = @Armada,
	supir = @Supir,
	pemesan = @Pemesan,
	alamat = @Alamat,
	nohp = @NoHp,
	tujuan = @Tujuan,
	harga = @Harga,
	komisirp = @Komisirp,
	jumlah = @Jumlah,
	ket = @Ket,
	tglbayar = @Tglbayar,
	uangmuka = @Uangmuka,
	bayar = @Bayar,
	tglpelunasan = @Tglpelunasan,
	status = @Status,
	idsopir = @IdSopir,
	gajisupir = @GajiSupir,
	idkernet = @IdKernet,
	gajikernet = @GajiKernet,
	posting = @Posting
WHERE idtrx = @OriginalIdtrx;

-- name: dbo.TBCarter_Delete
DELETE FROM dbo.tbcarter WHERE idtrx = @Idtrx;

-- name: dbo.TBCarter_GetByIdtrx
SELECT idtrx, tgltrx, uraian, tglcarter, jamberangkat, tgltiba, jamtiba, totalhari, armada, supir, pemesan, alamat, nohp, tujuan, harga, komisirp, jumlah, ket, tglbayar, uangmuka, bayar, tglpelunasan, status, idsopir, gajisupir, idkernet, gajikernet, posting
FROM dbo.tbcarter
WHERE idtrx = @Idtrx;
SELECT count(*)::int FROM dbo.tbcarter WHERE idtrx = @Idtrx;

-- name: dbo.TBCarter_Find
SELECT idtrx, tgltrx, uraian, tglcarter, jamberangkat, tgltiba, jamtiba, totalhari, armada, supir, pemesan, alamat, nohp, tujuan, harga, komisirp, jumlah, ket, tglbayar, uangmuka, bayar, tglpelunasan, status, idsopir, gajisupir, idkernet, gajikernet, posting
FROM dbo.tbcarter
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@Idtrx IS NOT NULL AND idtrx = @Idtrx)
		OR (@Tgltrx IS NOT NULL AND tgltrx = @Tgltrx)
		OR (@Uraian IS NOT NULL AND uraian = @Uraian)
		OR (@Tglcarter IS NOT NULL AND tglcarter = @Tglcarter)
		OR (@JamBerangkat IS NOT NULL AND jamberangkat = @JamBerangkat)
		OR (@Tgltiba IS NOT NULL AND tgltiba = @Tgltiba)
		OR (@Jamtiba IS NOT NULL AND jamtiba = @Jamtiba)
		OR (@TotalHari IS NOT NULL AND totalhari = @TotalHari)
		OR (@Armada IS NOT NULL AND armada = @Armada)
		OR (@Supir IS NOT NULL AND supir = @Supir)
		OR (@Pemesan IS NOT NULL AND pemesan = @Pemesan)
		OR (@Alamat IS NOT NULL AND alamat = @Alamat)
		OR (@NoHp IS NOT NULL AND nohp = @NoHp)
		OR (@Tujuan IS NOT NULL AND tujuan = @Tujuan)
		OR (@Harga IS NOT NULL AND harga = @Harga)
		OR (@Komisirp IS NOT NULL AND komisirp = @Komisirp)
		OR (@Jumlah IS NOT NULL AND jumlah = @Jumlah)
		OR (@Ket IS NOT NULL AND ket = @Ket)
		OR (@Tglbayar IS NOT NULL AND tglbayar = @Tglbayar)
		OR (@Uangmuka IS NOT NULL AND uangmuka = @Uangmuka)
		OR (@Bayar IS NOT NULL AND bayar = @Bayar)
		OR (@Tglpelunasan IS NOT NULL AND tglpelunasan = @Tglpelunasan)
		OR (@Status IS NOT NULL AND status = @Status)
		OR (@IdSopir IS NOT NULL AND idsopir = @IdSopir)
		OR (@GajiSupir IS NOT NULL AND gajisupir = @GajiSupir)
		OR (@IdKernet IS NOT NULL AND idkernet = @IdKernet)
		OR (@GajiKernet IS NOT NULL AND gajikernet = @GajiKernet)
		OR (@Posting IS NOT NULL AND posting = @Posting)
	ELSE (@Idtrx IS NULL OR idtrx = @Idtrx)
		AND (@Tgltrx IS NULL OR tgltrx = @Tgltrx)
		AND (@Uraian IS NULL OR uraian = @Uraian)
		AND (@Tglcarter IS NULL OR tglcarter = @Tglcarter)
		AND (@JamBerangkat IS NULL OR jamberangkat = @JamBerangkat)
		AND (@Tgltiba IS NULL OR tgltiba = @Tgltiba)
		AND (@Jamtiba IS NULL OR jamtiba = @Jamtiba)
		AND (@TotalHari IS NULL OR totalhari = @TotalHari)
		AND (@Armada IS NULL OR armada = @Armada)
		AND (@Supir IS NULL OR supir = @Supir)
		AND (@Pemesan IS NULL OR pemesan = @Pemesan)
		AND (@Alamat IS NULL OR alamat = @Alamat)
		AND (@NoHp IS NULL OR nohp = @NoHp)
		AND (@Tujuan IS NULL OR tujuan = @Tujuan)
		AND (@Harga IS NULL OR harga = @Harga)
		AND (@Komisirp IS NULL OR komisirp = @Komisirp)
		AND (@Jumlah IS NULL OR jumlah = @Jumlah)
		AND (@Ket IS NULL OR ket = @Ket)
		AND (@Tglbayar IS NULL OR tglbayar = @Tglbayar)
		AND (@Uangmuka IS NULL OR uangmuka = @Uangmuka)
		AND (@Bayar IS NULL OR bayar = @Bayar)
		AND (@Tglpelunasan IS NULL OR tglpelunasan = @Tglpelunasan)
		AND (@Status IS NULL OR status = @Status)
		AND (@IdSopir IS NULL OR idsopir = @IdSopir)
		AND (@GajiSupir IS NULL OR gajisupir = @GajiSupir)
		AND (@IdKernet IS NULL OR idkernet = @IdKernet)
		AND (@GajiKernet IS NULL OR gajikernet = @GajiKernet)
		AND (@Posting IS NULL OR posting = @Posting)
	END;
SELECT count(*)::int FROM dbo.tbcarter
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@Idtrx IS NOT NULL AND idtrx = @Idtrx)
		OR (@Tgltrx IS NOT NULL AND tgltrx = @Tgltrx)
		OR (@Uraian IS NOT NULL AND uraian = @Uraian)
		OR (@Tglcarter IS NOT NULL AND tglcarter = @Tglcarter)
		OR (@JamBerangkat IS NOT NULL AND jamberangkat = @JamBerangkat)
		OR (@Tgltiba IS NOT NULL AND tgltiba = @Tgltiba)
		OR (@Jamtiba IS NOT NULL AND jamtiba = @Jamtiba)
		OR (@TotalHari IS NOT NULL AND totalhari = @TotalHari)
		OR (@Armada IS NOT NULL AND armada = @Armada)
		OR (@Supir IS NOT NULL AND supir = @Supir)
		OR (@Pemesan IS NOT NULL AND pemesan = @Pemesan)
		OR (@Alamat IS NOT NULL AND alamat = @Alamat)
		OR (@NoHp IS NOT NULL AND nohp = @NoHp)
		OR (@Tujuan IS NOT NULL AND tujuan = @Tujuan)
		OR (@Harga IS NOT NULL AND harga = @Harga)
		OR (@Komisirp IS NOT NULL AND komisirp = @Komisirp)
		OR (@Jumlah IS NOT NULL AND jumlah = @Jumlah)
		OR (@Ket IS NOT NULL AND ket = @Ket)
		OR (@Tglbayar IS NOT NULL AND tglbayar = @Tglbayar)
		OR (@Uangmuka IS NOT NULL AND uangmuka = @Uangmuka)
		OR (@Bayar IS NOT NULL AND bayar = @Bayar)
		OR (@Tglpelunasan IS NOT NULL AND tglpelunasan = @Tglpelunasan)
		OR (@Status IS NOT NULL AND status = @Status)
		OR (@IdSopir IS NOT NULL AND idsopir = @IdSopir)
		OR (@GajiSupir IS NOT NULL AND gajisupir = @GajiSupir)
		OR (@IdKernet IS NOT NULL AND idkernet = @IdKernet)
		OR (@GajiKernet IS NOT NULL AND gajikernet = @GajiKernet)
		OR (@Posting IS NOT NULL AND posting = @Posting)
	ELSE (@Idtrx IS NULL OR idtrx = @Idtrx)
		AND (@Tgltrx IS NULL OR tgltrx = @Tgltrx)
		AND (@Uraian IS NULL OR uraian = @Uraian)
		AND (@Tglcarter IS NULL OR tglcarter = @Tglcarter)
		AND (@JamBerangkat IS NULL OR jamberangkat = @JamBerangkat)
		AND (@Tgltiba IS NULL OR tgltiba = @Tgltiba)
		AND (@Jamtiba IS NULL OR jamtiba = @Jamtiba)
		AND (@TotalHari IS NULL OR totalhari = @TotalHari)
		AND (@Armada IS NULL OR armada = @Armada)
		AND (@Supir IS NULL OR supir = @Supir)
		AND (@Pemesan IS NULL OR pemesan = @Pemesan)
		AND (@Alamat IS NULL OR alamat = @Alamat)
		AND (@NoHp IS NULL OR nohp = @NoHp)
		AND (@Tujuan IS NULL OR tujuan = @Tujuan)
		AND (@Harga IS NULL OR harga = @Harga)
		AND (@Komisirp IS NULL OR komisirp = @Komisirp)
		AND (@Jumlah IS NULL OR jumlah = @Jumlah)
		AND (@Ket IS NULL OR ket = @Ket)
		AND (@Tglbayar IS NULL OR tglbayar = @Tglbayar)
		AND (@Uangmuka IS NULL OR uangmuka = @Uangmuka)
		AND (@Bayar IS NULL OR bayar = @Bayar)
		AND (@Tglpelunasan IS NULL OR tglpelunasan = @Tglpelunasan)
		AND (@Status IS NULL OR status = @Status)
		AND (@IdSopir IS NULL OR idsopir = @IdSopir)
		AND (@GajiSupir IS NULL OR gajisupir = @GajiSupir)
		AND (@IdKernet IS NULL OR idkernet = @IdKernet)
		AND (@GajiKernet IS NULL OR gajikernet = @GajiKernet)
		AND (@Posting IS NULL OR posting = @Posting)
	END;

-- name: dbo.TBCarter_Get_List
SELECT idtrx, tgltrx, uraian, tglcarter, jamberangkat, tgltiba, jamtiba, totalhari, armada, supir, pemesan, alamat, nohp, tujuan, harga, komisirp, jumlah, ket, tglbayar, uangmuka, bayar, tglpelunasan, status, idsopir, gajisupir, idkernet, gajikernet, posting
FROM dbo.tbcarter;
SELECT count(*)::int FROM dbo.tbcarter;

-- name: dbo.TBCarter_GetPaged
SELECT * FROM dbo.get_paged(NULL::dbo.tbcarter, @WhereClause, @OrderBy, @PageIndex, @PageSize);
SELECT dbo.get_count(NULL::dbo.tbcarter, @WhereClause);

-- name: dbo.TBGajiSupir_Insert
INSERT INTO dbo.tbgajisupir (idtrx, tgl, idsopir, nama, d, k, refrensi)
VALUES (@Idtrx, @Tgl, @IdSopir, @Nama, @D, @K, @Refrensi);

-- name: dbo.TBGajiSupir_Update
UPDATE dbo.tbgajisupir SET
	idtrx = @Idtrx,
	tgl = @Tgl,
	idsopir = @IdSopir,
	nama = @Nama,
	d = @D,
	k = @K,
	refrensi = @Refrensi
WHERE idtrx = @OriginalIdtrx;

-- name: dbo.TBGajiSupir_Delete
DELETE FROM dbo.tbgajisupir WHERE idtrx = @Idtrx;

-- name: dbo.TBGajiSupir_GetByIdtrx
SELECT idtrx, tgl, idsopir, nama, d, k, refrensi
FROM dbo.tbgajisupir
WHERE idtrx = @Idtrx;
SELECT count(*)::int FROM dbo.tbgajisupir WHERE idtrx = @Idtrx;

-- name: dbo.TBGajiSupir_Find
SELECT idtrx, tgl, idsopir, nama, d, k, refrensi
FROM dbo.tbgajisupir
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@Idtrx IS NOT NULL AND idtrx = @Idtrx)
		OR (@Tgl IS NOT NULL AND tgl = @Tgl)
		OR (@IdSopir IS NOT NULL AND idsopir = @IdSopir)
		OR (@Nama IS NOT NULL AND nama = @Nama)
		OR (@D IS NOT NULL AND d = @D)
		OR (@K IS NOT NULL AND k = @K)
		OR (@Refrensi IS NOT NULL AND refrensi = @Refrensi)
	ELSE (@Idtrx IS NULL OR idtrx = @Idtrx)
		AND (@Tgl IS NULL OR tgl = @Tgl)
		AND (@IdSopir IS NULL OR idsopir = @IdSopir)
		AND (@Nama IS NULL OR nama = @Nama)
		AND (@D IS NULL OR d = @D)
		AND (@K IS NULL OR k = @K)
		AND (@Refrensi IS NULL OR refrensi = @Refrensi)
	END;
SELECT count(*)::int FROM dbo.tbgajisupir
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@Idtrx IS NOT NULL AND idtrx = @Idtrx)
		OR (@Tgl IS NOT NULL AND tgl = @Tgl)
		OR (@IdSopir IS NOT NULL AND idsopir = @IdSopir)
		OR (@Nama IS NOT NULL AND nama = @Nama)
		OR (@D IS NOT NULL AND d = @D)
		OR (@K IS NOT NULL AND k = @K)
		OR (@Refrensi IS NOT NULL AND refrensi = @Refrensi)
	ELSE (@Idtrx IS NULL OR idtrx = @Idtrx)
		AND (@Tgl IS NULL OR tgl = @Tgl)
		AND (@IdSopir IS NULL OR idsopir = @IdSopir)
		AND (@Nama IS NULL OR nama = @Nama)
		AND (@D IS NULL OR d = @D)
		AND (@K IS NULL OR k = @K)
		AND (@Refrensi IS NULL OR refrensi = @Refrensi)
	END;

-- name: dbo.TBGajiSupir_Get_List
SELECT idtrx, tgl, idsopir, nama, d, k, refrensi
FROM dbo.tbgajisupir;
SELECT count(*)::int FROM dbo.tbgajisupir;

-- name: dbo.TBGajiSupir_GetPaged
SELECT * FROM dbo.get_paged(NULL::dbo.tbgajisupir, @WhereClause, @OrderBy, @PageIndex, @PageSize);
SELECT dbo.get_count(NULL::dbo.tbgajisupir, @WhereClause);

-- name: dbo.TBHarga_Insert
INSERT INTO dbo.tbharga (tujuan, harga)
VALUES (@Tujuan, @Harga);

-- name: dbo.TBHarga_Update
UPDATE dbo.tbharga SET
	tujuan = @Tujuan,
	harga = @Harga
WHERE tujuan = @OriginalTujuan;

-- name: dbo.TBHarga_Delete
DELETE FROM dbo.tbharga WHERE tujuan = @Tujuan;

-- name: dbo.TBHarga_GetByTujuan
SELECT tujuan, harga
FROM dbo.tbharga
WHERE tujuan = @Tujuan;
SELECT count(*)::int FROM dbo.tbharga WHERE tujuan = @Tujuan;

-- name: dbo.TBHarga_Find
SELECT tujuan, harga
FROM dbo.tbharga
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@Tujuan IS NOT NULL AND tujuan = @Tujuan)
		OR (@Harga IS NOT NULL AND harga = @Harga)
	ELSE (@Tujuan IS NULL OR tujuan = @Tujuan)
		AND (@Harga IS NULL OR harga = @Harga)
	END;
SELECT count(*)::int FROM dbo.tbharga
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@Tujuan IS NOT NULL AND tujuan = @Tujuan)
		OR (@Harga IS NOT NULL AND harga = @Harga)
	ELSE (@Tujuan IS NULL OR tujuan = @Tujuan)
		AND (@Harga IS NULL OR harga = @Harga)
	END;

-- name: dbo.TBHarga_Get_List
SELECT tujuan, harga
FROM dbo.tbharga;
SELECT count(*)::int FROM dbo.tbharga;

-- name: dbo.TBHarga_GetPaged
SELECT * FROM dbo.get_paged(NULL::dbo.tbharga, @WhereClause, @OrderBy, @PageIndex, @PageSize);
SELECT dbo.get_count(NULL::dbo.tbharga, @WhereClause);

-- name: dbo.TBKasDiBank_Insert
INSERT INTO dbo.tbkasdibank (idtransaksi, tanggal, debet, kredit, keterangan)
VALUES (@Idtransaksi, @Tanggal, @Debet, @Kredit, @Keterangan);

-- name: dbo.TBKasDiBank_Update
UPDATE dbo.tbkasdibank SET
	idtransaksi = @Idtransaksi,
	tanggal = @Tanggal,
	debet = @Debet,
	kredit = @Kredit,
	keterangan = @Keterangan
WHERE idtransaksi = @OriginalIdtransaksi;

-- name: dbo.TBKasDiBank_Delete
DELETE FROM dbo.tbkasdibank WHERE idtransaksi = @Idtransaksi;

-- name: dbo.TBKasDiBank_GetByIdtransaksi
SELECT idtransaksi, tanggal, debet, kredit, keterangan
FROM dbo.tbkasdibank
WHERE idtransaksi = @Idtransaksi;
SELECT count(*)::int FROM dbo.tbkasdibank WHERE idtransaksi = @Idtransaksi;

-- name: dbo.TBKasDiBank_Find
SELECT idtransaksi, tanggal, debet, kredit, keterangan
FROM dbo.tbkasdibank
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@Idtransaksi IS NOT NULL AND idtransaksi = @Idtransaksi)
		OR (@Tanggal IS NOT NULL AND tanggal = @Tanggal)
		OR (@Debet IS NOT NULL AND debet = @Debet)
		OR (@Kredit IS NOT NULL AND kredit = @Kredit)
		OR (@Keterangan IS NOT NULL AND keterangan = @Keterangan)
	ELSE (@Idtransaksi IS NULL OR idtransaksi = @Idtransaksi)
		AND (@Tanggal IS NULL OR tanggal = @Tanggal)
		AND (@Debet IS NULL OR debet = @Debet)
		AND (@Kredit IS NULL OR kredit = @Kredit)
		AND (@Keterangan IS NULL OR keterangan = @Keterangan)
	END;
SELECT count(*)::int FROM dbo.tbkasdibank
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@Idtransaksi IS NOT NULL AND idtransaksi = @Idtransaksi)
		OR (@Tanggal IS NOT NULL AND tanggal = @Tanggal)
		OR (@Debet IS NOT NULL AND debet = @Debet)
		OR (@Kredit IS NOT NULL AND kredit = @Kredit)
		OR (@Keterangan IS NOT NULL AND keterangan = @Keterangan)
	ELSE (@Idtransaksi IS NULL OR idtransaksi = @Idtransaksi)
		AND (@Tanggal IS NULL OR tanggal = @Tanggal)
		AND (@Debet IS NULL OR debet = @Debet)
		AND (@Kredit IS NULL OR kredit = @Kredit)
		AND (@Keterangan IS NULL OR keterangan = @Keterangan)
	END;

-- name: dbo.TBKasDiBank_Get_List
SELECT idtransaksi, tanggal, debet, kredit, keterangan
FROM dbo.tbkasdibank;
SELECT count(*)::int FROM dbo.tbkasdibank;

-- name: dbo.TBKasDiBank_GetPaged
SELECT * FROM dbo.get_paged(NULL::dbo.tbkasdibank, @WhereClause, @OrderBy, @PageIndex, @PageSize);
SELECT dbo.get_count(NULL::dbo.tbkasdibank, @WhereClause);

-- name: dbo.TBKasDitangan_Insert
INSERT INTO dbo.tbkasditangan (idtransaksi, tanggal, debet, kredit, keterangan, penerima, namauser)
VALUES (@Idtransaksi, @Tanggal, @Debet, @Kredit, @Keterangan, @Penerima, @NamaUser);

-- name: dbo.TBKasDitangan_Update
UPDATE dbo.tbkasditangan SET
	idtransaksi = @Idtransaksi,
	tanggal = @Tanggal,
	debet = @Debet,
	kredit = @Kredit,
	keterangan = @Keterangan,
	penerima = @Penerima,
	namauser = @NamaUser
WHERE idtransaksi = @OriginalIdtransaksi;

-- name: dbo.TBKasDitangan_Delete
DELETE FROM dbo.tbkasditangan WHERE idtransaksi = @Idtransaksi;

-- name: dbo.TBKasDitangan_GetByIdtransaksi
SELECT idtransaksi, tanggal, debet, kredit, keterangan, penerima, namauser
FROM dbo.tbkasditangan
WHERE idtransaksi = @Idtransaksi;
SELECT count(*)::int FROM dbo.tbkasditangan WHERE idtransaksi = @Idtransaksi;

-- name: dbo.TBKasDitangan_Find
SELECT idtransaksi, tanggal, debet, kredit, keterangan, penerima, namauser
FROM dbo.tbkasditangan
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@Idtransaksi IS NOT NULL AND idtransaksi = @Idtransaksi)
		OR (@Tanggal IS NOT NULL AND tanggal = @Tanggal)
		OR (@Debet IS NOT NULL AND debet = @Debet)
		OR (@Kredit IS NOT NULL AND kredit = @Kredit)
		OR (@Keterangan IS NOT NULL AND keterangan = @Keterangan)
		OR (@Penerima IS NOT NULL AND penerima = @Penerima)
		OR (@NamaUser IS NOT NULL AND namauser = @NamaUser)
	ELSE (@Idtransaksi IS NULL OR idtransaksi = @Idtransaksi)
		AND (@Tanggal IS NULL OR tanggal = @Tanggal)
		AND (@Debet IS NULL OR debet = @Debet)
		AND (@Kredit IS NULL OR kredit = @Kredit)
		AND (@Keterangan IS NULL OR keterangan = @Keterangan)
		AND (@Penerima IS NULL OR penerima = @Penerima)
		AND (@NamaUser IS NULL OR namauser = @NamaUser)
	END;
SELECT count(*)::int FROM dbo.tbkasditangan
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@Idtransaksi IS NOT NULL AND idtransaksi = @Idtransaksi)
		OR (@Tanggal IS NOT NULL AND tanggal = @Tanggal)
		OR (@Debet IS NOT NULL AND debet = @Debet)
		OR (@Kredit IS NOT NULL AND kredit = @Kredit)
		OR (@Keterangan IS NOT NULL AND keterangan = @Keterangan)
		OR (@Penerima IS NOT NULL AND penerima = @Penerima)
		OR (@NamaUser IS NOT NULL AND namauser = @NamaUser)
	ELSE (@Idtransaksi IS NULL OR idtransaksi = @Idtransaksi)
		AND (@Tanggal IS NULL OR tanggal = @Tanggal)
		AND (@Debet IS NULL OR debet = @Debet)
		AND (@Kredit IS NULL OR kredit = @Kredit)
		AND (@Keterangan IS NULL OR keterangan = @Keterangan)
		AND (@Penerima IS NULL OR penerima = @Penerima)
		AND (@NamaUser IS NULL OR namauser = @NamaUser)
	END;

-- name: dbo.TBKasDitangan_Get_List
SELECT idtransaksi, tanggal, debet, kredit, keterangan, penerima, namauser
FROM dbo.tbkasditangan;
SELECT count(*)::int FROM dbo.tbkasditangan;

-- name: dbo.TBKasDitangan_GetPaged
SELECT * FROM dbo.get_paged(NULL::dbo.tbkasditangan, @WhereClause, @OrderBy, @PageIndex, @PageSize);
SELECT dbo.get_count(NULL::dbo.tbkasditangan, @WhereClause);

-- name: dbo.TBManifest_Insert
INSERT INTO dbo.tbmanifest (idmanifest, platnomer, tgl_berangkat, jmlpenumpang, maxpenumpang, supir, kernet, total, jenis, bbm, jalur)
VALUES (@IdManifest, @Platnomer, @TglBerangkat, @JmlPenumpang, @MaxPenumpang, @Supir, @Kernet, @Total, @Jenis, @Bbm, @Jalur);

-- name: dbo.TBManifest_Update
UPDATE dbo.tbmanifest SET
	idmanifest = @IdManifest,
	platnomer = @Platnomer,
	tgl_berangkat = @TglBerangkat,
	jmlpenumpang = @JmlPenumpang,
	maxpenumpang = @MaxPenumpang,
	supir = @Supir,
	kernet = @Kernet,
	total = @Total,
	jenis = @Jenis,
	bbm = @Bbm,
	jalur = @Jalur
WHERE idmanifest = @OriginalIdManifest;

-- name: dbo.TBManifest_Delete
DELETE FROM dbo.tbmanifest WHERE idmanifest = @IdManifest;

-- name: dbo.TBManifest_GetByIdManifest
SELECT idmanifest, platnomer, tgl_berangkat, jmlpenumpang, maxpenumpang, supir, kernet, total, jenis, bbm, jalur
FROM dbo.tbmanifest
WHERE idmanifest = @IdManifest;
SELECT count(*)::int FROM dbo.tbmanifest WHERE idmanifest = @IdManifest;

-- name: dbo.TBManifest_Find
SELECT idmanifest, platnomer, tgl_berangkat, jmlpenumpang, maxpenumpang, supir, kernet, total, jenis, bbm, jalur
FROM dbo.tbmanifest
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@IdManifest IS NOT NULL AND idmanifest = @IdManifest)
		OR (@Platnomer IS NOT NULL AND platnomer = @Platnomer)
		OR (@TglBerangkat IS NOT NULL AND tgl_berangkat = @TglBerangkat)
		OR (@JmlPenumpang IS NOT NULL AND jmlpenumpang = @JmlPenumpang)
		OR (@MaxPenumpang IS NOT NULL AND maxpenumpang = @MaxPenumpang)
		OR (@Supir IS NOT NULL AND supir = @Supir)
		OR (@Kernet IS NOT NULL AND kernet = @Kernet)
		OR (@Total IS NOT NULL AND total = @Total)
		OR (@Jenis IS NOT NULL AND jenis = @Jenis)
		OR (@Bbm IS NOT NULL AND bbm = @Bbm)
		OR (@Jalur IS NOT NULL AND jalur = @Jalur)
	ELSE (@IdManifest IS NULL OR idmanifest = @IdManifest)
		AND (@Platnomer IS NULL OR platnomer = @Platnomer)
		AND (@TglBerangkat IS NULL OR tgl_berangkat = @TglBerangkat)
		AND (@JmlPenumpang IS NULL OR jmlpenumpang = @JmlPenumpang)
		AND (@MaxPenumpang IS NULL OR maxpenumpang = @MaxPenumpang)
		AND (@Supir IS NULL OR supir = @Supir)
		AND (@Kernet IS NULL OR kernet = @Kernet)
		AND (@Total IS NULL OR total = @Total)
		AND (@Jenis IS NULL OR jenis = @Jenis)
		AND (@Bbm IS NULL OR bbm = @Bbm)
		AND (@Jalur IS NULL OR jalur = @Jalur)
	END;
SELECT count(*)::int FROM dbo.tbmanifest
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@IdManifest IS NOT NULL AND idmanifest = @IdManifest)
		OR (@Platnomer IS NOT NULL AND platnomer = @Platnomer)
		OR (@TglBerangkat IS NOT NULL AND tgl_berangkat = @TglBerangkat)
		OR (@JmlPenumpang IS NOT NULL AND jmlpenumpang = @JmlPenumpang)
		OR (@MaxPenumpang IS NOT NULL AND maxpenumpang = @MaxPenumpang)
		OR (@Supir IS NOT NULL AND supir = @Supir)
		OR (@Kernet IS NOT NULL AND kernet = @Kernet)
		OR (@Total IS NOT NULL AND total = @Total)
		OR (@Jenis IS NOT NULL AND jenis = @Jenis)
		OR (@Bbm IS NOT NULL AND bbm = @Bbm)
		OR (@Jalur IS NOT NULL AND jalur = @Jalur)
	ELSE (@IdManifest IS NULL OR idmanifest = @IdManifest)
		AND (@Platnomer IS NULL OR platnomer = @Platnomer)
		AND (@TglBerangkat IS NULL OR tgl_berangkat = @TglBerangkat)
		AND (@JmlPenumpang IS NULL OR jmlpenumpang = @JmlPenumpang)
		AND (@MaxPenumpang IS NULL OR maxpenumpang = @MaxPenumpang)
		AND (@Supir IS NULL OR supir = @Supir)
		AND (@Kernet IS NULL OR kernet = @Kernet)
		AND (@Total IS NULL OR total = @Total)
		AND (@Jenis IS NULL OR jenis = @Jenis)
		AND (@Bbm IS NULL OR bbm = @Bbm)
		AND (@Jalur IS NULL OR jalur = @Jalur)
	END;

-- name: dbo.TBManifest_Get_List
SELECT idmanifest, platnomer, tgl_berangkat, jmlpenumpang, maxpenumpang, supir, kernet, total, jenis, bbm, jalur
FROM dbo.tbmanifest;
SELECT count(*)::int FROM dbo.tbmanifest;

-- name: dbo.TBManifest_GetPaged
SELECT * FROM dbo.get_paged(NULL::dbo.tbmanifest, @WhereClause, @OrderBy, @PageIndex, @PageSize);
SELECT dbo.get_count(NULL::dbo.tbmanifest, @WhereClause);

-- name: dbo.TBManifestDetil_Insert
INSERT INTO dbo.tbmanifestdetil (idmanifestdetil, idmanifest, idtransaksi, nama, alamat_jemput, alamat_antar, no_hp, jumlah, harga, gajisupir, cabang, servise, hargaservice)
VALUES (@IdManifestDetil, @IdManifest, @IdTransaksi, @Nama, @AlamatJemput, @AlamatAntar, @NoHp, @Jumlah, @Harga, @GajiSupir, @Cabang, @Servise, @HargaService);

-- name: dbo.TBManifestDetil_Update
UPDATE dbo.tbmanifestdetil SET
	idmanifestdetil = @IdManifestDetil,
	idmanifest = @IdManifest,
	idtransaksi = @IdTransaksi,
	nama = @Nama,
	alamat_jemput = @AlamatJemput,
	alamat_antar = @AlamatAntar,
	no_hp = @NoHp,
	jumlah = @Jumlah,
	harga = @Harga,
	gajisupir = @GajiSupir,
	cabang = @Cabang,
	servise = @Servise,
	hargaservice = @HargaService
WHERE idmanifestdetil = @OriginalIdManifestDetil;

-- name: dbo.TBManifestDetil_Delete
DELETE FROM dbo.tbmanifestdetil WHERE idmanifestdetil = @IdManifestDetil;

-- name: dbo.TBManifestDetil_GetByIdManifestDetil
SELECT idmanifestdetil, idmanifest, idtransaksi, nama, alamat_jemput, alamat_antar, no_hp, jumlah, harga, gajisupir, cabang, servise, hargaservice
FROM dbo.tbmanifestdetil
WHERE idmanifestdetil = @IdManifestDetil;
SELECT count(*)::int FROM dbo.tbmanifestdetil WHERE idmanifestdetil = @IdManifestDetil;

-- name: dbo.TBManifestDetil_Find
SELECT idmanifestdetil, idmanifest, idtransaksi, nama, alamat_jemput, alamat_antar, no_hp, jumlah, harga, gajisupir, cabang, servise, hargaservice
FROM dbo.tbmanifestdetil
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@IdManifestDetil IS NOT NULL AND idmanifestdetil = @IdManifestDetil)
		OR (@IdManifest IS NOT NULL AND idmanifest = @IdManifest)
		OR (@IdTransaksi IS NOT NULL AND idtransaksi = @IdTransaksi)
		OR (@Nama IS NOT NULL AND nama = @Nama)
		OR (@AlamatJemput IS NOT NULL AND alamat_jemput = @AlamatJemput)
		OR (@AlamatAntar IS NOT NULL AND alamat_antar = @AlamatAntar)
		OR (@NoHp IS NOT NULL AND no_hp = @NoHp)
		OR (@Jumlah IS NOT NULL AND jumlah = @Jumlah)
		OR (@Harga IS NOT NULL AND harga = @Harga)
		OR (@GajiSupir IS NOT NULL AND gajisupir = @GajiSupir)
		OR (@Cabang IS NOT NULL AND cabang = @Cabang)
		OR (@Servise IS NOT NULL AND servise = @Servise)
		OR (@HargaService IS NOT NULL AND hargaservice = @HargaService)
	ELSE (@IdManifestDetil IS NULL OR idmanifestdetil = @IdManifestDetil)
		AND (@IdManifest IS NULL OR idmanifest = @IdManifest)
		AND (@IdTransaksi IS NULL OR idtransaksi = @IdTransaksi)
		AND (@Nama IS NULL OR nama = @Nama)
		AND (@AlamatJemput IS NULL OR alamat_jemput = @AlamatJemput)
		AND (@AlamatAntar IS NULL OR alamat_antar = @AlamatAntar)
		AND (@NoHp IS NULL OR no_hp = @NoHp)
		AND (@Jumlah IS NULL OR jumlah = @Jumlah)
		AND (@Harga IS NULL OR harga = @Harga)
		AND (@GajiSupir IS NULL OR gajisupir = @GajiSupir)
		AND (@Cabang IS NULL OR cabang = @Cabang)
		AND (@Servise IS NULL OR servise = @Servise)
		AND (@HargaService IS NULL OR hargaservice = @HargaService)
	END;
SELECT count(*)::int FROM dbo.tbmanifestdetil
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@IdManifestDetil IS NOT NULL AND idmanifestdetil = @IdManifestDetil)
		OR (@IdManifest IS NOT NULL AND idmanifest = @IdManifest)
		OR (@IdTransaksi IS NOT NULL AND idtransaksi = @IdTransaksi)
		OR (@Nama IS NOT NULL AND nama = @Nama)
		OR (@AlamatJemput IS NOT NULL AND alamat_jemput = @AlamatJemput)
		OR (@AlamatAntar IS NOT NULL AND alamat_antar = @AlamatAntar)
		OR (@NoHp IS NOT NULL AND no_hp = @NoHp)
		OR (@Jumlah IS NOT NULL AND jumlah = @Jumlah)
		OR (@Harga IS NOT NULL AND harga = @Harga)
		OR (@GajiSupir IS NOT NULL AND gajisupir = @GajiSupir)
		OR (@Cabang IS NOT NULL AND cabang = @Cabang)
		OR (@Servise IS NOT NULL AND servise = @Servise)
		OR (@HargaService IS NOT NULL AND hargaservice = @HargaService)
	ELSE (@IdManifestDetil IS NULL OR idmanifestdetil = @IdManifestDetil)
		AND (@IdManifest IS NULL OR idmanifest = @IdManifest)
		AND (@IdTransaksi IS NULL OR idtransaksi = @IdTransaksi)
		AND (@Nama IS NULL OR nama = @Nama)
		AND (@AlamatJemput IS NULL OR alamat_jemput = @AlamatJemput)
		AND (@AlamatAntar IS NULL OR alamat_antar = @AlamatAntar)
		AND (@NoHp IS NULL OR no_hp = @NoHp)
		AND (@Jumlah IS NULL OR jumlah = @Jumlah)
		AND (@Harga IS NULL OR harga = @Harga)
		AND (@GajiSupir IS NULL OR gajisupir = @GajiSupir)
		AND (@Cabang IS NULL OR cabang = @Cabang)
		AND (@Servise IS NULL OR servise = @Servise)
		AND (@HargaService IS NULL OR hargaservice = @HargaService)
	END;

-- name: dbo.TBManifestDetil_Get_List
SELECT idmanifestdetil, idmanifest, idtransaksi, nama, alamat_jemput, alamat_antar, no_hp, jumlah, harga, gajisupir, cabang, servise, hargaservice
FROM dbo.tbmanifestdetil;
SELECT count(*)::int FROM dbo.tbmanifestdetil;

-- name: dbo.TBManifestDetil_GetPaged
SELECT * FROM dbo.get_paged(NULL::dbo.tbmanifestdetil, @WhereClause, @OrderBy, @PageIndex, @PageSize);
SELECT dbo.get_count(NULL::dbo.tbmanifestdetil, @WhereClause);

-- name: dbo.TBPaket_Insert
INSERT INTO dbo.tbpaket (idtrx, tgl, noresi, namapengirim, alamatpengirim, nohppengirim, namapenerima, alamatpenerima, nohppenerima, asal, tujuan, harga, jumlah, komisi, sisa)
VALUES (@IdTrx, @Tgl, @NoResi, @NamaPengirim, @AlamatPengirim, @NoHppengirim, @NamaPenerima, @AlamatPenerima, @NoHpPenerima, @Asal, @Tujuan, @Harga, @Jumlah, @Komisi, @Sisa);

-- name: dbo.TBPaket_Update
UPDATE dbo.tbpaket SET
	idtrx = @IdTrx,
	tgl = @Tgl,
	noresi = @NoResi,
	namapengirim = @NamaPengirim,
	alamatpengirim = @AlamatPengirim,
	nohppengirim = @NoHppengirim,
	namapenerima = @NamaPenerima,
	alamatpenerima = @AlamatPenerima,
	nohppenerima = @NoHpPenerima,
	asal = @Asal,
	tujuan = @Tujuan,
	harga = @Harga,
	jumlah = @Jumlah,
	komisi = @Komisi,
	sisa = @Sisa
WHERE idtrx = @OriginalIdTrx;

-- name: dbo.TBPaket_Delete
DELETE FROM dbo.tbpaket WHERE idtrx = @IdTrx;

-- name: dbo.TBPaket_GetByIdTrx
SELECT idtrx, tgl, noresi, namapengirim, alamatpengirim, nohppengirim, namapenerima, alamatpenerima, nohppenerima, asal, tujuan, harga, jumlah, komisi, sisa
FROM dbo.tbpaket
WHERE idtrx = @IdTrx;
SELECT count(*)::int FROM dbo.tbpaket WHERE idtrx = @IdTrx;

-- name: dbo.TBPaket_Find
SELECT idtrx, tgl, noresi, namapengirim, alamatpengirim, nohppengirim, namapenerima, alamatpenerima, nohppenerima, asal, tujuan, harga, jumlah, komisi, sisa
FROM dbo.tbpaket
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@IdTrx IS NOT NULL AND idtrx = @IdTrx)
		OR (@Tgl IS NOT NULL AND tgl = @Tgl)
		OR (@NoResi IS NOT NULL AND noresi = @NoResi)
		OR (@NamaPengirim IS NOT NULL AND namapengirim = @NamaPengirim)
		OR (@AlamatPengirim IS NOT NULL AND alamatpengirim = @AlamatPengirim)
		OR (@NoHppengirim IS NOT NULL AND nohppengirim = @NoHppengirim)
		OR (@NamaPenerima IS NOT NULL AND namapenerima = @NamaPenerima)
		OR (@AlamatPenerima IS NOT NULL AND alamatpenerima = @AlamatPenerima)
		OR (@NoHpPenerima IS NOT NULL AND nohppenerima = @NoHpPenerima)
		OR (@Asal IS NOT NULL AND asal = @Asal)
		OR (@Tujuan IS NOT NULL AND tujuan = @Tujuan)
		OR (@Harga IS NOT NULL AND harga = @Harga)
		OR (@Jumlah IS NOT NULL AND jumlah = @Jumlah)
		OR (@Komisi IS NOT NULL AND komisi = @Komisi)
		OR (@Sisa IS NOT NULL AND sisa = @Sisa)
	ELSE (@IdTrx IS NULL OR idtrx = @IdTrx)
		AND (@Tgl IS NULL OR tgl = @Tgl)
		AND (@NoResi IS NULL OR noresi = @NoResi)
		AND (@NamaPengirim IS NULL OR namapengirim = @NamaPengirim)
		AND (@AlamatPengirim IS NULL OR alamatpengirim = @AlamatPengirim)
		AND (@NoHppengirim IS NULL OR nohppengirim = @NoHppengirim)
		AND (@NamaPenerima IS NULL OR namapenerima = @NamaPenerima)
		AND (@AlamatPenerima IS NULL OR alamatpenerima = @AlamatPenerima)
		AND (@NoHpPenerima IS NULL OR nohppenerima = @NoHpPenerima)
		AND (@Asal IS NULL OR asal = @Asal)
		AND (@Tujuan IS NULL OR tujuan = @Tujuan)
		AND (@Harga IS NULL OR harga = @Harga)
		AND (@Jumlah IS NULL OR jumlah = @Jumlah)
		AND (@Komisi IS NULL OR komisi = @Komisi)
		AND (@Sisa IS NULL OR sisa = @Sisa)
	END;
SELECT count(*)::int FROM dbo.tbpaket
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@IdTrx IS NOT NULL AND idtrx = @IdTrx)
		OR (@Tgl IS NOT NULL AND tgl = @Tgl)
		OR (@NoResi IS NOT NULL AND noresi = @NoResi)
		OR (@NamaPengirim IS NOT NULL AND namapengirim = @NamaPengirim)
		OR (@AlamatPengirim IS NOT NULL AND alamatpengirim = @AlamatPengirim)
		OR (@NoHppengirim IS NOT NULL AND nohppengirim = @NoHppengirim)
		OR (@NamaPenerima IS NOT NULL AND namapenerima = @NamaPenerima)
		OR (@AlamatPenerima IS NOT NULL AND alamatpenerima = @AlamatPenerima)
		OR (@NoHpPenerima IS NOT NULL AND nohppenerima = @NoHpPenerima)
		OR (@Asal IS NOT NULL AND asal = @Asal)
		OR (@Tujuan IS NOT NULL AND tujuan = @Tujuan)
		OR (@Harga IS NOT NULL AND harga = @Harga)
		OR (@Jumlah IS NOT NULL AND jumlah = @Jumlah)
		OR (@Komisi IS NOT NULL AND komisi = @Komisi)
		OR (@Sisa IS NOT NULL AND sisa = @Sisa)
	ELSE (@IdTrx IS NULL OR idtrx = @IdTrx)
		AND (@Tgl IS NULL OR tgl = @Tgl)
		AND (@NoResi IS NULL OR noresi = @NoResi)
		AND (@NamaPengirim IS NULL OR namapengirim = @NamaPengirim)
		AND (@AlamatPengirim IS NULL OR alamatpengirim = @AlamatPengirim)
		AND (@NoHppengirim IS NULL OR nohppengirim = @NoHppengirim)
		AND (@NamaPenerima IS NULL OR namapenerima = @NamaPenerima)
		AND (@AlamatPenerima IS NULL OR alamatpenerima = @AlamatPenerima)
		AND (@NoHpPenerima IS NULL OR nohppenerima = @NoHpPenerima)
		AND (@Asal IS NULL OR asal = @Asal)
		AND (@Tujuan IS NULL OR tujuan = @Tujuan)
		AND (@Harga IS NULL OR harga = @Harga)
		AND (@Jumlah IS NULL OR jumlah = @Jumlah)
		AND (@Komisi IS NULL OR komisi = @Komisi)
		AND (@Sisa IS NULL OR sisa = @Sisa)
	END;

-- name: dbo.TBPaket_Get_List
SELECT idtrx, tgl, noresi, namapengirim, alamatpengirim, nohppengirim, namapenerima, alamatpenerima, nohppenerima, asal, tujuan, harga, jumlah, komisi, sisa
FROM dbo.tbpaket;
SELECT count(*)::int FROM dbo.tbpaket;

-- name: dbo.TBPaket_GetPaged
SELECT * FROM dbo.get_paged(NULL::dbo.tbpaket, @WhereClause, @OrderBy, @PageIndex, @PageSize);
SELECT dbo.get_count(NULL::dbo.tbpaket, @WhereClause);

-- name: dbo.TBPemngambilanGajiDetil_Insert
INSERT INTO dbo.tbpemngambilangajidetil (idpembayarangaji, idpembayarangajidetil, nourut, jenis, keterangan, debet, kredit)
VALUES (@IdPembayaranGaji, @IdPembayaranGajiDetil, @NoUrut, @Jenis, @Keterangan, @Debet, @Kredit);

-- name: dbo.TBPemngambilanGajiDetil_Update
UPDATE dbo.tbpemngambilangajidetil SET
	idpembayarangaji = @IdPembayaranGaji,
	idpembayarangajidetil = @IdPembayaranGajiDetil,
	nourut = @NoUrut,
	jenis = @Jenis,
	keterangan = @Keterangan,
	debet = @Debet,
	kredit = @Kredit
WHERE idpembayarangajidetil = @OriginalIdPembayaranGajiDetil;

-- name: dbo.TBPemngambilanGajiDetil_Delete
DELETE FROM dbo.tbpemngambilangajidetil WHERE idpembayarangajidetil = @IdPembayaranGajiDetil;

-- name: dbo.TBPemngambilanGajiDetil_GetByIdPembayaranGajiDetil
SELECT idpembayarangaji, idpembayarangajidetil, nourut, jenis, keterangan, debet, kredit
FROM dbo.tbpemngambilangajidetil
WHERE idpembayarangajidetil = @IdPembayaranGajiDetil;
SELECT count(*)::int FROM dbo.tbpemngambilangajidetil WHERE idpembayarangajidetil = @IdPembayaranGajiDetil;

-- name: dbo.TBPemngambilanGajiDetil_Find
SELECT idpembayarangaji, idpembayarangajidetil, nourut, jenis, keterangan, debet, kredit
FROM dbo.tbpemngambilangajidetil
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@IdPembayaranGaji IS NOT NULL AND idpembayarangaji = @IdPembayaranGaji)
		OR (@IdPembayaranGajiDetil IS NOT NULL AND idpembayarangajidetil = @IdPembayaranGajiDetil)
		OR (@NoUrut IS NOT NULL AND nourut = @NoUrut)
		OR (@Jenis IS NOT NULL AND jenis = @Jenis)
		OR (@Keterangan IS NOT NULL AND keterangan = @Keterangan)
		OR (@Debet IS NOT NULL AND debet = @Debet)
		OR (@Kredit IS NOT NULL AND kredit = @Kredit)
	ELSE (@IdPembayaranGaji IS NULL OR idpembayarangaji = @IdPembayaranGaji)
		AND (@IdPembayaranGajiDetil IS NULL OR idpembayarangajidetil = @IdPembayaranGajiDetil)
		AND (@NoUrut IS NULL OR nourut = @NoUrut)
		AND (@Jenis IS NULL OR jenis = @Jenis)
		AND (@Keterangan IS NULL OR keterangan = @Keterangan)
		AND (@Debet IS NULL OR debet = @Debet)
		AND (@Kredit IS NULL OR kredit = @Kredit)
	END;
SELECT count(*)::int FROM dbo.tbpemngambilangajidetil
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@IdPembayaranGaji IS NOT NULL AND idpembayarangaji = @IdPembayaranGaji)
		OR (@IdPembayaranGajiDetil IS NOT NULL AND idpembayarangajidetil = @IdPembayaranGajiDetil)
		OR (@NoUrut IS NOT NULL AND nourut = @NoUrut)
		OR (@Jenis IS NOT NULL AND jenis = @Jenis)
		OR (@Keterangan IS NOT NULL AND keterangan = @Keterangan)
		OR (@Debet IS NOT NULL AND debet = @Debet)
		OR (@Kredit IS NOT NULL AND kredit = @Kredit)
	ELSE (@IdPembayaranGaji IS NULL OR idpembayarangaji = @IdPembayaranGaji)
		AND (@IdPembayaranGajiDetil IS NULL OR idpembayarangajidetil = @IdPembayaranGajiDetil)
		AND (@NoUrut IS NULL OR nourut = @NoUrut)
		AND (@Jenis IS NULL OR jenis = @Jenis)
		AND (@Keterangan IS NULL OR keterangan = @Keterangan)
		AND (@Debet IS NULL OR debet = @Debet)
		AND (@Kredit IS NULL OR kredit = @Kredit)
	END;

-- name: dbo.TBPemngambilanGajiDetil_Get_List
SELECT idpembayarangaji, idpembayarangajidetil, nourut, jenis, keterangan, debet, kredit
FROM dbo.tbpemngambilangajidetil;
SELECT count(*)::int FROM dbo.tbpemngambilangajidetil;

-- name: dbo.TBPemngambilanGajiDetil_GetPaged
SELECT * FROM dbo.get_paged(NULL::dbo.tbpemngambilangajidetil, @WhereClause, @OrderBy, @PageIndex, @PageSize);
SELECT dbo.get_count(NULL::dbo.tbpemngambilangajidetil, @WhereClause);

-- name: dbo.TBPenjualan_Insert
INSERT INTO dbo.tbpenjualan (idtransaksi, tgl, tgl_berangkat, nama_penumpang, nohp, alamat, alamatjemput, alamatantar, tujuan, jumlah, hargasatuan, total, potongan, nominallb, grandtotal, jenis, tagihan, gajisupir, refrensi, dari)
VALUES (@IdTransaksi, @Tgl, @TglBerangkat, @NamaPenumpang, @NoHp, @Alamat, @AlamatJemput, @AlamatAntar, @Tujuan, @Jumlah, @Hargasatuan, @Total, @Potongan, @NominalLb, @Grandtotal, @Jenis, @Tagihan, @GajiSupir, @Refrensi, @Dari);

-- name: dbo.TBPenjualan_Update
UPDATE dbo.tbpenjualan SET
	idtransaksi = @IdTransaksi,
	tgl = @Tgl,
	tgl_berangkat = @TglBerangkat,
	nama_penumpang = @NamaPenumpang,
	nohp = @NoHp,
	alamat = @Alamat,
	alamatjemput = @AlamatJemput,
	alamatantar = @AlamatAntar,
	tujuan = @Tujuan,
	jumlah = @Jumlah,
	hargasatuan = @Hargasatuan,
	total = @Total,
	potongan = @Potongan,
	nominallb = @NominalLb,
	grandtotal = @Grandtotal,
	jenis = @Jenis,
	tagihan = @Tagihan,
	gajisupir = @GajiSupir,
	refrensi = @Refrensi,
	dari = @Dari
WHERE idtransaksi = @OriginalIdTransaksi;

-- name: dbo.TBPenjualan_Delete
DELETE FROM dbo.tbpenjualan WHERE idtransaksi = @IdTransaksi;

-- name: dbo.TBPenjualan_GetByIdTransaksi
SELECT idtransaksi, tgl, tgl_berangkat, nama_penumpang, nohp, alamat, alamatjemput, alamatantar, tujuan, jumlah, hargasatuan, total, potongan, nominallb, grandtotal, jenis, tagihan, gajisupir, refrensi, dari
FROM dbo.tbpenjualan
WHERE idtransaksi = @IdTransaksi;
SELECT count(*)::int FROM dbo.tbpenjualan WHERE idtransaksi = @IdTransaksi;

-- name: dbo.TBPenjualan_Find
SELECT idtransaksi, tgl, tgl_berangkat, nama_penumpang, nohp, alamat, alamatjemput, alamatantar, tujuan, jumlah, hargasatuan, total, potongan, nominallb, grandtotal, jenis, tagihan, gajisupir, refrensi, dari
FROM dbo.tbpenjualan
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@IdTransaksi IS NOT NULL AND idtransaksi = @IdTransaksi)
		OR (@Tgl IS NOT NULL AND tgl = @Tgl)
		OR (@TglBerangkat IS NOT NULL AND tgl_berangkat = @TglBerangkat)
		OR (@NamaPenumpang IS NOT NULL AND nama_penumpang = @NamaPenumpang)
		OR (@NoHp IS NOT NULL AND nohp = @NoHp)
		OR (@Alamat IS NOT NULL AND alamat = @Alamat)
		OR (@AlamatJemput IS NOT NULL AND alamatjemput = @AlamatJemput)
		OR (@AlamatAntar IS NOT NULL AND alamatantar = @AlamatAntar)
		OR (@Tujuan IS NOT NULL AND tujuan = @Tujuan)
		OR (@Jumlah IS NOT NULL AND jumlah = @Jumlah)
		OR (@Hargasatuan IS NOT NULL AND hargasatuan = @Hargasatuan)
		OR (@Total IS NOT NULL AND total = @Total)
		OR (@Potongan IS NOT NULL AND potongan = @Potongan)
		OR (@NominalLb IS NOT NULL AND nominallb = @NominalLb)
		OR (@Grandtotal IS NOT NULL AND grandtotal = @Grandtotal)
		OR (@Jenis IS NOT NULL AND jenis = @Jenis)
		OR (@Tagihan IS NOT NULL AND tagihan = @Tagihan)
		OR (@GajiSupir IS NOT NULL AND gajisupir = @GajiSupir)
		OR (@Refrensi IS NOT NULL AND refrensi = @Refrensi)
		OR (@Dari IS NOT NULL AND dari = @Dari)
	ELSE (@IdTransaksi IS NULL OR idtransaksi = @IdTransaksi)
		AND (@Tgl IS NULL OR tgl = @Tgl)
		AND (@TglBerangkat IS NULL OR tgl_berangkat = @TglBerangkat)
		AND (@NamaPenumpang IS NULL OR nama_penumpang = @NamaPenumpang)
		AND (@NoHp IS NULL OR nohp = @NoHp)
		AND (@Alamat IS NULL OR alamat = @Alamat)
		AND (@AlamatJemput IS NULL OR alamatjemput = @AlamatJemput)
		AND (@AlamatAntar IS NULL OR alamatantar = @AlamatAntar)
		AND (@Tujuan IS NULL OR tujuan = @Tujuan)
		AND (@Jumlah IS NULL OR jumlah = @Jumlah)
		AND (@Hargasatuan IS NULL OR hargasatuan = @Hargasatuan)
		AND (@Total IS NULL OR total = @Total)
		AND (@Potongan IS NULL OR potongan = @Potongan)
		AND (@NominalLb IS NULL OR nominallb = @NominalLb)
		AND (@Grandtotal IS NULL OR grandtotal = @Grandtotal)
		AND (@Jenis IS NULL OR jenis = @Jenis)
		AND (@Tagihan IS NULL OR tagihan = @Tagihan)
		AND (@GajiSupir IS NULL OR gajisupir = @GajiSupir)
		AND (@Refrensi IS NULL OR refrensi = @Refrensi)
		AND (@Dari IS NULL OR dari = @Dari)
	END;
SELECT count(*)::int FROM dbo.tbpenjualan
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@IdTransaksi IS NOT NULL AND idtransaksi = @IdTransaksi)
		OR (@Tgl IS NOT NULL AND tgl = @Tgl)
		OR (@TglBerangkat IS NOT NULL AND tgl_berangkat = @TglBerangkat)
		OR (@NamaPenumpang IS NOT NULL AND nama_penumpang = @NamaPenumpang)
		OR (@NoHp IS NOT NULL AND nohp = @NoHp)
		OR (@Alamat IS NOT NULL AND alamat = @Alamat)
		OR (@AlamatJemput IS NOT NULL AND alamatjemput = @AlamatJemput)
		OR (@AlamatAntar IS NOT NULL AND alamatantar = @AlamatAntar)
		OR (@Tujuan IS NOT NULL AND tujuan = @Tujuan)
		OR (@Jumlah IS NOT NULL AND jumlah = @Jumlah)
		OR (@Hargasatuan IS NOT NULL AND hargasatuan = @Hargasatuan)
		OR (@Total IS NOT NULL AND total = @Total)
		OR (@Potongan IS NOT NULL AND potongan = @Potongan)
		OR (@NominalLb IS NOT NULL AND nominallb = @NominalLb)
		OR (@Grandtotal IS NOT NULL AND grandtotal = @Grandtotal)
		OR (@Jenis IS NOT NULL AND jenis = @Jenis)
		OR (@Tagihan IS NOT NULL AND tagihan = @Tagihan)
		OR (@GajiSupir IS NOT NULL AND gajisupir = @GajiSupir)
		OR (@Refrensi IS NOT NULL AND refrensi = @Refrensi)
		OR (@Dari IS NOT NULL AND dari = @Dari)
	ELSE (@IdTransaksi IS NULL OR idtransaksi = @IdTransaksi)
		AND (@Tgl IS NULL OR tgl = @Tgl)
		AND (@TglBerangkat IS NULL OR tgl_berangkat = @TglBerangkat)
		AND (@NamaPenumpang IS NULL OR nama_penumpang = @NamaPenumpang)
		AND (@NoHp IS NULL OR nohp = @NoHp)
		AND (@Alamat IS NULL OR alamat = @Alamat)
		AND (@AlamatJemput IS NULL OR alamatjemput = @AlamatJemput)
		AND (@AlamatAntar IS NULL OR alamatantar = @AlamatAntar)
		AND (@Tujuan IS NULL OR tujuan = @Tujuan)
		AND (@Jumlah IS NULL OR jumlah = @Jumlah)
		AND (@Hargasatuan IS NULL OR hargasatuan = @Hargasatuan)
		AND (@Total IS NULL OR total = @Total)
		AND (@Potongan IS NULL OR potongan = @Potongan)
		AND (@NominalLb IS NULL OR nominallb = @NominalLb)
		AND (@Grandtotal IS NULL OR grandtotal = @Grandtotal)
		AND (@Jenis IS NULL OR jenis = @Jenis)
		AND (@Tagihan IS NULL OR tagihan = @Tagihan)
		AND (@GajiSupir IS NULL OR gajisupir = @GajiSupir)
		AND (@Refrensi IS NULL OR refrensi = @Refrensi)
		AND (@Dari IS NULL OR dari = @Dari)
	END;

-- name: dbo.TBPenjualan_Get_List
SELECT idtransaksi, tgl, tgl_berangkat, nama_penumpang, nohp, alamat, alamatjemput, alamatantar, tujuan, jumlah, hargasatuan, total, potongan, nominallb, grandtotal, jenis, tagihan, gajisupir, refrensi, dari
FROM dbo.tbpenjualan;
SELECT count(*)::int FROM dbo.tbpenjualan;

-- name: dbo.TBPenjualan_GetPaged
SELECT * FROM dbo.get_paged(NULL::dbo.tbpenjualan, @WhereClause, @OrderBy, @PageIndex, @PageSize);
SELECT dbo.get_count(NULL::dbo.tbpenjualan, @WhereClause);

-- name: dbo.TBPenjualanTemp_Insert
INSERT INTO dbo.tbpenjualantemp (idtransaksi, tgl, tgl_berangkat, nama_penumpang, nohp, alamat, alamatjemput, alamatantar, tujuan, jumlah, hargasatuan, total, potongan, grandtotal, jenis, tagihan, gajisupir, refrensi, dari)
VALUES (@IdTransaksi, @Tgl, @TglBerangkat, @NamaPenumpang, @NoHp, @Alamat, @AlamatJemput, @AlamatAntar, @Tujuan, @Jumlah, @Hargasatuan, @Total, @Potongan, @Grandtotal, @Jenis, @Tagihan, @GajiSupir, @Refrensi, @Dari);

-- name: dbo.TBPenjualanTemp_Update
UPDATE dbo.tbpenjualantemp SET
	idtransaksi = @IdTransaksi,
	tgl = @Tgl,
	tgl_berangkat = @TglBerangkat,
	nama_penumpang = @NamaPenumpang,
	nohp = @NoHp,
	alamat = @Alamat,
	alamatjemput = @AlamatJemput,
	alamatantar = @AlamatAntar,
	tujuan = @Tujuan,
	jumlah = @Jumlah,
	hargasatuan = @Hargasatuan,
	total = @Total,
	potongan = @Potongan,
	grandtotal = @Grandtotal,
	jenis = @Jenis,
	tagihan = @Tagihan,
	gajisupir = @GajiSupir,
	refrensi = @Refrensi,
	dari = @Dari
WHERE idtransaksi = @OriginalIdTransaksi;

-- name: dbo.TBPenjualanTemp_Delete
DELETE FROM dbo.tbpenjualantemp WHERE idtransaksi = @IdTransaksi;

-- name: dbo.TBPenjualanTemp_GetByIdTransaksi
SELECT idtransaksi, tgl, tgl_berangkat, nama_penumpang, nohp, alamat, alamatjemput, alamatantar, tujuan, jumlah, hargasatuan, total, potongan, grandtotal, jenis, tagihan, gajisupir, refrensi, dari
FROM dbo.tbpenjualantemp
WHERE idtransaksi = @IdTransaksi;
SELECT count(*)::int FROM dbo.tbpenjualantemp WHERE idtransaksi = @IdTransaksi;

-- name: dbo.TBPenjualanTemp_Find
SELECT idtransaksi, tgl, tgl_berangkat, nama_penumpang, nohp, alamat, alamatjemput, alamatantar, tujuan, jumlah, hargasatuan, total, potongan, grandtotal, jenis, tagihan, gajisupir, refrensi, dari
FROM dbo.tbpenjualantemp
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@IdTransaksi IS NOT NULL AND idtransaksi = @IdTransaksi)
		OR (@Tgl IS NOT NULL AND tgl = @Tgl)
		OR (@TglBerangkat IS NOT NULL AND tgl_berangkat = @TglBerangkat)
		OR (@NamaPenumpang IS NOT NULL AND nama_penumpang = @NamaPenumpang)
		OR (@NoHp IS NOT NULL AND nohp = @NoHp)
		OR (@Alamat IS NOT NULL AND alamat = @Alamat)
		OR (@AlamatJemput IS NOT NULL AND alamatjemput = @AlamatJemput)
		OR (@AlamatAntar IS NOT NULL AND alamatantar = @AlamatAntar)
		OR (@Tujuan IS NOT NULL AND tujuan = @Tujuan)
		OR (@Jumlah IS NOT NULL AND jumlah = @Jumlah)
		OR (@Hargasatuan IS NOT NULL AND hargasatuan = @Hargasatuan)
		OR (@Total IS NOT NULL AND total = @Total)
		OR (@Potongan IS NOT NULL AND potongan = @Potongan)
		OR (@Grandtotal IS NOT NULL AND grandtotal = @Grandtotal)
		OR (@Jenis IS NOT NULL AND jenis = @Jenis)
		OR (@Tagihan IS NOT NULL AND tagihan = @Tagihan)
		OR (@GajiSupir IS NOT NULL AND gajisupir = @GajiSupir)
		OR (@Refrensi IS NOT NULL AND refrensi = @Refrensi)
		OR (@Dari IS NOT NULL AND dari = @Dari)
	ELSE (@IdTransaksi IS NULL OR idtransaksi = @IdTransaksi)
		AND (@Tgl IS NULL OR tgl = @Tgl)
		AND (@TglBerangkat IS NULL OR tgl_berangkat = @TglBerangkat)
		AND (@NamaPenumpang IS NULL OR nama_penumpang = @NamaPenumpang)
		AND (@NoHp IS NULL OR nohp = @NoHp)
		AND (@Alamat IS NULL OR alamat = @Alamat)
		AND (@AlamatJemput IS NULL OR alamatjemput = @AlamatJemput)
		AND (@AlamatAntar IS NULL OR alamatantar = @AlamatAntar)
		AND (@Tujuan IS NULL OR tujuan = @Tujuan)
		AND (@Jumlah IS NULL OR jumlah = @Jumlah)
		AND (@Hargasatuan IS NULL OR hargasatuan = @Hargasatuan)
		AND (@Total IS NULL OR total = @Total)
		AND (@Potongan IS NULL OR potongan = @Potongan)
		AND (@Grandtotal IS NULL OR grandtotal = @Grandtotal)
		AND (@Jenis IS NULL OR jenis = @Jenis)
		AND (@Tagihan IS NULL OR tagihan = @Tagihan)
		AND (@GajiSupir IS NULL OR gajisupir = @GajiSupir)
		AND (@Refrensi IS NULL OR refrensi = @Refrensi)
		AND (@Dari IS NULL OR dari = @Dari)
	END;
SELECT count(*)::int FROM dbo.tbpenjualantemp
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@IdTransaksi IS NOT NULL AND idtransaksi = @IdTransaksi)
		OR (@Tgl IS NOT NULL AND tgl = @Tgl)
		OR (@TglBerangkat IS NOT NULL AND tgl_berangkat = @TglBerangkat)
		OR (@NamaPenumpang IS NOT NULL AND nama_penumpang = @NamaPenumpang)
		OR (@NoHp IS NOT NULL AND nohp = @NoHp)
		OR (@Alamat IS NOT NULL AND alamat = @Alamat)
		OR (@AlamatJemput IS NOT NULL AND alamatjemput = @AlamatJemput)
		OR (@AlamatAntar IS NOT NULL AND alamatantar = @AlamatAntar)
		OR (@Tujuan IS NOT NULL AND tujuan = @Tujuan)
		OR (@Jumlah IS NOT NULL AND jumlah = @Jumlah)
		OR (@Hargasatuan IS NOT NULL AND hargasatuan = @Hargasatuan)
		OR (@Total IS NOT NULL AND total = @Total)
		OR (@Potongan IS NOT NULL AND potongan = @Potongan)
		OR (@Grandtotal IS NOT NULL AND grandtotal = @Grandtotal)
		OR (@Jenis IS NOT NULL AND jenis = @Jenis)
		OR (@Tagihan IS NOT NULL AND tagihan = @Tagihan)
		OR (@GajiSupir IS NOT NULL AND gajisupir = @GajiSupir)
		OR (@Refrensi IS NOT NULL AND refrensi = @Refrensi)
		OR (@Dari IS NOT NULL AND dari = @Dari)
	ELSE (@IdTransaksi IS NULL OR idtransaksi = @IdTransaksi)
		AND (@Tgl IS NULL OR tgl = @Tgl)
		AND (@TglBerangkat IS NULL OR tgl_berangkat = @TglBerangkat)
		AND (@NamaPenumpang IS NULL OR nama_penumpang = @NamaPenumpang)
		AND (@NoHp IS NULL OR nohp = @NoHp)
		AND (@Alamat IS NULL OR alamat = @Alamat)
		AND (@AlamatJemput IS NULL OR alamatjemput = @AlamatJemput)
		AND (@AlamatAntar IS NULL OR alamatantar = @AlamatAntar)
		AND (@Tujuan IS NULL OR tujuan = @Tujuan)
		AND (@Jumlah IS NULL OR jumlah = @Jumlah)
		AND (@Hargasatuan IS NULL OR hargasatuan = @Hargasatuan)
		AND (@Total IS NULL OR total = @Total)
		AND (@Potongan IS NULL OR potongan = @Potongan)
		AND (@Grandtotal IS NULL OR grandtotal = @Grandtotal)
		AND (@Jenis IS NULL OR jenis = @Jenis)
		AND (@Tagihan IS NULL OR tagihan = @Tagihan)
		AND (@GajiSupir IS NULL OR gajisupir = @GajiSupir)
		AND (@Refrensi IS NULL OR refrensi = @Refrensi)
		AND (@Dari IS NULL OR dari = @Dari)
	END;

-- name: dbo.TBPenjualanTemp_Get_List
SELECT idtransaksi, tgl, tgl_berangkat, nama_penumpang, nohp, alamat, alamatjemput, alamatantar, tujuan, jumlah, hargasatuan, total, potongan, grandtotal, jenis, tagihan, gajisupir, refrensi, dari
FROM dbo.tbpenjualantemp;
SELECT count(*)::int FROM dbo.tbpenjualantemp;

-- name: dbo.TBPenjualanTemp_GetPaged
SELECT * FROM dbo.get_paged(NULL::dbo.tbpenjualantemp, @WhereClause, @OrderBy, @PageIndex, @PageSize);
SELECT dbo.get_count(NULL::dbo.tbpenjualantemp, @WhereClause);

-- name: dbo.TBPerawatan_Insert
INSERT INTO dbo.tbperawatan (idtrx, tgl_trx, platnomer, nominal, keteranga, penerima)
VALUES (@IdTrx, @TglTrx, @PlatNomer, @Nominal, @Keteranga, @Penerima);

-- name: dbo.TBPerawatan_Update
UPDATE dbo.tbperawatan SET
	idtrx = @IdTrx,
	tgl_trx = @TglTrx,
	platnomer = @PlatNomer,
	nominal = @Nominal,
	keteranga = @Keteranga,
	penerima = @Penerima
WHERE idtrx = @OriginalIdTrx;

-- name: dbo.TBPerawatan_Delete
DELETE FROM dbo.tbperawatan WHERE idtrx = @IdTrx;

-- name: dbo.TBPerawatan_GetByIdTrx
SELECT idtrx, tgl_trx, platnomer, nominal, keteranga, penerima
FROM dbo.tbperawatan
WHERE idtrx = @IdTrx;
SELECT count(*)::int FROM dbo.tbperawatan WHERE idtrx = @IdTrx;

-- name: dbo.TBPerawatan_Find
SELECT idtrx, tgl_trx, platnomer, nominal, keteranga, penerima
FROM dbo.tbperawatan
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@IdTrx IS NOT NULL AND idtrx = @IdTrx)
		OR (@TglTrx IS NOT NULL AND tgl_trx = @TglTrx)
		OR (@PlatNomer IS NOT NULL AND platnomer = @PlatNomer)
		OR (@Nominal IS NOT NULL AND nominal = @Nominal)
		OR (@Keteranga IS NOT NULL AND keteranga = @Keteranga)
		OR (@Penerima IS NOT NULL AND penerima = @Penerima)
	ELSE (@IdTrx IS NULL OR idtrx = @IdTrx)
		AND (@TglTrx IS NULL OR tgl_trx = @TglTrx)
		AND (@PlatNomer IS NULL OR platnomer = @PlatNomer)
		AND (@Nominal IS NULL OR nominal = @Nominal)
		AND (@Keteranga IS NULL OR keteranga = @Keteranga)
		AND (@Penerima IS NULL OR penerima = @Penerima)
	END;
SELECT count(*)::int FROM dbo.tbperawatan
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@IdTrx IS NOT NULL AND idtrx = @IdTrx)
		OR (@TglTrx IS NOT NULL AND tgl_trx = @TglTrx)
		OR (@PlatNomer IS NOT NULL AND platnomer = @PlatNomer)
		OR (@Nominal IS NOT NULL AND nominal = @Nominal)
		OR (@Keteranga IS NOT NULL AND keteranga = @Keteranga)
		OR (@Penerima IS NOT NULL AND penerima = @Penerima)
	ELSE (@IdTrx IS NULL OR idtrx = @IdTrx)
		AND (@TglTrx IS NULL OR tgl_trx = @TglTrx)
		AND (@PlatNomer IS NULL OR platnomer = @PlatNomer)
		AND (@Nominal IS NULL OR nominal = @Nominal)
		AND (@Keteranga IS NULL OR keteranga = @Keteranga)
		AND (@Penerima IS NULL OR penerima = @Penerima)
	END;

-- name: dbo.TBPerawatan_Get_List
SELECT idtrx, tgl_trx, platnomer, nominal, keteranga, penerima
FROM dbo.tbperawatan;
SELECT count(*)::int FROM dbo.tbperawatan;

-- name: dbo.TBPerawatan_GetPaged
SELECT * FROM dbo.get_paged(NULL::dbo.tbperawatan, @WhereClause, @OrderBy, @PageIndex, @PageSize);
SELECT dbo.get_count(NULL::dbo.tbperawatan, @WhereClause);

-- name: dbo.TBSlipGaji_Insert
INSERT INTO dbo.tbslipgaji (idtrans, tanggal, idmanifest, idsupir, namasupir, pn_berangkat, gaji, simpananwajib, pn_pulang, gajipulang, bon, makanpulsa, paket)
VALUES (@IdTrans, @Tanggal, @IdManifest, @IdSupir, @NamaSupir, @PnBerangkat, @Gaji, @SimpananWajib, @PnPulang, @GajiPulang, @Bon, @Makanpulsa, @Paket);

-- name: dbo.TBSlipGaji_Update
UPDATE dbo.tbslipgaji SET
	idtrans = @IdTrans,
	tanggal = @Tanggal,
	idmanifest = @IdManifest,
	idsupir = @IdSupir,
	namasupir = @NamaSupir,
	pn_berangkat = @PnBerangkat,
	gaji = @Gaji,
	simpananwajib = @SimpananWajib,
	pn_pulang = @PnPulang,
	gajipulang = @GajiPulang,
	bon = @Bon,
	makanpulsa = @Makanpulsa,
	paket = @Paket
WHERE idtrans = @OriginalIdTrans;

-- name: dbo.TBSlipGaji_Delete
DELETE FROM dbo.tbslipgaji WHERE idtrans = @IdTrans;

-- name: dbo.TBSlipGaji_GetByIdTrans
SELECT idtrans, tanggal, idmanifest, idsupir, namasupir, pn_berangkat, gaji, simpananwajib, pn_pulang, gajipulang, bon, makanpulsa, paket
FROM dbo.tbslipgaji
WHERE idtrans = @IdTrans;
SELECT count(*)::int FROM dbo.tbslipgaji WHERE idtrans = @IdTrans;

-- name: dbo.TBSlipGaji_Find
SELECT idtrans, tanggal, idmanifest, idsupir, namasupir, pn_berangkat, gaji, simpananwajib, pn_pulang, gajipulang, bon, makanpulsa, paket
FROM dbo.tbslipgaji
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@IdTrans IS NOT NULL AND idtrans = @IdTrans)
		OR (@Tanggal IS NOT NULL AND tanggal = @Tanggal)
		OR (@IdManifest IS NOT NULL AND idmanifest = @IdManifest)
		OR (@IdSupir IS NOT NULL AND idsupir = @IdSupir)
		OR (@NamaSupir IS NOT NULL AND namasupir = @NamaSupir)
		OR (@PnBerangkat IS NOT NULL AND pn_berangkat = @PnBerangkat)
		OR (@Gaji IS NOT NULL AND gaji = @Gaji)
		OR (@SimpananWajib IS NOT NULL AND simpananwajib = @SimpananWajib)
		OR (@PnPulang IS NOT NULL AND pn_pulang = @PnPulang)
		OR (@GajiPulang IS NOT NULL AND gajipulang = @GajiPulang)
		OR (@Bon IS NOT NULL AND bon = @Bon)
		OR (@Makanpulsa IS NOT NULL AND makanpulsa = @Makanpulsa)
		OR (@Paket IS NOT NULL AND paket = @Paket)
	ELSE (@IdTrans IS NULL OR idtrans = @IdTrans)
		AND (@Tanggal IS NULL OR tanggal = @Tanggal)
		AND (@IdManifest IS NULL OR idmanifest = @IdManifest)
		AND (@IdSupir IS NULL OR idsupir = @IdSupir)
		AND (@NamaSupir IS NULL OR namasupir = @NamaSupir)
		AND (@PnBerangkat IS NULL OR pn_berangkat = @PnBerangkat)
		AND (@Gaji IS NULL OR gaji = @Gaji)
		AND (@SimpananWajib IS NULL OR simpananwajib = @SimpananWajib)
		AND (@PnPulang IS NULL OR pn_pulang = @PnPulang)
		AND (@GajiPulang IS NULL OR gajipulang = @GajiPulang)
		AND (@Bon IS NULL OR bon = @Bon)
		AND (@Makanpulsa IS NULL OR makanpulsa = @Makanpulsa)
		AND (@Paket IS NULL OR paket = @Paket)
	END;
SELECT count(*)::int FROM dbo.tbslipgaji
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@IdTrans IS NOT NULL AND idtrans = @IdTrans)
		OR (@Tanggal IS NOT NULL AND tanggal = @Tanggal)
		OR (@IdManifest IS NOT NULL AND idmanifest = @IdManifest)
		OR (@IdSupir IS NOT NULL AND idsupir = @IdSupir)
		OR (@NamaSupir IS NOT NULL AND namasupir = @NamaSupir)
		OR (@PnBerangkat IS NOT NULL AND pn_berangkat = @PnBerangkat)
		OR (@Gaji IS NOT NULL AND gaji = @Gaji)
		OR (@SimpananWajib IS NOT NULL AND simpananwajib = @SimpananWajib)
		OR (@PnPulang IS NOT NULL AND pn_pulang = @PnPulang)
		OR (@GajiPulang IS NOT NULL AND gajipulang = @GajiPulang)
		OR (@Bon IS NOT NULL AND bon = @Bon)
		OR (@Makanpulsa IS NOT NULL AND makanpulsa = @Makanpulsa)
		OR (@Paket IS NOT NULL AND paket = @Paket)
	ELSE (@IdTrans IS NULL OR idtrans = @IdTrans)
		AND (@Tanggal IS NULL OR tanggal = @Tanggal)
		AND (@IdManifest IS NULL OR idmanifest = @IdManifest)
		AND (@IdSupir IS NULL OR idsupir = @IdSupir)
		AND (@NamaSupir IS NULL OR namasupir = @NamaSupir)
		AND (@PnBerangkat IS NULL OR pn_berangkat = @PnBerangkat)
		AND (@Gaji IS NULL OR gaji = @Gaji)
		AND (@SimpananWajib IS NULL OR simpananwajib = @SimpananWajib)
		AND (@PnPulang IS NULL OR pn_pulang = @PnPulang)
		AND (@GajiPulang IS NULL OR gajipulang = @GajiPulang)
		AND (@Bon IS NULL OR bon = @Bon)
		AND (@Makanpulsa IS NULL OR makanpulsa = @Makanpulsa)
		AND (@Paket IS NULL OR paket = @Paket)
	END;

-- name: dbo.TBSlipGaji_Get_List
SELECT idtrans, tanggal, idmanifest, idsupir, namasupir, pn_berangkat, gaji, simpananwajib, pn_pulang, gajipulang, bon, makanpulsa, paket
FROM dbo.tbslipgaji;
SELECT count(*)::int FROM dbo.tbslipgaji;

-- name: dbo.TBSlipGaji_GetPaged
SELECT * FROM dbo.get_paged(NULL::dbo.tbslipgaji, @WhereClause, @OrderBy, @PageIndex, @PageSize);
SELECT dbo.get_count(NULL::dbo.tbslipgaji, @WhereClause);

-- name: dbo.TBSopir_Insert
INSERT INTO dbo.tbsopir (idsopir, nama, alamat, tpt_lahir, tgl_lahir, nohp, foto)
VALUES (@IdSopir, @Nama, @Alamat, @TptLahir, @TglLahir, @NoHp, @Foto);

-- name: dbo.TBSopir_Update
UPDATE dbo.tbsopir SET
	idsopir = @IdSopir,
	nama = @Nama,
	alamat = @Alamat,
	tpt_lahir = @TptLahir,
	tgl_lahir = @TglLahir,
	nohp = @NoHp,
	foto = @Foto
WHERE idsopir = @OriginalIdSopir;

-- name: dbo.TBSopir_Delete
DELETE FROM dbo.tbsopir WHERE idsopir = @IdSopir;

-- name: dbo.TBSopir_GetByIdSopir
SELECT idsopir, nama, alamat, tpt_lahir, tgl_lahir, nohp, foto
FROM dbo.tbsopir
WHERE idsopir = @IdSopir;
SELECT count(*)::int FROM dbo.tbsopir WHERE idsopir = @IdSopir;

-- name: dbo.TBSopir_Find
SELECT idsopir, nama, alamat, tpt_lahir, tgl_lahir, nohp, foto
FROM dbo.tbsopir
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@IdSopir IS NOT NULL AND idsopir = @IdSopir)
		OR (@Nama IS NOT NULL AND nama = @Nama)
		OR (@Alamat IS NOT NULL AND alamat = @Alamat)
		OR (@TptLahir IS NOT NULL AND tpt_lahir = @TptLahir)
		OR (@TglLahir IS NOT NULL AND tgl_lahir = @TglLahir)
		OR (@NoHp IS NOT NULL AND nohp = @NoHp)
		OR (@Foto IS NOT NULL AND foto = @Foto)
	ELSE (@IdSopir IS NULL OR idsopir = @IdSopir)
		AND (@Nama IS NULL OR nama = @Nama)
		AND (@Alamat IS NULL OR alamat = @Alamat)
		AND (@TptLahir IS NULL OR tpt_lahir = @TptLahir)
		AND (@TglLahir IS NULL OR tgl_lahir = @TglLahir)
		AND (@NoHp IS NULL OR nohp = @NoHp)
		AND (@Foto IS NULL OR foto = @Foto)
	END;
SELECT count(*)::int FROM dbo.tbsopir
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@IdSopir IS NOT NULL AND idsopir = @IdSopir)
		OR (@Nama IS NOT NULL AND nama = @Nama)
		OR (@Alamat IS NOT NULL AND alamat = @Alamat)
		OR (@TptLahir IS NOT NULL AND tpt_lahir = @TptLahir)
		OR (@TglLahir IS NOT NULL AND tgl_lahir = @TglLahir)
		OR (@NoHp IS NOT NULL AND nohp = @NoHp)
		OR (@Foto IS NOT NULL AND foto = @Foto)
	ELSE (@IdSopir IS NULL OR idsopir = @IdSopir)
		AND (@Nama IS NULL OR nama = @Nama)
		AND (@Alamat IS NULL OR alamat = @Alamat)
		AND (@TptLahir IS NULL OR tpt_lahir = @TptLahir)
		AND (@TglLahir IS NULL OR tgl_lahir = @TglLahir)
		AND (@NoHp IS NULL OR nohp = @NoHp)
		AND (@Foto IS NULL OR foto = @Foto)
	END;

-- name: dbo.TBSopir_Get_List
SELECT idsopir, nama, alamat, tpt_lahir, tgl_lahir, nohp, foto
FROM dbo.tbsopir;
SELECT count(*)::int FROM dbo.tbsopir;

-- name: dbo.TBSopir_GetPaged
SELECT * FROM dbo.get_paged(NULL::dbo.tbsopir, @WhereClause, @OrderBy, @PageIndex, @PageSize);
SELECT dbo.get_count(NULL::dbo.tbsopir, @WhereClause);

-- name: dbo.TBUangSaku_Insert
INSERT INTO dbo.tbuangsaku (iduangsaku, idsopir, namasupir, platnomer, tgl_trx, nominal, jml_penumpang_b, jml_penumpang_p, rincian)
VALUES (@IdUangsaku, @IdSopir, @NamaSupir, @PlatNomer, @TglTrx, @Nominal, @JmlPenumpangB, @JmlPenumpangP, @Rincian);

-- name: dbo.TBUangSaku_Update
UPDATE dbo.tbuangsaku SET
	iduangsaku = @IdUangsaku,
	idsopir = @IdSopir,
	namasupir = @NamaSupir,
	platnomer = @PlatNomer,
	tgl_trx = @TglTrx,
	nominal = @Nominal,
	jml_penumpang_b = @JmlPenumpangB,
	jml_penumpang_p = @JmlPenumpangP,
	rincian = @Rincian
WHERE iduangsaku = @OriginalIdUangsaku;

-- name: dbo.TBUangSaku_Delete
DELETE FROM dbo.tbuangsaku WHERE iduangsaku = @IdUangsaku;

-- name: dbo.TBUangSaku_GetByIdUangsaku
SELECT iduangsaku, idsopir, namasupir, platnomer, tgl_trx, nominal, jml_penumpang_b, jml_penumpang_p, rincian
FROM dbo.tbuangsaku
WHERE iduangsaku = @IdUangsaku;
SELECT count(*)::int FROM dbo.tbuangsaku WHERE iduangsaku = @IdUangsaku;

-- name: dbo.TBUangSaku_Find
SELECT iduangsaku, idsopir, namasupir, platnomer, tgl_trx, nominal, jml_penumpang_b, jml_penumpang_p, rincian
FROM dbo.tbuangsaku
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@IdUangsaku IS NOT NULL AND iduangsaku = @IdUangsaku)
		OR (@IdSopir IS NOT NULL AND idsopir = @IdSopir)
		OR (@NamaSupir IS NOT NULL AND namasupir = @NamaSupir)
		OR (@PlatNomer IS NOT NULL AND platnomer = @PlatNomer)
		OR (@TglTrx IS NOT NULL AND tgl_trx = @TglTrx)
		OR (@Nominal IS NOT NULL AND nominal = @Nominal)
		OR (@JmlPenumpangB IS NOT NULL AND jml_penumpang_b = @JmlPenumpangB)
		OR (@JmlPenumpangP IS NOT NULL AND jml_penumpang_p = @JmlPenumpangP)
		OR (@Rincian IS NOT NULL AND rincian = @Rincian)
	ELSE (@IdUangsaku IS NULL OR iduangsaku = @IdUangsaku)
		AND (@IdSopir IS NULL OR idsopir = @IdSopir)
		AND (@NamaSupir IS NULL OR namasupir = @NamaSupir)
		AND (@PlatNomer IS NULL OR platnomer = @PlatNomer)
		AND (@TglTrx IS NULL OR tgl_trx = @TglTrx)
		AND (@Nominal IS NULL OR nominal = @Nominal)
		AND (@JmlPenumpangB IS NULL OR jml_penumpang_b = @JmlPenumpangB)
		AND (@JmlPenumpangP IS NULL OR jml_penumpang_p = @JmlPenumpangP)
		AND (@Rincian IS NULL OR rincian = @Rincian)
	END;
SELECT count(*)::int FROM dbo.tbuangsaku
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@IdUangsaku IS NOT NULL AND iduangsaku = @IdUangsaku)
		OR (@IdSopir IS NOT NULL AND idsopir = @IdSopir)
		OR (@NamaSupir IS NOT NULL AND namasupir = @NamaSupir)
		OR (@PlatNomer IS NOT NULL AND platnomer = @PlatNomer)
		OR (@TglTrx IS NOT NULL AND tgl_trx = @TglTrx)
		OR (@Nominal IS NOT NULL AND nominal = @Nominal)
		OR (@JmlPenumpangB IS NOT NULL AND jml_penumpang_b = @JmlPenumpangB)
		OR (@JmlPenumpangP IS NOT NULL AND jml_penumpang_p = @JmlPenumpangP)
		OR (@Rincian IS NOT NULL AND rincian = @Rincian)
	ELSE (@IdUangsaku IS NULL OR iduangsaku = @IdUangsaku)
		AND (@IdSopir IS NULL OR idsopir = @IdSopir)
		AND (@NamaSupir IS NULL OR namasupir = @NamaSupir)
		AND (@PlatNomer IS NULL OR platnomer = @PlatNomer)
		AND (@TglTrx IS NULL OR tgl_trx = @TglTrx)
		AND (@Nominal IS NULL OR nominal = @Nominal)
		AND (@JmlPenumpangB IS NULL OR jml_penumpang_b = @JmlPenumpangB)
		AND (@JmlPenumpangP IS NULL OR jml_penumpang_p = @JmlPenumpangP)
		AND (@Rincian IS NULL OR rincian = @Rincian)
	END;

-- name: dbo.TBUangSaku_Get_List
SELECT iduangsaku, idsopir, namasupir, platnomer, tgl_trx, nominal, jml_penumpang_b, jml_penumpang_p, rincian
FROM dbo.tbuangsaku;
SELECT count(*)::int FROM dbo.tbuangsaku;

-- name: dbo.TBUangSaku_GetPaged
SELECT * FROM dbo.get_paged(NULL::dbo.tbuangsaku, @WhereClause, @OrderBy, @PageIndex, @PageSize);
SELECT dbo.get_count(NULL::dbo.tbuangsaku, @WhereClause);

-- name: dbo.TBUangSakuDetil_Insert
INSERT INTO dbo.tbuangsakudetil (idtrx, iduangsaku, pn, makan, airmineral, um_supir, tol, parkir_bandara, bbm, parkir_rm, parkir_pelabuhan, lain, gajisupir, gajiasisten, kodeasisten, keterangan)
VALUES (@Idtrx, @IdUangsaku, @Pn, @Makan, @AirMineral, @UmSupir, @Tol, @ParkirBandara, @Bbm, @ParkirRm, @ParkirPelabuhan, @Lain, @GajiSupir, @GajiAsisten, @KodeAsisten, @Keterangan);

-- name: dbo.TBUangSakuDetil_Update
UPDATE dbo.tbuangsakudetil SET
	idtrx = @Idtrx,
	iduangsaku = @IdUangsaku,
	pn = @Pn,
	makan = @Makan,
	airmineral = @AirMineral,
	um_supir = @UmSupir,
	tol = @Tol,
	parkir_bandara = @ParkirBandara,
	bbm = @Bbm,
	parkir_rm = @ParkirRm,
	parkir_pelabuhan = @ParkirPelabuhan,
	lain = @Lain,
	gajisupir = @GajiSupir,
	gajiasisten = @GajiAsisten,
	kodeasisten = @KodeAsisten,
	keterangan = @Keterangan
WHERE idtrx = @OriginalIdtrx;

-- name: dbo.TBUangSakuDetil_Delete
DELETE FROM dbo.tbuangsakudetil WHERE idtrx = @Idtrx;

-- name: dbo.TBUangSakuDetil_GetByIdtrx
SELECT idtrx, iduangsaku, pn, makan, airmineral, um_supir, tol, parkir_bandara, bbm, parkir_rm, parkir_pelabuhan, lain, gajisupir, gajiasisten, kodeasisten, keterangan
FROM dbo.tbuangsakudetil
WHERE idtrx = @Idtrx;
SELECT count(*)::int FROM dbo.tbuangsakudetil WHERE idtrx = @Idtrx;

-- name: dbo.TBUangSakuDetil_Find
SELECT idtrx, iduangsaku, pn, makan, airmineral, um_supir, tol, parkir_bandara, bbm, parkir_rm, parkir_pelabuhan, lain, gajisupir, gajiasisten, kodeasisten, keterangan
FROM dbo.tbuangsakudetil
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@Idtrx IS NOT NULL AND idtrx = @Idtrx)
		OR (@IdUangsaku IS NOT NULL AND iduangsaku = @IdUangsaku)
		OR (@Pn IS NOT NULL AND pn = @Pn)
		OR (@Makan IS NOT NULL AND makan = @Makan)
		OR (@AirMineral IS NOT NULL AND airmineral = @AirMineral)
		OR (@UmSupir IS NOT NULL AND um_supir = @UmSupir)
		OR (@Tol IS NOT NULL AND tol = @Tol)
		OR (@ParkirBandara IS NOT NULL AND parkir_bandara = @ParkirBandara)
		OR (@Bbm IS NOT NULL AND bbm = @Bbm)
		OR (@ParkirRm IS NOT NULL AND parkir_rm = @ParkirRm)
		OR (@ParkirPelabuhan IS NOT NULL AND parkir_pelabuhan = @ParkirPelabuhan)
		OR (@Lain IS NOT NULL AND lain = @Lain)
		OR (@GajiSupir IS NOT NULL AND gajisupir = @GajiSupir)
		OR (@GajiAsisten IS NOT NULL AND gajiasisten = @GajiAsisten)
		OR (@KodeAsisten IS NOT NULL AND kodeasisten = @KodeAsisten)
		OR (@Keterangan IS NOT NULL AND keterangan = @Keterangan)
	ELSE (@Idtrx IS NULL OR idtrx = @Idtrx)
		AND (@IdUangsaku IS NULL OR iduangsaku = @IdUangsaku)
		AND (@Pn IS NULL OR pn = @Pn)
		AND (@Makan IS NULL OR makan = @Makan)
		AND (@AirMineral IS NULL OR airmineral = @AirMineral)
		AND (@UmSupir IS NULL OR um_supir = @UmSupir)
		AND (@Tol IS NULL OR tol = @Tol)
		AND (@ParkirBandara IS NULL OR parkir_bandara = @ParkirBandara)
		AND (@Bbm IS NULL OR bbm = @Bbm)
		AND (@ParkirRm IS NULL OR parkir_rm = @ParkirRm)
		AND (@ParkirPelabuhan IS NULL OR parkir_pelabuhan = @ParkirPelabuhan)
		AND (@Lain IS NULL OR lain = @Lain)
		AND (@GajiSupir IS NULL OR gajisupir = @GajiSupir)
		AND (@GajiAsisten IS NULL OR gajiasisten = @GajiAsisten)
		AND (@KodeAsisten IS NULL OR kodeasisten = @KodeAsisten)
		AND (@Keterangan IS NULL OR keterangan = @Keterangan)
	END;
SELECT count(*)::int FROM dbo.tbuangsakudetil
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@Idtrx IS NOT NULL AND idtrx = @Idtrx)
		OR (@IdUangsaku IS NOT NULL AND iduangsaku = @IdUangsaku)
		OR (@Pn IS NOT NULL AND pn = @Pn)
		OR (@Makan IS NOT NULL AND makan = @Makan)
		OR (@AirMineral IS NOT NULL AND airmineral = @AirMineral)
		OR (@UmSupir IS NOT NULL AND um_supir = @UmSupir)
		OR (@Tol IS NOT NULL AND tol = @Tol)
		OR (@ParkirBandara IS NOT NULL AND parkir_bandara = @ParkirBandara)
		OR (@Bbm IS NOT NULL AND bbm = @Bbm)
		OR (@ParkirRm IS NOT NULL AND parkir_rm = @ParkirRm)
		OR (@ParkirPelabuhan IS NOT NULL AND parkir_pelabuhan = @ParkirPelabuhan)
		OR (@Lain IS NOT NULL AND lain = @Lain)
		OR (@GajiSupir IS NOT NULL AND gajisupir = @GajiSupir)
		OR (@GajiAsisten IS NOT NULL AND gajiasisten = @GajiAsisten)
		OR (@KodeAsisten IS NOT NULL AND kodeasisten = @KodeAsisten)
		OR (@Keterangan IS NOT NULL AND keterangan = @Keterangan)
	ELSE (@Idtrx IS NULL OR idtrx = @Idtrx)
		AND (@IdUangsaku IS NULL OR iduangsaku = @IdUangsaku)
		AND (@Pn IS NULL OR pn = @Pn)
		AND (@Makan IS NULL OR makan = @Makan)
		AND (@AirMineral IS NULL OR airmineral = @AirMineral)
		AND (@UmSupir IS NULL OR um_supir = @UmSupir)
		AND (@Tol IS NULL OR tol = @Tol)
		AND (@ParkirBandara IS NULL OR parkir_bandara = @ParkirBandara)
		AND (@Bbm IS NULL OR bbm = @Bbm)
		AND (@ParkirRm IS NULL OR parkir_rm = @ParkirRm)
		AND (@ParkirPelabuhan IS NULL OR parkir_pelabuhan = @ParkirPelabuhan)
		AND (@Lain IS NULL OR lain = @Lain)
		AND (@GajiSupir IS NULL OR gajisupir = @GajiSupir)
		AND (@GajiAsisten IS NULL OR gajiasisten = @GajiAsisten)
		AND (@KodeAsisten IS NULL OR kodeasisten = @KodeAsisten)
		AND (@Keterangan IS NULL OR keterangan = @Keterangan)
	END;

-- name: dbo.TBUangSakuDetil_Get_List
SELECT idtrx, iduangsaku, pn, makan, airmineral, um_supir, tol, parkir_bandara, bbm, parkir_rm, parkir_pelabuhan, lain, gajisupir, gajiasisten, kodeasisten, keterangan
FROM dbo.tbuangsakudetil;
SELECT count(*)::int FROM dbo.tbuangsakudetil;

-- name: dbo.TBUangSakuDetil_GetPaged
SELECT * FROM dbo.get_paged(NULL::dbo.tbuangsakudetil, @WhereClause, @OrderBy, @PageIndex, @PageSize);
SELECT dbo.get_count(NULL::dbo.tbuangsakudetil, @WhereClause);

-- name: dbo.TBPengambilanGaji_Insert
INSERT INTO dbo.tbpengambilangaji (idpembayarangaji, tanggal, idsopir, namauser, totalgaji)
VALUES (@IdPembayaranGaji, @Tanggal, @IdSopir, @NamaUser, @TotalGaji);

-- name: dbo.TBPengambilanGaji_Update
UPDATE dbo.tbpengambilangaji SET
	idpembayarangaji = @IdPembayaranGaji,
	tanggal = @Tanggal,
	idsopir = @IdSopir,
	namauser = @NamaUser,
	totalgaji = @TotalGaji
WHERE idpembayarangaji = @OriginalIdPembayaranGaji;

-- name: dbo.TBPengambilanGaji_Delete
DELETE FROM dbo.tbpengambilangaji WHERE idpembayarangaji = @IdPembayaranGaji;

-- name: dbo.TBPengambilanGaji_GetByIdPembayaranGaji
SELECT idpembayarangaji, tanggal, idsopir, namauser, totalgaji
FROM dbo.tbpengambilangaji
WHERE idpembayarangaji = @IdPembayaranGaji;
SELECT count(*)::int FROM dbo.tbpengambilangaji WHERE idpembayarangaji = @IdPembayaranGaji;

-- name: dbo.TBPengambilanGaji_Find
SELECT idpembayarangaji, tanggal, idsopir, namauser, totalgaji
FROM dbo.tbpengambilangaji
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@IdPembayaranGaji IS NOT NULL AND idpembayarangaji = @IdPembayaranGaji)
		OR (@Tanggal IS NOT NULL AND tanggal = @Tanggal)
		OR (@IdSopir IS NOT NULL AND idsopir = @IdSopir)
		OR (@NamaUser IS NOT NULL AND namauser = @NamaUser)
		OR (@TotalGaji IS NOT NULL AND totalgaji = @TotalGaji)
	ELSE (@IdPembayaranGaji IS NULL OR idpembayarangaji = @IdPembayaranGaji)
		AND (@Tanggal IS NULL OR tanggal = @Tanggal)
		AND (@IdSopir IS NULL OR idsopir = @IdSopir)
		AND (@NamaUser IS NULL OR namauser = @NamaUser)
		AND (@TotalGaji IS NULL OR totalgaji = @TotalGaji)
	END;
SELECT count(*)::int FROM dbo.tbpengambilangaji
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@IdPembayaranGaji IS NOT NULL AND idpembayarangaji = @IdPembayaranGaji)
		OR (@Tanggal IS NOT NULL AND tanggal = @Tanggal)
		OR (@IdSopir IS NOT NULL AND idsopir = @IdSopir)
		OR (@NamaUser IS NOT NULL AND namauser = @NamaUser)
		OR (@TotalGaji IS NOT NULL AND totalgaji = @TotalGaji)
	ELSE (@IdPembayaranGaji IS NULL OR idpembayarangaji = @IdPembayaranGaji)
		AND (@Tanggal IS NULL OR tanggal = @Tanggal)
		AND (@IdSopir IS NULL OR idsopir = @IdSopir)
		AND (@NamaUser IS NULL OR namauser = @NamaUser)
		AND (@TotalGaji IS NULL OR totalgaji = @TotalGaji)
	END;

-- name: dbo.TBPengambilanGaji_Get_List
SELECT idpembayarangaji, tanggal, idsopir, namauser, totalgaji
FROM dbo.tbpengambilangaji;
SELECT count(*)::int FROM dbo.tbpengambilangaji;

-- name: dbo.TBPengambilanGaji_GetPaged
SELECT * FROM dbo.get_paged(NULL::dbo.tbpengambilangaji, @WhereClause, @OrderBy, @PageIndex, @PageSize);
SELECT dbo.get_count(NULL::dbo.tbpengambilangaji, @WhereClause);

-- name: dbo.TBidGenerator_Insert
INSERT INTO dbo.tbidgenerator (nextno, "Table Nama")
VALUES (@NextNo, @TableNama);

-- name: dbo.TBidGenerator_Update
UPDATE dbo.tbidgenerator SET
	nextno = @NextNo,
	"Table Nama" = @TableNama
WHERE nextno = @OriginalNextNo AND "Table Nama" = @OriginalTableNama;

-- name: dbo.TBidGenerator_Delete
DELETE FROM dbo.tbidgenerator WHERE nextno = @NextNo AND "Table Nama" = @TableNama;

-- name: dbo.TBidGenerator_GetByNextNoTableNama
SELECT nextno, "Table Nama"
FROM dbo.tbidgenerator
WHERE nextno = @NextNo AND "Table Nama" = @TableNama;
SELECT count(*)::int FROM dbo.tbidgenerator WHERE nextno = @NextNo AND "Table Nama" = @TableNama;

-- name: dbo.TBidGenerator_Find
SELECT nextno, "Table Nama"
FROM dbo.tbidgenerator
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@NextNo IS NOT NULL AND nextno = @NextNo)
		OR (@TableNama IS NOT NULL AND "Table Nama" = @TableNama)
	ELSE (@NextNo IS NULL OR nextno = @NextNo)
		AND (@TableNama IS NULL OR "Table Nama" = @TableNama)
	END;
SELECT count(*)::int FROM dbo.tbidgenerator
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@NextNo IS NOT NULL AND nextno = @NextNo)
		OR (@TableNama IS NOT NULL AND "Table Nama" = @TableNama)
	ELSE (@NextNo IS NULL OR nextno = @NextNo)
		AND (@TableNama IS NULL OR "Table Nama" = @TableNama)
	END;

-- name: dbo.TBidGenerator_Get_List
SELECT nextno, "Table Nama"
FROM dbo.tbidgenerator;
SELECT count(*)::int FROM dbo.tbidgenerator;

-- name: dbo.TBidGenerator_GetPaged
SELECT * FROM dbo.get_paged(NULL::dbo.tbidgenerator, @WhereClause, @OrderBy, @PageIndex, @PageSize);
SELECT dbo.get_count(NULL::dbo.tbidgenerator, @WhereClause);

-- name: dbo.User_Insert
INSERT INTO dbo."user" (username, "Admin Type", password, "Nama Lengkap", "Alamat User", "No Telpon", "No HP", email, photo, agen, "Nama Agen")
VALUES (@Username, @AdminType, @Password, @NamaLengkap, @AlamatUser, @NoTelpon, @NoHp, @Email, @Photo, @Agen, @NamaAgen);

-- name: dbo.User_Update
UPDATE dbo."user" SET
	username = @Username,
	"Admin Type" = @AdminType,
	password = @Password,
	"Nama Lengkap" = @NamaLengkap,
	"Alamat User" = @AlamatUser,
	"No Telpon" = @NoTelpon,
	"No HP" = @NoHp,
	email = @Email,
	photo = @Photo,
	agen = @Agen,
	"Nama Agen" = @NamaAgen
WHERE username = @OriginalUsername;

-- name: dbo.User_Delete
DELETE FROM dbo."user" WHERE username = @Username;

-- name: dbo.User_GetByUsername
SELECT username, "Admin Type", password, "Nama Lengkap", "Alamat User", "No Telpon", "No HP", email, photo, agen, "Nama Agen"
FROM dbo."user"
WHERE username = @Username;
SELECT count(*)::int FROM dbo."user" WHERE username = @Username;

-- name: dbo.User_Find
SELECT username, "Admin Type", password, "Nama Lengkap", "Alamat User", "No Telpon", "No HP", email, photo, agen, "Nama Agen"
FROM dbo."user"
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@Username IS NOT NULL AND username = @Username)
		OR (@AdminType IS NOT NULL AND "Admin Type" = @AdminType)
		OR (@Password IS NOT NULL AND password = @Password)
		OR (@NamaLengkap IS NOT NULL AND "Nama Lengkap" = @NamaLengkap)
		OR (@AlamatUser IS NOT NULL AND "Alamat User" = @AlamatUser)
		OR (@NoTelpon IS NOT NULL AND "No Telpon" = @NoTelpon)
		OR (@NoHp IS NOT NULL AND "No HP" = @NoHp)
		OR (@Email IS NOT NULL AND email = @Email)
		OR (@Photo IS NOT NULL AND photo = @Photo)
		OR (@Agen IS NOT NULL AND agen = @Agen)
		OR (@NamaAgen IS NOT NULL AND "Nama Agen" = @NamaAgen)
	ELSE (@Username IS NULL OR username = @Username)
		AND (@AdminType IS NULL OR "Admin Type" = @AdminType)
		AND (@Password IS NULL OR password = @Password)
		AND (@NamaLengkap IS NULL OR "Nama Lengkap" = @NamaLengkap)
		AND (@AlamatUser IS NULL OR "Alamat User" = @AlamatUser)
		AND (@NoTelpon IS NULL OR "No Telpon" = @NoTelpon)
		AND (@NoHp IS NULL OR "No HP" = @NoHp)
		AND (@Email IS NULL OR email = @Email)
		AND (@Photo IS NULL OR photo = @Photo)
		AND (@Agen IS NULL OR agen = @Agen)
		AND (@NamaAgen IS NULL OR "Nama Agen" = @NamaAgen)
	END;
SELECT count(*)::int FROM dbo."user"
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@Username IS NOT NULL AND username = @Username)
		OR (@AdminType IS NOT NULL AND "Admin Type" = @AdminType)
		OR (@Password IS NOT NULL AND password = @Password)
		OR (@NamaLengkap IS NOT NULL AND "Nama Lengkap" = @NamaLengkap)
		OR (@AlamatUser IS NOT NULL AND "Alamat User" = @AlamatUser)
		OR (@NoTelpon IS NOT NULL AND "No Telpon" = @NoTelpon)
		OR (@NoHp IS NOT NULL AND "No HP" = @NoHp)
		OR (@Email IS NOT NULL AND email = @Email)
		OR (@Photo IS NOT NULL AND photo = @Photo)
		OR (@Agen IS NOT NULL AND agen = @Agen)
		OR (@NamaAgen IS NOT NULL AND "Nama Agen" = @NamaAgen)
	ELSE (@Username IS NULL OR username = @Username)
		AND (@AdminType IS NULL OR "Admin Type" = @AdminType)
		AND (@Password IS NULL OR password = @Password)
		AND (@NamaLengkap IS NULL OR "Nama Lengkap" = @NamaLengkap)
		AND (@AlamatUser IS NULL OR "Alamat User" = @AlamatUser)
		AND (@NoTelpon IS NULL OR "No Telpon" = @NoTelpon)
		AND (@NoHp IS NULL OR "No HP" = @NoHp)
		AND (@Email IS NULL OR email = @Email)
		AND (@Photo IS NULL OR photo = @Photo)
		AND (@Agen IS NULL OR agen = @Agen)
		AND (@NamaAgen IS NULL OR "Nama Agen" = @NamaAgen)
	END;

-- name: dbo.User_Get_List
SELECT username, "Admin Type", password, "Nama Lengkap", "Alamat User", "No Telpon", "No HP", email, photo, agen, "Nama Agen"
FROM dbo."user";
SELECT count(*)::int FROM dbo."user";

-- name: dbo.User_GetPaged
SELECT * FROM dbo.get_paged(NULL::dbo."user", @WhereClause, @OrderBy, @PageIndex, @PageSize);
SELECT dbo.get_count(NULL::dbo."user", @WhereClause);

-- name: dbo.tblUserManager_Insert
INSERT INTO dbo.tblusermanager ("Admin Type", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30", "31", "32", "33", "34", "35", "36", "37", "38", "39", "40", "41", "42", "43", "44", "45", "46", "47", "48", "49", "50", "51")
VALUES (@AdminType, @SafeName1, @SafeName2, @SafeName3, @SafeName4, @SafeName5, @SafeName6, @SafeName7, @SafeName8, @SafeName9, @SafeName10, @SafeName11, @SafeName12, @SafeName13, @SafeName14, @SafeName15, @SafeName16, @SafeName17, @SafeName18, @SafeName19, @SafeName20, @SafeName21, @SafeName22, @SafeName23, @SafeName24, @SafeName25, @SafeName26, @SafeName27, @SafeName28, @SafeName29, @SafeName30, @SafeName31, @SafeName32, @SafeName33, @SafeName34, @SafeName35, @SafeName36, @SafeName37, @SafeName38, @SafeName39, @SafeName40, @SafeName41, @SafeName42, @SafeName43, @SafeName44, @SafeName45, @SafeName46, @SafeName47, @SafeName48, @SafeName49, @SafeName50, @SafeName51);

-- name: dbo.tblUserManager_Update
UPDATE dbo.tblusermanager SET
	"Admin Type" = @AdminType,
	"1" = @SafeName1,
	"2" = @SafeName2,
	"3" = @SafeName3,
	"4" = @SafeName4,
	"5" = @SafeName5,
	"6" = @SafeName6,
	"7" = @SafeName7,
	"8" = @SafeName8,
	"9" = @SafeName9,
	"10" = @SafeName10,
	"11" = @SafeName11,
	"12" = @SafeName12,
	"13" = @SafeName13,
	"14" = @SafeName14,
	"15" = @SafeName15,
	"16" = @SafeName16,
	"17" = @SafeName17,
	"18" = @SafeName18,
	"19" = @SafeName19,
	"20" = @SafeName20,
	"21" = @SafeName21,
	"22" = @SafeName22,
	"23" = @SafeName23,
	"24" = @SafeName24,
	"25" = @SafeName25,
	"26" = @SafeName26,
	"27" = @SafeName27,
	"28" = @SafeName28,
	"29" = @SafeName29,
	"30" = @SafeName30,
	"31" = @SafeName31,
	"32" = @SafeName32,
	"33" = @SafeName33,
	"34" = @SafeName34,
	"35" = @SafeName35,
	"36" = @SafeName36,
	"37" = @SafeName37,
	"38" = @SafeName38,
	"39" = @SafeName39,
	"40" = @SafeName40,
	"41" = @SafeName41,
	"42" = @SafeName42,
	"43" = @SafeName43,
	"44" = @SafeName44,
	"45" = @SafeName45,
	"46" = @SafeName46,
	"47" = @SafeName47,
	"48" = @SafeName48,
	"49" = @SafeName49,
	"50" = @SafeName50,
	"51" = @SafeName51
WHERE "Admin Type" = @OriginalAdminType;

-- name: dbo.tblUserManager_Delete
DELETE FROM dbo.tblusermanager WHERE "Admin Type" = @AdminType;

-- name: dbo.tblUserManager_GetByAdminType
SELECT "Admin Type", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30", "31", "32", "33", "34", "35", "36", "37", "38", "39", "40", "41", "42", "43", "44", "45", "46", "47", "48", "49", "50", "51"
FROM dbo.tblusermanager
WHERE "Admin Type" = @AdminType;
SELECT count(*)::int FROM dbo.tblusermanager WHERE "Admin Type" = @AdminType;

-- name: dbo.tblUserManager_Find
SELECT "Admin Type", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30", "31", "32", "33", "34", "35", "36", "37", "38", "39", "40", "41", "42", "43", "44", "45", "46", "47", "48", "49", "50", "51"
FROM dbo.tblusermanager
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@AdminType IS NOT NULL AND "Admin Type" = @AdminType)
		OR (@SafeName1 IS NOT NULL AND "1" = @SafeName1)
		OR (@SafeName2 IS NOT NULL AND "2" = @SafeName2)
		OR (@SafeName3 IS NOT NULL AND "3" = @SafeName3)
		OR (@SafeName4 IS NOT NULL AND "4" = @SafeName4)
		OR (@SafeName5 IS NOT NULL AND "5" = @SafeName5)
		OR (@SafeName6 IS NOT NULL AND "6" = @SafeName6)
		OR (@SafeName7 IS NOT NULL AND "7" = @SafeName7)
		OR (@SafeName8 IS NOT NULL AND "8" = @SafeName8)
		OR (@SafeName9 IS NOT NULL AND "9" = @SafeName9)
		OR (@SafeName10 IS NOT NULL AND "10" = @SafeName10)
		OR (@SafeName11 IS NOT NULL AND "11" = @SafeName11)
		OR (@SafeName12 IS NOT NULL AND "12" = @SafeName12)
		OR (@SafeName13 IS NOT NULL AND "13" = @SafeName13)
		OR (@SafeName14 IS NOT NULL AND "14" = @SafeName14)
		OR (@SafeName15 IS NOT NULL AND "15" = @SafeName15)
		OR (@SafeName16 IS NOT NULL AND "16" = @SafeName16)
		OR (@SafeName17 IS NOT NULL AND "17" = @SafeName17)
		OR (@SafeName18 IS NOT NULL AND "18" = @SafeName18)
		OR (@SafeName19 IS NOT NULL AND "19" = @SafeName19)
		OR (@SafeName20 IS NOT NULL AND "20" = @SafeName20)
		OR (@SafeName21 IS NOT NULL AND "21" = @SafeName21)
		OR (@SafeName22 IS NOT NULL AND "22" = @SafeName22)
		OR (@SafeName23 IS NOT NULL AND "23" = @SafeName23)
		OR (@SafeName24 IS NOT NULL AND "24" = @SafeName24)
		OR (@SafeName25 IS NOT NULL AND "25" = @SafeName25)
		OR (@SafeName26 IS NOT NULL AND "26" = @SafeName26)
		OR (@SafeName27 IS NOT NULL AND "27" = @SafeName27)
		OR (@SafeName28 IS NOT NULL AND "28" = @SafeName28)
		OR (@SafeName29 IS NOT NULL AND "29" = @SafeName29)
		OR (@SafeName30 IS NOT NULL AND "30" = @SafeName30)
		OR (@SafeName31 IS NOT NULL AND "31" = @SafeName31)
		OR (@SafeName32 IS NOT NULL AND "32" = @SafeName32)
		OR (@SafeName33 IS NOT NULL AND "33" = @SafeName33)
		OR (@SafeName34 IS NOT NULL AND "34" = @SafeName34)
		OR (@SafeName35 IS NOT NULL AND "35" = @SafeName35)
		OR (@SafeName36 IS NOT NULL AND "36" = @SafeName36)
		OR (@SafeName37 IS NOT NULL AND "37" = @SafeName37)
		OR (@SafeName38 IS NOT NULL AND "38" = @SafeName38)
		OR (@SafeName39 IS NOT NULL AND "39" = @SafeName39)
		OR (@SafeName40 IS NOT NULL AND "40" = @SafeName40)
		OR (@SafeName41 IS NOT NULL AND "41" = @SafeName41)
		OR (@SafeName42 IS NOT NULL AND "42" = @SafeName42)
		OR (@SafeName43 IS NOT NULL AND "43" = @SafeName43)
		OR (@SafeName44 IS NOT NULL AND "44" = @SafeName44)
		OR (@SafeName45 IS NOT NULL AND "45" = @SafeName45)
		OR (@SafeName46 IS NOT NULL AND "46" = @SafeName46)
		OR (@SafeName47 IS NOT NULL AND "47" = @SafeName47)
		OR (@SafeName48 IS NOT NULL AND "48" = @SafeName48)
		OR (@SafeName49 IS NOT NULL AND "49" = @SafeName49)
		OR (@SafeName50 IS NOT NULL AND "50" = @SafeName50)
		OR (@SafeName51 IS NOT NULL AND "51" = @SafeName51)
	ELSE (@AdminType IS NULL OR "Admin Type" = @AdminType)
		AND (@SafeName1 IS NULL OR "1" = @SafeName1)
		AND (@SafeName2 IS NULL OR "2" = @SafeName2)
		AND (@SafeName3 IS NULL OR "3" = @SafeName3)
		AND (@SafeName4 IS NULL OR "4" = @SafeName4)
		AND (@SafeName5 IS NULL OR "5" = @SafeName5)
		AND (@SafeName6 IS NULL OR "6" = @SafeName6)
		AND (@SafeName7 IS NULL OR "7" = @SafeName7)
		AND (@SafeName8 IS NULL OR "8" = @SafeName8)
		AND (@SafeName9 IS NULL OR "9" = @SafeName9)
		AND (@SafeName10 IS NULL OR "10" = @SafeName10)
		AND (@SafeName11 IS NULL OR "11" = @SafeName11)
		AND (@SafeName12 IS NULL OR "12" = @SafeName12)
		AND (@SafeName13 IS NULL OR "13" = @SafeName13)
		AND (@SafeName14 IS NULL OR "14" = @SafeName14)
		AND (@SafeName15 IS NULL OR "15" = @SafeName15)
		AND (@SafeName16 IS NULL OR "16" = @SafeName16)
		AND (@SafeName17 IS NULL OR "17" = @SafeName17)
		AND (@SafeName18 IS NULL OR "18" = @SafeName18)
		AND (@SafeName19 IS NULL OR "19" = @SafeName19)
		AND (@SafeName20 IS NULL OR "20" = @SafeName20)
		AND (@SafeName21 IS NULL OR "21" = @SafeName21)
		AND (@SafeName22 IS NULL OR "22" = @SafeName22)
		AND (@SafeName23 IS NULL OR "23" = @SafeName23)
		AND (@SafeName24 IS NULL OR "24" = @SafeName24)
		AND (@SafeName25 IS NULL OR "25" = @SafeName25)
		AND (@SafeName26 IS NULL OR "26" = @SafeName26)
		AND (@SafeName27 IS NULL OR "27" = @SafeName27)
		AND (@SafeName28 IS NULL OR "28" = @SafeName28)
		AND (@SafeName29 IS NULL OR "29" = @SafeName29)
		AND (@SafeName30 IS NULL OR "30" = @SafeName30)
		AND (@SafeName31 IS NULL OR "31" = @SafeName31)
		AND (@SafeName32 IS NULL OR "32" = @SafeName32)
		AND (@SafeName33 IS NULL OR "33" = @SafeName33)
		AND (@SafeName34 IS NULL OR "34" = @SafeName34)
		AND (@SafeName35 IS NULL OR "35" = @SafeName35)
		AND (@SafeName36 IS NULL OR "36" = @SafeName36)
		AND (@SafeName37 IS NULL OR "37" = @SafeName37)
		AND (@SafeName38 IS NULL OR "38" = @SafeName38)
		AND (@SafeName39 IS NULL OR "39" = @SafeName39)
		AND (@SafeName40 IS NULL OR "40" = @SafeName40)
		AND (@SafeName41 IS NULL OR "41" = @SafeName41)
		AND (@SafeName42 IS NULL OR "42" = @SafeName42)
		AND (@SafeName43 IS NULL OR "43" = @SafeName43)
		AND (@SafeName44 IS NULL OR "44" = @SafeName44)
		AND (@SafeName45 IS NULL OR "45" = @SafeName45)
		AND (@SafeName46 IS NULL OR "46" = @SafeName46)
		AND (@SafeName47 IS NULL OR "47" = @SafeName47)
		AND (@SafeName48 IS NULL OR "48" = @SafeName48)
		AND (@SafeName49 IS NULL OR "49" = @SafeName49)
		AND (@SafeName50 IS NULL OR "50" = @SafeName50)
		AND (@SafeName51 IS NULL OR "51" = @SafeName51)
	END;
SELECT count(*)::int FROM dbo.tblusermanager
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@AdminType IS NOT NULL AND "Admin Type" = @AdminType)
		OR (@SafeName1 IS NOT NULL AND "1" = @SafeName1)
		OR (@SafeName2 IS NOT NULL AND "2" = @SafeName2)
		OR (@SafeName3 IS NOT NULL AND "3" = @SafeName3)
		OR (@SafeName4 IS NOT NULL AND "4" = @SafeName4)
		OR (@SafeName5 IS NOT NULL AND "5" = @SafeName5)
		OR (@SafeName6 IS NOT NULL AND "6" = @SafeName6)
		OR (@SafeName7 IS NOT NULL AND "7" = @SafeName7)
		OR (@SafeName8 IS NOT NULL AND "8" = @SafeName8)
		OR (@SafeName9 IS NOT NULL AND "9" = @SafeName9)
		OR (@SafeName10 IS NOT NULL AND "10" = @SafeName10)
		OR (@SafeName11 IS NOT NULL AND "11" = @SafeName11)
		OR (@SafeName12 IS NOT NULL AND "12" = @SafeName12)
		OR (@SafeName13 IS NOT NULL AND "13" = @SafeName13)
		OR (@SafeName14 IS NOT NULL AND "14" = @SafeName14)
		OR (@SafeName15 IS NOT NULL AND "15" = @SafeName15)
		OR (@SafeName16 IS NOT NULL AND "16" = @SafeName16)
		OR (@SafeName17 IS NOT NULL AND "17" = @SafeName17)
		OR (@SafeName18 IS NOT NULL AND "18" = @SafeName18)
		OR (@SafeName19 IS NOT NULL AND "19" = @SafeName19)
		OR (@SafeName20 IS NOT NULL AND "20" = @SafeName20)
		OR (@SafeName21 IS NOT NULL AND "21" = @SafeName21)
		OR (@SafeName22 IS NOT NULL AND "22" = @SafeName22)
		OR (@SafeName23 IS NOT NULL AND "23" = @SafeName23)
		OR (@SafeName24 IS NOT NULL AND "24" = @SafeName24)
		OR (@SafeName25 IS NOT NULL AND "25" = @SafeName25)
		OR (@SafeName26 IS NOT NULL AND "26" = @SafeName26)
		OR (@SafeName27 IS NOT NULL AND "27" = @SafeName27)
		OR (@SafeName28 IS NOT NULL AND "28" = @SafeName28)
		OR (@SafeName29 IS NOT NULL AND "29" = @SafeName29)
		OR (@SafeName30 IS NOT NULL AND "30" = @SafeName30)
		OR (@SafeName31 IS NOT NULL AND "31" = @SafeName31)
		OR (@SafeName32 IS NOT NULL AND "32" = @SafeName32)
		OR (@SafeName33 IS NOT NULL AND "33" = @SafeName33)
		OR (@SafeName34 IS NOT NULL AND "34" = @SafeName34)
		OR (@SafeName35 IS NOT NULL AND "35" = @SafeName35)
		OR (@SafeName36 IS NOT NULL AND "36" = @SafeName36)
		OR (@SafeName37 IS NOT NULL AND "37" = @SafeName37)
		OR (@SafeName38 IS NOT NULL AND "38" = @SafeName38)
		OR (@SafeName39 IS NOT NULL AND "39" = @SafeName39)
		OR (@SafeName40 IS NOT NULL AND "40" = @SafeName40)
		OR (@SafeName41 IS NOT NULL AND "41" = @SafeName41)
		OR (@SafeName42 IS NOT NULL AND "42" = @SafeName42)
		OR (@SafeName43 IS NOT NULL AND "43" = @SafeName43)
		OR (@SafeName44 IS NOT NULL AND "44" = @SafeName44)
		OR (@SafeName45 IS NOT NULL AND "45" = @SafeName45)
		OR (@SafeName46 IS NOT NULL AND "46" = @SafeName46)
		OR (@SafeName47 IS NOT NULL AND "47" = @SafeName47)
		OR (@SafeName48 IS NOT NULL AND "48" = @SafeName48)
		OR (@SafeName49 IS NOT NULL AND "49" = @SafeName49)
		OR (@SafeName50 IS NOT NULL AND "50" = @SafeName50)
		OR (@SafeName51 IS NOT NULL AND "51" = @SafeName51)
	ELSE (@AdminType IS NULL OR "Admin Type" = @AdminType)
		AND (@SafeName1 IS NULL OR "1" = @SafeName1)
		AND (@SafeName2 IS NULL OR "2" = @SafeName2)
		AND (@SafeName3 IS NULL OR "3" = @SafeName3)
		AND (@SafeName4 IS NULL OR "4" = @SafeName4)
		AND (@SafeName5 IS NULL OR "5" = @SafeName5)
		AND (@SafeName6 IS NULL OR "6" = @SafeName6)
		AND (@SafeName7 IS NULL OR "7" = @SafeName7)
		AND (@SafeName8 IS NULL OR "8" = @SafeName8)
		AND (@SafeName9 IS NULL OR "9" = @SafeName9)
		AND (@SafeName10 IS NULL OR "10" = @SafeName10)
		AND (@SafeName11 IS NULL OR "11" = @SafeName11)
		AND (@SafeName12 IS NULL OR "12" = @SafeName12)
		AND (@SafeName13 IS NULL OR "13" = @SafeName13)
		AND (@SafeName14 IS NULL OR "14" = @SafeName14)
		AND (@SafeName15 IS NULL OR "15" = @SafeName15)
		AND (@SafeName16 IS NULL OR "16" = @SafeName16)
		AND (@SafeName17 IS NULL OR "17" = @SafeName17)
		AND (@SafeName18 IS NULL OR "18" = @SafeName18)
		AND (@SafeName19 IS NULL OR "19" = @SafeName19)
		AND (@SafeName20 IS NULL OR "20" = @SafeName20)
		AND (@SafeName21 IS NULL OR "21" = @SafeName21)
		AND (@SafeName22 IS NULL OR "22" = @SafeName22)
		AND (@SafeName23 IS NULL OR "23" = @SafeName23)
		AND (@SafeName24 IS NULL OR "24" = @SafeName24)
		AND (@SafeName25 IS NULL OR "25" = @SafeName25)
		AND (@SafeName26 IS NULL OR "26" = @SafeName26)
		AND (@SafeName27 IS NULL OR "27" = @SafeName27)
		AND (@SafeName28 IS NULL OR "28" = @SafeName28)
		AND (@SafeName29 IS NULL OR "29" = @SafeName29)
		AND (@SafeName30 IS NULL OR "30" = @SafeName30)
		AND (@SafeName31 IS NULL OR "31" = @SafeName31)
		AND (@SafeName32 IS NULL OR "32" = @SafeName32)
		AND (@SafeName33 IS NULL OR "33" = @SafeName33)
		AND (@SafeName34 IS NULL OR "34" = @SafeName34)
		AND (@SafeName35 IS NULL OR "35" = @SafeName35)
		AND (@SafeName36 IS NULL OR "36" = @SafeName36)
		AND (@SafeName37 IS NULL OR "37" = @SafeName37)
		AND (@SafeName38 IS NULL OR "38" = @SafeName38)
		AND (@SafeName39 IS NULL OR "39" = @SafeName39)
		AND (@SafeName40 IS NULL OR "40" = @SafeName40)
		AND (@SafeName41 IS NULL OR "41" = @SafeName41)
		AND (@SafeName42 IS NULL OR "42" = @SafeName42)
		AND (@SafeName43 IS NULL OR "43" = @SafeName43)
		AND (@SafeName44 IS NULL OR "44" = @SafeName44)
		AND (@SafeName45 IS NULL OR "45" = @SafeName45)
		AND (@SafeName46 IS NULL OR "46" = @SafeName46)
		AND (@SafeName47 IS NULL OR "47" = @SafeName47)
		AND (@SafeName48 IS NULL OR "48" = @SafeName48)
		AND (@SafeName49 IS NULL OR "49" = @SafeName49)
		AND (@SafeName50 IS NULL OR "50" = @SafeName50)
		AND (@SafeName51 IS NULL OR "51" = @SafeName51)
	END;

-- name: dbo.tblUserManager_Get_List
SELECT "Admin Type", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30", "31", "32", "33", "34", "35", "36", "37", "38", "39", "40", "41", "42", "43", "44", "45", "46", "47", "48", "49", "50", "51"
FROM dbo.tblusermanager;
SELECT count(*)::int FROM dbo.tblusermanager;

-- name: dbo.tblUserManager_GetPaged
SELECT * FROM dbo.get_paged(NULL::dbo.tblusermanager, @WhereClause, @OrderBy, @PageIndex, @PageSize);
SELECT dbo.get_count(NULL::dbo.tblusermanager, @WhereClause);

-- name: dbo.Log_Insert
INSERT INTO dbo.log ("User Name", "Tanggal Login", "Tanggal Logout")
VALUES (@UserName, @TanggalLogin, @TanggalLogout)
RETURNING no;

-- name: dbo.Log_Update
UPDATE dbo.log SET
	"User Name" = @UserName,
	"Tanggal Login" = @TanggalLogin,
	"Tanggal Logout" = @TanggalLogout
WHERE no = @No;

-- name: dbo.Log_Delete
DELETE FROM dbo.log WHERE no = @No;

-- name: dbo.Log_GetByNo
SELECT no, "User Name", "Tanggal Login", "Tanggal Logout"
FROM dbo.log
WHERE no = @No;
SELECT count(*)::int FROM dbo.log WHERE no = @No;

-- name: dbo.Log_Find
SELECT no, "User Name", "Tanggal Login", "Tanggal Logout"
FROM dbo.log
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@No IS NOT NULL AND no = @No)
		OR (@UserName IS NOT NULL AND "User Name" = @UserName)
		OR (@TanggalLogin IS NOT NULL AND "Tanggal Login" = @TanggalLogin)
		OR (@TanggalLogout IS NOT NULL AND "Tanggal Logout" = @TanggalLogout)
	ELSE (@No IS NULL OR no = @No)
		AND (@UserName IS NULL OR "User Name" = @UserName)
		AND (@TanggalLogin IS NULL OR "Tanggal Login" = @TanggalLogin)
		AND (@TanggalLogout IS NULL OR "Tanggal Logout" = @TanggalLogout)
	END;
SELECT count(*)::int FROM dbo.log
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@No IS NOT NULL AND no = @No)
		OR (@UserName IS NOT NULL AND "User Name" = @UserName)
		OR (@TanggalLogin IS NOT NULL AND "Tanggal Login" = @TanggalLogin)
		OR (@TanggalLogout IS NOT NULL AND "Tanggal Logout" = @TanggalLogout)
	ELSE (@No IS NULL OR no = @No)
		AND (@UserName IS NULL OR "User Name" = @UserName)
		AND (@TanggalLogin IS NULL OR "Tanggal Login" = @TanggalLogin)
		AND (@TanggalLogout IS NULL OR "Tanggal Logout" = @TanggalLogout)
	END;

-- name: dbo.Log_Get_List
SELECT no, "User Name", "Tanggal Login", "Tanggal Logout"
FROM dbo.log;
SELECT count(*)::int FROM dbo.log;

-- name: dbo.Log_GetPaged
SELECT * FROM dbo.get_paged(NULL::dbo.log, @WhereClause, @OrderBy, @PageIndex, @PageSize);
SELECT dbo.get_count(NULL::dbo.log, @WhereClause);

-- name: dbo.TBKota_Insert
INSERT INTO dbo.tbkota (idkota, kode, nama)
VALUES (@Idkota, @Kode, @Nama);

-- name: dbo.TBKota_Update
UPDATE dbo.tbkota SET
	idkota = @Idkota,
	kode = @Kode,
	nama = @Nama
WHERE idkota = @OriginalIdkota;

-- name: dbo.TBKota_Delete
DELETE FROM dbo.tbkota WHERE idkota = @Idkota;

-- name: dbo.TBKota_GetByIdkota
SELECT idkota, kode, nama
FROM dbo.tbkota
WHERE idkota = @Idkota;
SELECT count(*)::int FROM dbo.tbkota WHERE idkota = @Idkota;

-- name: dbo.TBKota_Find
SELECT idkota, kode, nama
FROM dbo.tbkota
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@Idkota IS NOT NULL AND idkota = @Idkota)
		OR (@Kode IS NOT NULL AND kode = @Kode)
		OR (@Nama IS NOT NULL AND nama = @Nama)
	ELSE (@Idkota IS NULL OR idkota = @Idkota)
		AND (@Kode IS NULL OR kode = @Kode)
		AND (@Nama IS NULL OR nama = @Nama)
	END;
SELECT count(*)::int FROM dbo.tbkota
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@Idkota IS NOT NULL AND idkota = @Idkota)
		OR (@Kode IS NOT NULL AND kode = @Kode)
		OR (@Nama IS NOT NULL AND nama = @Nama)
	ELSE (@Idkota IS NULL OR idkota = @Idkota)
		AND (@Kode IS NULL OR kode = @Kode)
		AND (@Nama IS NULL OR nama = @Nama)
	END;

-- name: dbo.TBKota_Get_List
SELECT idkota, kode, nama
FROM dbo.tbkota;
SELECT count(*)::int FROM dbo.tbkota;

-- name: dbo.TBKota_GetPaged
SELECT * FROM dbo.get_paged(NULL::dbo.tbkota, @WhereClause, @OrderBy, @PageIndex, @PageSize);
SELECT dbo.get_count(NULL::dbo.tbkota, @WhereClause);

-- name: dbo.TBAgen_Insert
INSERT INTO dbo.tbagen (idagen, nama, kota)
VALUES (@IdAgen, @Nama, @Kota);

-- name: dbo.TBAgen_Update
UPDATE dbo.tbagen SET
	idagen = @IdAgen,
	nama = @Nama,
	kota = @Kota
WHERE idagen = @OriginalIdAgen;

-- name: dbo.TBAgen_Delete
DELETE FROM dbo.tbagen WHERE idagen = @IdAgen;

-- name: dbo.TBAgen_GetByIdAgen
SELECT idagen, nama, kota
FROM dbo.tbagen
WHERE idagen = @IdAgen;
SELECT count(*)::int FROM dbo.tbagen WHERE idagen = @IdAgen;

-- name: dbo.TBAgen_Find
SELECT idagen, nama, kota
FROM dbo.tbagen
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@IdAgen IS NOT NULL AND idagen = @IdAgen)
		OR (@Nama IS NOT NULL AND nama = @Nama)
		OR (@Kota IS NOT NULL AND kota = @Kota)
	ELSE (@IdAgen IS NULL OR idagen = @IdAgen)
		AND (@Nama IS NULL OR nama = @Nama)
		AND (@Kota IS NULL OR kota = @Kota)
	END;
SELECT count(*)::int FROM dbo.tbagen
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@IdAgen IS NOT NULL AND idagen = @IdAgen)
		OR (@Nama IS NOT NULL AND nama = @Nama)
		OR (@Kota IS NOT NULL AND kota = @Kota)
	ELSE (@IdAgen IS NULL OR idagen = @IdAgen)
		AND (@Nama IS NULL OR nama = @Nama)
		AND (@Kota IS NULL OR kota = @Kota)
	END;

-- name: dbo.TBAgen_Get_List
SELECT idagen, nama, kota
FROM dbo.tbagen;
SELECT count(*)::int FROM dbo.tbagen;

-- name: dbo.TBAgen_GetPaged
SELECT * FROM dbo.get_paged(NULL::dbo.tbagen, @WhereClause, @OrderBy, @PageIndex, @PageSize);
SELECT dbo.get_count(NULL::dbo.tbagen, @WhereClause);

-- name: dbo.TBBiaya_Insert
INSERT INTO dbo.tbbiaya (idtrx, tanggal, nominal, keterangan, penerima)
VALUES (@IdTrx, @Tanggal, @Nominal, @Keterangan, @Penerima);

-- name: dbo.TBBiaya_Update
UPDATE dbo.tbbiaya SET
	idtrx = @IdTrx,
	tanggal = @Tanggal,
	nominal = @Nominal,
	keterangan = @Keterangan,
	penerima = @Penerima
WHERE idtrx = @OriginalIdTrx;

-- name: dbo.TBBiaya_Delete
DELETE FROM dbo.tbbiaya WHERE idtrx = @IdTrx;

-- name: dbo.TBBiaya_GetByIdTrx
SELECT idtrx, tanggal, nominal, keterangan, penerima
FROM dbo.tbbiaya
WHERE idtrx = @IdTrx;
SELECT count(*)::int FROM dbo.tbbiaya WHERE idtrx = @IdTrx;

-- name: dbo.TBBiaya_Find
SELECT idtrx, tanggal, nominal, keterangan, penerima
FROM dbo.tbbiaya
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@IdTrx IS NOT NULL AND idtrx = @IdTrx)
		OR (@Tanggal IS NOT NULL AND tanggal = @Tanggal)
		OR (@Nominal IS NOT NULL AND nominal = @Nominal)
		OR (@Keterangan IS NOT NULL AND keterangan = @Keterangan)
		OR (@Penerima IS NOT NULL AND penerima = @Penerima)
	ELSE (@IdTrx IS NULL OR idtrx = @IdTrx)
		AND (@Tanggal IS NULL OR tanggal = @Tanggal)
		AND (@Nominal IS NULL OR nominal = @Nominal)
		AND (@Keterangan IS NULL OR keterangan = @Keterangan)
		AND (@Penerima IS NULL OR penerima = @Penerima)
	END;
SELECT count(*)::int FROM dbo.tbbiaya
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@IdTrx IS NOT NULL AND idtrx = @IdTrx)
		OR (@Tanggal IS NOT NULL AND tanggal = @Tanggal)
		OR (@Nominal IS NOT NULL AND nominal = @Nominal)
		OR (@Keterangan IS NOT NULL AND keterangan = @Keterangan)
		OR (@Penerima IS NOT NULL AND penerima = @Penerima)
	ELSE (@IdTrx IS NULL OR idtrx = @IdTrx)
		AND (@Tanggal IS NULL OR tanggal = @Tanggal)
		AND (@Nominal IS NULL OR nominal = @Nominal)
		AND (@Keterangan IS NULL OR keterangan = @Keterangan)
		AND (@Penerima IS NULL OR penerima = @Penerima)
	END;

-- name: dbo.TBBiaya_Get_List
SELECT idtrx, tanggal, nominal, keterangan, penerima
FROM dbo.tbbiaya;
SELECT count(*)::int FROM dbo.tbbiaya;

-- name: dbo.TBBiaya_GetPaged
SELECT * FROM dbo.get_paged(NULL::dbo.tbbiaya, @WhereClause, @OrderBy, @PageIndex, @PageSize);
SELECT dbo.get_count(NULL::dbo.tbbiaya, @WhereClause);

-- name: dbo.ProfilPerusahaan_Insert
INSERT INTO dbo.profilperusahaan ("Nama Perusahaan", "Alamat Perusahaan", "No Telpon", "No Fax", email, website, logo)
VALUES (@NamaPerusahaan, @AlamatPerusahaan, @NoTelpon, @NoFax, @Email, @Website, @Logo);

-- name: dbo.ProfilPerusahaan_Update
UPDATE dbo.profilperusahaan SET
	"Nama Perusahaan" = @NamaPerusahaan,
	"Alamat Perusahaan" = @AlamatPerusahaan,
	"No Telpon" = @NoTelpon,
	"No Fax" = @NoFax,
	email = @Email,
	website = @Website,
	logo = @Logo
WHERE "Nama Perusahaan" = @OriginalNamaPerusahaan;

-- name: dbo.ProfilPerusahaan_Delete
DELETE FROM dbo.profilperusahaan WHERE "Nama Perusahaan" = @NamaPerusahaan;

-- name: dbo.ProfilPerusahaan_GetByNamaPerusahaan
SELECT "Nama Perusahaan", "Alamat Perusahaan", "No Telpon", "No Fax", email, website, logo
FROM dbo.profilperusahaan
WHERE "Nama Perusahaan" = @NamaPerusahaan;
SELECT count(*)::int FROM dbo.profilperusahaan WHERE "Nama Perusahaan" = @NamaPerusahaan;

-- name: dbo.ProfilPerusahaan_Find
SELECT "Nama Perusahaan", "Alamat Perusahaan", "No Telpon", "No Fax", email, website, logo
FROM dbo.profilperusahaan
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@NamaPerusahaan IS NOT NULL AND "Nama Perusahaan" = @NamaPerusahaan)
		OR (@AlamatPerusahaan IS NOT NULL AND "Alamat Perusahaan" = @AlamatPerusahaan)
		OR (@NoTelpon IS NOT NULL AND "No Telpon" = @NoTelpon)
		OR (@NoFax IS NOT NULL AND "No Fax" = @NoFax)
		OR (@Email IS NOT NULL AND email = @Email)
		OR (@Website IS NOT NULL AND website = @Website)
		OR (@Logo IS NOT NULL AND logo = @Logo)
	ELSE (@NamaPerusahaan IS NULL OR "Nama Perusahaan" = @NamaPerusahaan)
		AND (@AlamatPerusahaan IS NULL OR "Alamat Perusahaan" = @AlamatPerusahaan)
		AND (@NoTelpon IS NULL OR "No Telpon" = @NoTelpon)
		AND (@NoFax IS NULL OR "No Fax" = @NoFax)
		AND (@Email IS NULL OR email = @Email)
		AND (@Website IS NULL OR website = @Website)
		AND (@Logo IS NULL OR logo = @Logo)
	END;
SELECT count(*)::int FROM dbo.profilperusahaan
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@NamaPerusahaan IS NOT NULL AND "Nama Perusahaan" = @NamaPerusahaan)
		OR (@AlamatPerusahaan IS NOT NULL AND "Alamat Perusahaan" = @AlamatPerusahaan)
		OR (@NoTelpon IS NOT NULL AND "No Telpon" = @NoTelpon)
		OR (@NoFax IS NOT NULL AND "No Fax" = @NoFax)
		OR (@Email IS NOT NULL AND email = @Email)
		OR (@Website IS NOT NULL AND website = @Website)
		OR (@Logo IS NOT NULL AND logo = @Logo)
	ELSE (@NamaPerusahaan IS NULL OR "Nama Perusahaan" = @NamaPerusahaan)
		AND (@AlamatPerusahaan IS NULL OR "Alamat Perusahaan" = @AlamatPerusahaan)
		AND (@NoTelpon IS NULL OR "No Telpon" = @NoTelpon)
		AND (@NoFax IS NULL OR "No Fax" = @NoFax)
		AND (@Email IS NULL OR email = @Email)
		AND (@Website IS NULL OR website = @Website)
		AND (@Logo IS NULL OR logo = @Logo)
	END;

-- name: dbo.ProfilPerusahaan_Get_List
SELECT "Nama Perusahaan", "Alamat Perusahaan", "No Telpon", "No Fax", email, website, logo
FROM dbo.profilperusahaan;
SELECT count(*)::int FROM dbo.profilperusahaan;

-- name: dbo.ProfilPerusahaan_GetPaged
SELECT * FROM dbo.get_paged(NULL::dbo.profilperusahaan, @WhereClause, @OrderBy, @PageIndex, @PageSize);
SELECT dbo.get_count(NULL::dbo.profilperusahaan, @WhereClause);

-- name: dbo.TBJenisPenumpang_Insert
INSERT INTO dbo.tbjenispenumpang (jenis, persentase)
VALUES (@Jenis, @Persentase);

-- name: dbo.TBJenisPenumpang_Update
UPDATE dbo.tbjenispenumpang SET
	jenis = @Jenis,
	persentase = @Persentase
WHERE jenis = @OriginalJenis;

-- name: dbo.TBJenisPenumpang_Delete
DELETE FROM dbo.tbjenispenumpang WHERE jenis = @Jenis;

-- name: dbo.TBJenisPenumpang_GetByJenis
SELECT jenis, persentase
FROM dbo.tbjenispenumpang
WHERE jenis = @Jenis;
SELECT count(*)::int FROM dbo.tbjenispenumpang WHERE jenis = @Jenis;

-- name: dbo.TBJenisPenumpang_Find
SELECT jenis, persentase
FROM dbo.tbjenispenumpang
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@Jenis IS NOT NULL AND jenis = @Jenis)
		OR (@Persentase IS NOT NULL AND persentase = @Persentase)
	ELSE (@Jenis IS NULL OR jenis = @Jenis)
		AND (@Persentase IS NULL OR persentase = @Persentase)
	END;
SELECT count(*)::int FROM dbo.tbjenispenumpang
WHERE CASE WHEN coalesce(@SearchUsingOR, false)
	THEN (@Jenis IS NOT NULL AND jenis = @Jenis)
		OR (@Persentase IS NOT NULL AND persentase = @Persentase)
	ELSE (@Jenis IS NULL OR jenis = @Jenis)
		AND (@Persentase IS NULL OR persentase = @Persentase)
	END;

-- name: dbo.TBJenisPenumpang_Get_List
SELECT jenis, persentase
FROM dbo.tbjenispenumpang;
SELECT count(*)::int FROM dbo.tbjenispenumpang;

-- name: dbo.TBJenisPenumpang_GetPaged
SELECT * FROM dbo.get_paged(NULL::dbo.tbjenispenumpang, @WhereClause, @OrderBy, @PageIndex, @PageSize);
SELECT dbo.get_count(NULL::dbo.tbjenispenumpang, @WhereClause);
