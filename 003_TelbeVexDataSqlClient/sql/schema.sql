-- TelbeVex database for PostgreSQL 15 (stands in for the SQL Server database the data layer was generated for).
--
-- The role and the database come first (see the README), e.g. as the postgres superuser:
--   createuser --pwprompt telbevex            (password: telbevex)
--   createdb -O telbevex telbevex
-- then, as telbevex:
--   psql "host=localhost dbname=telbevex user=telbevex" -v ON_ERROR_STOP=1 -f 003_TelbeVexDataSqlClient/sql/schema.sql
--
-- The script can be run again: it drops schema dbo with everything in it (tables, data, functions) and builds it anew.
-- Tables and columns are created lower-case and unquoted (tbsopir, idsopir), so the forms' own SQL finds them however it spells
-- them. Names that are no plain identifiers keep their spelling and are double-quoted ("Admin Type", "Table Nama", "1"), and the
-- reserved word user is quoted too (dbo."user").
-- Each table lists its columns in the order of its TelbeVex.Entities.*Column enum, since the providers read rows by ordinal.
-- The command bodies the providers run are in procedures.sql (embedded in TelbeVex.Data.SqlClient); they call dbo.get_paged and
-- dbo.get_count below.

\set ON_ERROR_STOP on
SET client_min_messages = warning;

DROP SCHEMA IF EXISTS dbo CASCADE;
CREATE SCHEMA dbo;

-- Every later connection looks in dbo first; dates written month first ('12/31/2024', as the forms build them) are read so.
DO $$
BEGIN
	EXECUTE format('ALTER DATABASE %I SET search_path = dbo, public', current_database());
	EXECUTE format('ALTER DATABASE %I SET datestyle = %L', current_database(), 'ISO, MDY');
END
$$;
SET search_path = dbo, public;
SET datestyle = 'ISO, MDY';

-- Text compares without regard to case, as in SQL Server's default collation ('Jualdetil' = 'jualdetil').
-- A nondeterministic collation does not support LIKE in PostgreSQL 15; write col COLLATE "C" LIKE ... where one is needed.
CREATE COLLATION dbo.ci (provider = icu, locale = 'und-u-ks-level2', deterministic = false);

-- isnull(a, b) as SQL Server has it: b when a is null.
CREATE FUNCTION dbo.isnull(anycompatible, anycompatible) RETURNS anycompatible
	LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2)';

-- Paging for every table's GetPaged command. The first argument only names the table by its row type (NULL::dbo.tbsopir).
-- _where is a condition without the WHERE keyword, _orderby a list without ORDER BY (the primary key when empty);
-- both arrive as text from the caller and are run as they are. _pageindex counts pages from 0; _pagesize <= 0 or null = all rows.
CREATE FUNCTION dbo.get_paged(_row anyelement, _where text, _orderby text, _pageindex integer, _pagesize integer)
	RETURNS SETOF anyelement LANGUAGE plpgsql AS $$
DECLARE
	_table regclass;
	_order text := nullif(btrim(coalesce(_orderby, '')), '');
	_sql text;
BEGIN
	SELECT t.typrelid INTO _table FROM pg_type t WHERE t.oid = pg_typeof(_row) AND t.typrelid <> 0;
	IF _table IS NULL THEN
		RAISE EXCEPTION 'dbo.get_paged: % is not a table row type', pg_typeof(_row);
	END IF;
	IF _order IS NULL THEN
		SELECT string_agg(quote_ident(a.attname), ', ' ORDER BY k.ord) INTO _order
		FROM pg_index i
		CROSS JOIN LATERAL unnest(i.indkey) WITH ORDINALITY AS k(attnum, ord)
		JOIN pg_attribute a ON a.attrelid = i.indrelid AND a.attnum = k.attnum
		WHERE i.indrelid = _table AND i.indisprimary;
	END IF;
	_sql := 'SELECT * FROM ' || _table::text;
	IF nullif(btrim(coalesce(_where, '')), '') IS NOT NULL THEN
		_sql := _sql || ' WHERE ' || _where;
	END IF;
	IF _order IS NOT NULL THEN
		_sql := _sql || ' ORDER BY ' || _order;
	END IF;
	IF _pagesize IS NOT NULL AND _pagesize > 0 THEN
		_sql := _sql || ' LIMIT ' || _pagesize || ' OFFSET ' || (greatest(coalesce(_pageindex, 0), 0)::bigint * _pagesize);
	END IF;
	RETURN QUERY EXECUTE _sql;
END
$$;

-- The number of rows of the table that meet _where (all rows when it is empty): the count GetPaged returns after the page.
CREATE FUNCTION dbo.get_count(_row anyelement, _where text) RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
	_table regclass;
	_sql text;
	_count integer;
BEGIN
	SELECT t.typrelid INTO _table FROM pg_type t WHERE t.oid = pg_typeof(_row) AND t.typrelid <> 0;
	IF _table IS NULL THEN
		RAISE EXCEPTION 'dbo.get_count: % is not a table row type', pg_typeof(_row);
	END IF;
	_sql := 'SELECT count(*) FROM ' || _table::text;
	IF nullif(btrim(coalesce(_where, '')), '') IS NOT NULL THEN
		_sql := _sql || ' WHERE ' || _where;
	END IF;
	EXECUTE _sql INTO _count;
	RETURN _count;
END
$$;

-- Entity tables (TelbeVex.Entities), one per entity.

-- TBArmada: columns in the order of TelbeVex.Entities.TbArmadaColumn (the providers Fill by ordinal)
CREATE TABLE dbo.tbarmada (
	platnomer varchar(50) COLLATE dbo.ci NOT NULL,
	jumlah_penumpang integer,
	keterangan varchar(100) COLLATE dbo.ci,
	kernet varchar(10) COLLATE dbo.ci,
	berangkat numeric,
	pulang numeric,
	cartert numeric,
	CONSTRAINT pk_tbarmada PRIMARY KEY (platnomer)
);

-- TBBiayaPerawatanArmada: columns in the order of TelbeVex.Entities.TbBiayaPerawatanArmadaColumn (the providers Fill by ordinal)
CREATE TABLE dbo.tbbiayaperawatanarmada (
	idtrx varchar(50) COLLATE dbo.ci NOT NULL,
	platnomer varchar(50) COLLATE dbo.ci,
	tgl_trx timestamp,
	keterangan varchar(250) COLLATE dbo.ci,
	nominal numeric,
	penerima varchar(50) COLLATE dbo.ci,
	CONSTRAINT pk_tbbiayaperawatanarmada PRIMARY KEY (idtrx)
);

-- TBCarter: columns in the order of TelbeVex.Entities.TbCarterColumn (the providers Fill by ordinal)
CREATE TABLE dbo.tbcarter (
	idtrx varchar(50) COLLATE dbo.ci NOT NULL,
	tgltrx timestamp,
	uraian varchar(500) COLLATE dbo.ci,
	tglcarter timestamp,
	jamberangkat timestamp,
	tgltiba timestamp,
	jamtiba timestamp,
	totalhari integer,
	armada varchar(50) COLLATE dbo.ci,
	supir varchar(50) COLLATE dbo.ci,
	pemesan varchar(50) COLLATE dbo.ci,
	alamat varchar(150) COLLATE dbo.ci,
	nohp varchar(50) COLLATE dbo.ci,
	tujuan varchar(50) COLLATE dbo.ci,
	harga numeric,
	komisirp numeric,
	jumlah numeric,
	ket varchar(50) COLLATE dbo.ci,
	tglbayar timestamp,
	uangmuka numeric,
	bayar numeric,
	tglpelunasan timestamp,
	status varchar(50) COLLATE dbo.ci,
	idsopir varchar(50) COLLATE dbo.ci,
	gajisupir numeric,
	idkernet varchar(50) COLLATE dbo.ci,
	gajikernet numeric,
	posting integer,
	CONSTRAINT pk_tbcarter PRIMARY KEY (idtrx)
);

-- TBGajiSupir: columns in the order of TelbeVex.Entities.TbGajiSupirColumn (the providers Fill by ordinal)
CREATE TABLE dbo.tbgajisupir (
	idtrx varchar(50) COLLATE dbo.ci NOT NULL,
	tgl timestamp,
	idsopir varchar(50) COLLATE dbo.ci,
	nama varchar(50) COLLATE dbo.ci,
	d numeric,
	k numeric,
	refrensi varchar(200) COLLATE dbo.ci,
	CONSTRAINT pk_tbgajisupir PRIMARY KEY (idtrx)
);

-- TBHarga: columns in the order of TelbeVex.Entities.TbHargaColumn (the providers Fill by ordinal)
CREATE TABLE dbo.tbharga (
	tujuan varchar(50) COLLATE dbo.ci NOT NULL,
	harga numeric NOT NULL,
	CONSTRAINT pk_tbharga PRIMARY KEY (tujuan)
);

-- TBKasDiBank: columns in the order of TelbeVex.Entities.TbKasDiBankColumn (the providers Fill by ordinal)
CREATE TABLE dbo.tbkasdibank (
	idtransaksi varchar(50) COLLATE dbo.ci NOT NULL,
	tanggal timestamp,
	debet numeric,
	kredit numeric,
	keterangan varchar(200) COLLATE dbo.ci,
	CONSTRAINT pk_tbkasdibank PRIMARY KEY (idtransaksi)
);

-- TBKasDitangan: columns in the order of TelbeVex.Entities.TbKasDitanganColumn (the providers Fill by ordinal)
CREATE TABLE dbo.tbkasditangan (
	idtransaksi varchar(50) COLLATE dbo.ci NOT NULL,
	tanggal timestamp,
	debet numeric,
	kredit numeric,
	keterangan varchar(200) COLLATE dbo.ci,
	penerima varchar(50) COLLATE dbo.ci,
	namauser varchar(50) COLLATE dbo.ci,
	CONSTRAINT pk_tbkasditangan PRIMARY KEY (idtransaksi)
);

-- TBManifest: columns in the order of TelbeVex.Entities.TbManifestColumn (the providers Fill by ordinal)
CREATE TABLE dbo.tbmanifest (
	idmanifest varchar(50) COLLATE dbo.ci NOT NULL,
	platnomer varchar(50) COLLATE dbo.ci,
	tgl_berangkat timestamp,
	jmlpenumpang numeric,
	maxpenumpang numeric,
	supir varchar(50) COLLATE dbo.ci,
	kernet varchar(50) COLLATE dbo.ci,
	total numeric,
	jenis varchar(50) COLLATE dbo.ci,
	bbm numeric,
	jalur varchar(50) COLLATE dbo.ci,
	CONSTRAINT pk_tbmanifest PRIMARY KEY (idmanifest)
);

-- TBManifestDetil: columns in the order of TelbeVex.Entities.TbManifestDetilColumn (the providers Fill by ordinal)
CREATE TABLE dbo.tbmanifestdetil (
	idmanifestdetil varchar(50) COLLATE dbo.ci NOT NULL,
	idmanifest varchar(50) COLLATE dbo.ci,
	idtransaksi varchar(50) COLLATE dbo.ci,
	nama varchar(50) COLLATE dbo.ci,
	alamat_jemput varchar(100) COLLATE dbo.ci,
	alamat_antar varchar(100) COLLATE dbo.ci,
	no_hp varchar(50) COLLATE dbo.ci,
	jumlah numeric,
	harga numeric,
	gajisupir numeric,
	cabang varchar(50) COLLATE dbo.ci,
	servise varchar(50) COLLATE dbo.ci,
	hargaservice numeric,
	CONSTRAINT pk_tbmanifestdetil PRIMARY KEY (idmanifestdetil)
);

-- TBPaket: columns in the order of TelbeVex.Entities.TbPaketColumn (the providers Fill by ordinal)
CREATE TABLE dbo.tbpaket (
	idtrx varchar(50) COLLATE dbo.ci NOT NULL,
	tgl timestamp,
	noresi varchar(50) COLLATE dbo.ci,
	namapengirim varchar(100) COLLATE dbo.ci,
	alamatpengirim varchar(50) COLLATE dbo.ci,
	nohppengirim varchar(50) COLLATE dbo.ci,
	namapenerima varchar(100) COLLATE dbo.ci,
	alamatpenerima varchar(50) COLLATE dbo.ci,
	nohppenerima varchar(50) COLLATE dbo.ci,
	asal varchar(50) COLLATE dbo.ci,
	tujuan varchar(50) COLLATE dbo.ci,
	harga numeric,
	jumlah numeric,
	komisi numeric,
	sisa numeric,
	CONSTRAINT pk_tbpaket PRIMARY KEY (idtrx)
);

-- TBPemngambilanGajiDetil: columns in the order of TelbeVex.Entities.TbPemngambilanGajiDetilColumn (the providers Fill by ordinal)
CREATE TABLE dbo.tbpemngambilangajidetil (
	idpembayarangaji varchar(50) COLLATE dbo.ci,
	idpembayarangajidetil varchar(50) COLLATE dbo.ci NOT NULL,
	nourut integer,
	jenis varchar(150) COLLATE dbo.ci,
	keterangan varchar(250) COLLATE dbo.ci,
	debet numeric,
	kredit numeric,
	CONSTRAINT pk_tbpemngambilangajidetil PRIMARY KEY (idpembayarangajidetil)
);

-- TBPenjualan: columns in the order of TelbeVex.Entities.TbPenjualanColumn (the providers Fill by ordinal)
CREATE TABLE dbo.tbpenjualan (
	idtransaksi varchar(50) COLLATE dbo.ci NOT NULL,
	tgl timestamp,
	tgl_berangkat timestamp,
	nama_penumpang varchar(50) COLLATE dbo.ci,
	nohp varchar(50) COLLATE dbo.ci,
	alamat varchar(50) COLLATE dbo.ci,
	alamatjemput varchar(1000) COLLATE dbo.ci,
	alamatantar varchar(1000) COLLATE dbo.ci,
	tujuan varchar(50) COLLATE dbo.ci,
	jumlah numeric,
	hargasatuan numeric,
	total numeric,
	potongan numeric,
	nominallb numeric,
	grandtotal numeric,
	jenis varchar(50) COLLATE dbo.ci,
	tagihan numeric,
	gajisupir numeric,
	refrensi varchar(50) COLLATE dbo.ci,
	dari varchar(50) COLLATE dbo.ci,
	CONSTRAINT pk_tbpenjualan PRIMARY KEY (idtransaksi)
);

-- TBPenjualanTemp: columns in the order of TelbeVex.Entities.TbPenjualanTempColumn (the providers Fill by ordinal)
CREATE TABLE dbo.tbpenjualantemp (
	idtransaksi varchar(50) COLLATE dbo.ci NOT NULL,
	tgl timestamp,
	tgl_berangkat timestamp,
	nama_penumpang varchar(50) COLLATE dbo.ci,
	nohp varchar(50) COLLATE dbo.ci,
	alamat varchar(50) COLLATE dbo.ci,
	alamatjemput varchar(1000) COLLATE dbo.ci,
	alamatantar varchar(1000) COLLATE dbo.ci,
	tujuan varchar(50) COLLATE dbo.ci,
	jumlah numeric,
	hargasatuan numeric,
	total numeric,
	potongan numeric,
	grandtotal numeric,
	jenis varchar(50) COLLATE dbo.ci,
	tagihan numeric,
	gajisupir numeric,
	refrensi varchar(50) COLLATE dbo.ci,
	dari varchar(50) COLLATE dbo.ci,
	CONSTRAINT pk_tbpenjualantemp PRIMARY KEY (idtransaksi)
);

-- TBPerawatan: columns in the order of TelbeVex.Entities.TbPerawatanColumn (the providers Fill by ordinal)
CREATE TABLE dbo.tbperawatan (
	idtrx varchar(50) COLLATE dbo.ci NOT NULL,
	tgl_trx timestamp,
	platnomer varchar(50) COLLATE dbo.ci,
	nominal numeric,
	keteranga text COLLATE dbo.ci,
	penerima varchar(50) COLLATE dbo.ci,
	CONSTRAINT pk_tbperawatan PRIMARY KEY (idtrx)
);

-- TBSlipGaji: columns in the order of TelbeVex.Entities.TbSlipGajiColumn (the providers Fill by ordinal)
CREATE TABLE dbo.tbslipgaji (
	idtrans varchar(50) COLLATE dbo.ci NOT NULL,
	tanggal timestamp,
	idmanifest varchar(50) COLLATE dbo.ci,
	idsupir varchar(50) COLLATE dbo.ci,
	namasupir varchar(50) COLLATE dbo.ci,
	pn_berangkat numeric,
	gaji numeric,
	simpananwajib numeric,
	pn_pulang numeric,
	gajipulang numeric,
	bon numeric,
	makanpulsa numeric,
	paket numeric,
	CONSTRAINT pk_tbslipgaji PRIMARY KEY (idtrans)
);

-- TBSopir: columns in the order of TelbeVex.Entities.TbSopirColumn (the providers Fill by ordinal)
CREATE TABLE dbo.tbsopir (
	idsopir varchar(50) COLLATE dbo.ci NOT NULL,
	nama varchar(50) COLLATE dbo.ci,
	alamat varchar(50) COLLATE dbo.ci,
	tpt_lahir varchar(50) COLLATE dbo.ci,
	tgl_lahir timestamp,
	nohp varchar(50) COLLATE dbo.ci,
	foto bytea,
	CONSTRAINT pk_tbsopir PRIMARY KEY (idsopir)
);

-- TBUangSaku: columns in the order of TelbeVex.Entities.TbUangSakuColumn (the providers Fill by ordinal)
CREATE TABLE dbo.tbuangsaku (
	iduangsaku varchar(50) COLLATE dbo.ci NOT NULL,
	idsopir varchar(50) COLLATE dbo.ci,
	namasupir varchar(50) COLLATE dbo.ci,
	platnomer varchar(50) COLLATE dbo.ci,
	tgl_trx timestamp,
	nominal numeric,
	jml_penumpang_b integer,
	jml_penumpang_p integer,
	rincian varchar(50) COLLATE dbo.ci,
	CONSTRAINT pk_tbuangsaku PRIMARY KEY (iduangsaku)
);

-- TBUangSakuDetil: columns in the order of TelbeVex.Entities.TbUangSakuDetilColumn (the providers Fill by ordinal)
CREATE TABLE dbo.tbuangsakudetil (
	idtrx varchar(50) COLLATE dbo.ci NOT NULL,
	iduangsaku varchar(50) COLLATE dbo.ci,
	pn numeric,
	makan numeric,
	airmineral numeric,
	um_supir numeric,
	tol numeric,
	parkir_bandara numeric,
	bbm numeric,
	parkir_rm numeric,
	parkir_pelabuhan numeric,
	lain numeric,
	gajisupir numeric,
	gajiasisten numeric,
	kodeasisten varchar(50) COLLATE dbo.ci,
	keterangan varchar(50) COLLATE dbo.ci,
	CONSTRAINT pk_tbuangsakudetil PRIMARY KEY (idtrx)
);

-- TBKota: columns in the order of TelbeVex.Entities.TbKotaColumn (the providers Fill by ordinal)
CREATE TABLE dbo.tbkota (
	idkota varchar(50) COLLATE dbo.ci NOT NULL,
	kode varchar(50) COLLATE dbo.ci,
	nama varchar(50) COLLATE dbo.ci,
	CONSTRAINT pk_tbkota PRIMARY KEY (idkota)
);

-- TBAgen: columns in the order of TelbeVex.Entities.TbAgenColumn (the providers Fill by ordinal)
CREATE TABLE dbo.tbagen (
	idagen varchar(50) COLLATE dbo.ci NOT NULL,
	nama varchar(50) COLLATE dbo.ci,
	kota varchar(50) COLLATE dbo.ci,
	CONSTRAINT pk_tbagen PRIMARY KEY (idagen)
);

-- TbBiaya: columns in the order of TelbeVex.Entities.TbBiayaColumn (the providers Fill by ordinal)
CREATE TABLE dbo.tbbiaya (
	idtrx varchar(50) COLLATE dbo.ci NOT NULL,
	tanggal timestamp,
	nominal numeric,
	keterangan text COLLATE dbo.ci,
	penerima varchar(50) COLLATE dbo.ci,
	CONSTRAINT pk_tbbiaya PRIMARY KEY (idtrx)
);

-- ProfilPerusahaan: columns in the order of TelbeVex.Entities.ProfilPerusahaanColumn (the providers Fill by ordinal)
CREATE TABLE dbo.profilperusahaan (
	"Nama Perusahaan" varchar(25) COLLATE dbo.ci NOT NULL,
	"Alamat Perusahaan" varchar(30) COLLATE dbo.ci,
	"No Telpon" varchar(15) COLLATE dbo.ci,
	"No Fax" varchar(15) COLLATE dbo.ci,
	email varchar(25) COLLATE dbo.ci,
	website varchar(30) COLLATE dbo.ci,
	logo bytea,
	CONSTRAINT pk_profilperusahaan PRIMARY KEY ("Nama Perusahaan")
);

-- TBJenisPenumpang: columns in the order of TelbeVex.Entities.TbJenisPenumpangColumn (the providers Fill by ordinal)
CREATE TABLE dbo.tbjenispenumpang (
	jenis varchar(50) COLLATE dbo.ci NOT NULL,
	persentase numeric,
	CONSTRAINT pk_tbjenispenumpang PRIMARY KEY (jenis)
);

-- TBPengambilanGaji: columns in the order of TelbeVex.Entities.TbPengambilanGajiColumn (the providers Fill by ordinal)
CREATE TABLE dbo.tbpengambilangaji (
	idpembayarangaji varchar(50) COLLATE dbo.ci NOT NULL,
	tanggal timestamp,
	idsopir varchar(50) COLLATE dbo.ci,
	namauser varchar(50) COLLATE dbo.ci,
	totalgaji numeric,
	CONSTRAINT pk_tbpengambilangaji PRIMARY KEY (idpembayarangaji)
);

-- TBidGenerator: columns in the order of TelbeVex.Entities.TbidGeneratorColumn (the providers Fill by ordinal)
CREATE TABLE dbo.tbidgenerator (
	nextno integer NOT NULL,
	"Table Nama" varchar(30) COLLATE dbo.ci NOT NULL,
	CONSTRAINT pk_tbidgenerator PRIMARY KEY (nextno, "Table Nama")
);

-- User: columns in the order of TelbeVex.Entities.UserColumn (the providers Fill by ordinal)
CREATE TABLE dbo."user" (
	username varchar(25) COLLATE dbo.ci NOT NULL,
	"Admin Type" varchar(10) COLLATE dbo.ci,
	password varchar(25) COLLATE dbo.ci,
	"Nama Lengkap" varchar(25) COLLATE dbo.ci,
	"Alamat User" varchar(30) COLLATE dbo.ci,
	"No Telpon" varchar(15) COLLATE dbo.ci,
	"No HP" varchar(15) COLLATE dbo.ci,
	email varchar(25) COLLATE dbo.ci,
	photo bytea,
	agen varchar(50) COLLATE dbo.ci,
	"Nama Agen" varchar(50) COLLATE dbo.ci,
	CONSTRAINT pk_user PRIMARY KEY (username)
);

-- tblUserManager: columns in the order of TelbeVex.Entities.UserManagerColumn (the providers Fill by ordinal)
CREATE TABLE dbo.tblusermanager (
	"Admin Type" varchar(50) COLLATE dbo.ci NOT NULL,
	"1" varchar(5) COLLATE dbo.ci,
	"2" varchar(5) COLLATE dbo.ci,
	"3" varchar(5) COLLATE dbo.ci,
	"4" varchar(5) COLLATE dbo.ci,
	"5" varchar(5) COLLATE dbo.ci,
	"6" varchar(5) COLLATE dbo.ci,
	"7" varchar(5) COLLATE dbo.ci,
	"8" varchar(5) COLLATE dbo.ci,
	"9" varchar(5) COLLATE dbo.ci,
	"10" varchar(5) COLLATE dbo.ci,
	"11" varchar(5) COLLATE dbo.ci,
	"12" varchar(5) COLLATE dbo.ci,
	"13" varchar(5) COLLATE dbo.ci,
	"14" varchar(5) COLLATE dbo.ci,
	"15" varchar(5) COLLATE dbo.ci,
	"16" varchar(5) COLLATE dbo.ci,
	"17" varchar(5) COLLATE dbo.ci,
	"18" varchar(5) COLLATE dbo.ci,
	"19" varchar(5) COLLATE dbo.ci,
	"20" varchar(5) COLLATE dbo.ci,
	"21" varchar(5) COLLATE dbo.ci,
	"22" varchar(5) COLLATE dbo.ci,
	"23" varchar(5) COLLATE dbo.ci,
	"24" varchar(5) COLLATE dbo.ci,
	"25" varchar(5) COLLATE dbo.ci,
	"26" varchar(5) COLLATE dbo.ci,
	"27" varchar(5) COLLATE dbo.ci,
	"28" varchar(5) COLLATE dbo.ci,
	"29" varchar(5) COLLATE dbo.ci,
	"30" varchar(5) COLLATE dbo.ci,
	"31" varchar(5) COLLATE dbo.ci,
	"32" varchar(5) COLLATE dbo.ci,
	"33" varchar(5) COLLATE dbo.ci,
	"34" varchar(5) COLLATE dbo.ci,
	"35" varchar(5) COLLATE dbo.ci,
	"36" varchar(5) COLLATE dbo.ci,
	"37" varchar(5) COLLATE dbo.ci,
	"38" varchar(5) COLLATE dbo.ci,
	"39" varchar(5) COLLATE dbo.ci,
	"40" varchar(5) COLLATE dbo.ci,
	"41" varchar(5) COLLATE dbo.ci,
	"42" varchar(5) COLLATE dbo.ci,
	"43" varchar(5) COLLATE dbo.ci,
	"44" varchar(5) COLLATE dbo.ci,
	"45" varchar(5) COLLATE dbo.ci,
	"46" varchar(5) COLLATE dbo.ci,
	"47" varchar(5) COLLATE dbo.ci,
	"48" varchar(5) COLLATE dbo.ci,
	"49" varchar(5) COLLATE dbo.ci,
	"50" varchar(5) COLLATE dbo.ci,
	"51" varchar(5) COLLATE dbo.ci,
	CONSTRAINT pk_tblusermanager PRIMARY KEY ("Admin Type")
);

-- Log: columns in the order of TelbeVex.Entities.LogColumn (the providers Fill by ordinal)
CREATE TABLE dbo.log (
	no integer GENERATED BY DEFAULT AS IDENTITY NOT NULL,
	"User Name" varchar(20) COLLATE dbo.ci,
	"Tanggal Login" timestamp,
	"Tanggal Logout" timestamp,
	CONSTRAINT pk_log PRIMARY KEY (no)
);

-- Tables that only the forms' own SQL uses.

-- Laporan Laba Rugi (frmlr): one line per income or expense, written as "insert into tblr values (nomer, keterangan, debet, kredit)"
-- and read back ordered by nomer.
CREATE TABLE dbo.tblr (
	nomer integer NOT NULL,
	keterangan varchar(200) COLLATE dbo.ci,
	debet numeric,
	kredit numeric,
	CONSTRAINT pk_tblr PRIMARY KEY (nomer)
);
