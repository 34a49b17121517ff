/*
 * Defines typed in-memory tables for a district's Access base and adapters that fill each one with
 * a single OleDb SELECT. Each table class passes column names and .NET types to TopolDataTable,
 * which creates the columns and makes the table produce and enumerate its own row class. The
 * matching adapter selects the same column names, so values land in those columns by name;
 * Parametry declares none and takes what the Access table has. An adapter reads its connection
 * string once, when created, so the setting must be in place first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace ZaldeTro.DataBase.FrameImport
{
    /// <summary>
    /// Tables of a district's Access base (&lt;district&gt;_Vyd.mdb) that the import reads. Each
    /// table enumerates its typed rows; columns are read through the row's string indexer.
    /// </summary>
    public partial class DataSetTopolBase : DataSet
    {
        /// <summary>A table whose rows are TRow; columns are given as name/type pairs.</summary>
        public abstract class TopolDataTable<TRow> : DataTable, IEnumerable<TRow> where TRow : DataRow
        {
            /// <summary>
            /// columns alternates names and types: ("NomZ", typeof(int), "Info", typeof(string))
            /// adds NomZ as int and Info as string. An odd count makes columns[i + 1] go out of
            /// range, and a pair in the wrong order fails its cast.
            /// </summary>
            protected TopolDataTable(string tableName, params object[] columns) : base(tableName)
            {
                for (int i = 0; i < columns.Length; i += 2)
                    Columns.Add((string)columns[i], (Type)columns[i + 1]);
            }

            /// <summary>
            /// Tells DataTable which class its rows are. Together with each subclass's
            /// NewRowFromBuilder, this makes every row created or filled an instance of TRow.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(TRow);
            }

            /// <summary>
            /// Casts each row to TRow while iterating, so a foreach over the table yields typed
            /// rows. For Parametry TRow is plain DataRow, so there the cast always holds.
            /// </summary>
            public IEnumerator<TRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (TRow)row;
            }

            /// <summary>
            /// The non-generic enumerator returns the same typed sequence.
            /// </summary>
            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
        }

        /// <summary>Parametry: its columns come from the Access table; the first is the district name.</summary>
        public class ParametryDataTable : TopolDataTable<DataRow>
        {
            /// <summary>
            /// No column pairs are passed, so the table starts with no columns and
            /// OleDbDataAdapter.Fill adds them from SELECT * in the order the Access table gives.
            /// </summary>
            public ParametryDataTable() : base("Parametry")
            {
            }
        }

        public class TblKvrDataTable : TopolDataTable<TblKvrRow>
        {
            /// <summary>
            /// Sixteen columns with the same names TblKvrTableAdapter selects. A column added here
            /// must also be added to that SELECT, or it stays DBNull after Fill.
            /// </summary>
            public TblKvrDataTable() : base("TblKvr",
                "NomZ", typeof(int), "KvrNomK", typeof(int), "KvrNomKD", typeof(string), "KvrPls", typeof(decimal),
                "Relief", typeof(int), "PozharKlsKvr", typeof(decimal), "LupINN", typeof(int), "LupTaksator", typeof(int),
                "LesBaz", typeof(int), "Plansh", typeof(int), "TehUchas", typeof(int), "Obhod", typeof(int),
                "Info", typeof(string), "GodLu", typeof(int), "RazTaks", typeof(int), "RajonTaks", typeof(int))
            {
            }

            /// <summary>
            /// Makes each new row a TblKvrRow so the enumerator's cast succeeds.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new TblKvrRow(builder);
            }
        }

        /// <summary>
        /// Carries no typed properties; a value comes back as object, e.g. (decimal)row["KvrPls"],
        /// and is DBNull where the Access field is null.
        /// </summary>
        public class TblKvrRow : DataRow
        {
            internal TblKvrRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        public class TblVydDataTable : TopolDataTable<TblVydRow>
        {
            /// <summary>
            /// Forty-two columns matching TblVydTableAdapter's SELECT one for one; VydPlsFiks is
            /// typed bool, and GodAkt and DataIzm DateTime.
            /// </summary>
            public TblVydDataTable() : base("TblVyd",
                "NomZ", typeof(int), "NomSoed", typeof(int), "Vybor0", typeof(int), "Vybor1", typeof(int),
                "KvrNom", typeof(int), "KvrNomD", typeof(string), "VydNom", typeof(int), "VydNomD", typeof(string),
                "VydPls", typeof(decimal), "VydPlsFiks", typeof(bool), "VydTip", typeof(int), "KatZem", typeof(int),
                "KatZasch", typeof(int), "FunZona", typeof(int), "HozKat", typeof(int), "OZU", typeof(int),
                "HozSek", typeof(int), "PorodaPrb", typeof(int), "PorodaCel", typeof(int), "Bonitet", typeof(int),
                "TipLesa", typeof(int), "TLU", typeof(int), "ZapasVyd", typeof(decimal), "ZapasZah", typeof(decimal),
                "ZapasZahL", typeof(decimal), "ZapasSuh", typeof(decimal), "VozGrpVyd", typeof(int), "VozKls", typeof(int),
                "VozRubki", typeof(int), "PozharKlsVyd", typeof(decimal), "GodAkt", typeof(DateTime), "MetodTaks", typeof(int),
                "RajonMunic", typeof(int), "SklonEkspoz", typeof(int), "SklonKrut", typeof(int), "VNUM", typeof(int),
                "SklonEroz", typeof(int), "SklonErozStep", typeof(int), "Strata", typeof(int), "Info", typeof(string),
                "DataIzm", typeof(DateTime), "LesohozZona", typeof(int))
            {
            }

            /// <summary>
            /// Makes each new row a TblVydRow so the enumerator's cast succeeds.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new TblVydRow(builder);
            }
        }

        public class TblVydRow : DataRow
        {
            internal TblVydRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        public class TblVydDopMaketDataTable : TopolDataTable<TblVydDopMaketRow>
        {
            /// <summary>
            /// Four columns; the leading NomZ, NomSoed and Vybor0 also head TblVydIarus, TblVydMer
            /// and TblVydPoroda.
            /// </summary>
            public TblVydDopMaketDataTable() : base("TblVydDopMaket",
                "NomZ", typeof(int), "NomSoed", typeof(int), "Vybor0", typeof(int), "Maket", typeof(int))
            {
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new TblVydDopMaketRow(builder);
            }
        }

        public class TblVydDopMaketRow : DataRow
        {
            internal TblVydDopMaketRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        public class TblVydDopParamDataTable : TopolDataTable<TblVydDopParamRow>
        {
            /// <summary>
            /// Unlike the other per-row tables, this one has NomZ and NomSoed but no Vybor0 column.
            /// </summary>
            public TblVydDopParamDataTable() : base("TblVydDopParam",
                "NomZ", typeof(int), "NomSoed", typeof(int), "ParamId", typeof(int), "Parametr", typeof(string))
            {
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new TblVydDopParamRow(builder);
            }
        }

        public class TblVydDopParamRow : DataRow
        {
            internal TblVydDopParamRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        public class TblVydIarusDataTable : TopolDataTable<TblVydIarusRow>
        {
            /// <summary>
            /// Twenty columns; IGP is the only bool, while Sostav is a string.
            /// </summary>
            public TblVydIarusDataTable() : base("TblVydIarus",
                "NomZ", typeof(int), "NomSoed", typeof(int), "Vybor0", typeof(int), "Iarus", typeof(int),
                "Sostav", typeof(string), "VozrastIar", typeof(int), "VozGrpIar", typeof(int), "VysotaIar", typeof(decimal),
                "DiamIar", typeof(int), "Polnota", typeof(decimal), "SumPlsS", typeof(decimal), "SumPlsS_A", typeof(decimal),
                "ZapasGa", typeof(decimal), "Prois", typeof(int), "IGP", typeof(bool), "KolStvol", typeof(decimal),
                "ProcentPrizh", typeof(int), "Ocenka", typeof(int), "Gustota", typeof(int), "IarusNom", typeof(int))
            {
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new TblVydIarusRow(builder);
            }
        }

        public class TblVydIarusRow : DataRow
        {
            internal TblVydIarusRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        public class TblVydMerDataTable : TopolDataTable<TblVydMerRow>
        {
            /// <summary>
            /// Eight columns, with Info as the only string.
            /// </summary>
            public TblVydMerDataTable() : base("TblVydMer",
                "NomZ", typeof(int), "NomSoed", typeof(int), "Vybor0", typeof(int), "MerNom", typeof(int),
                "MerKl", typeof(int), "MerProcent", typeof(int), "MerRTK", typeof(int), "Info", typeof(string))
            {
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new TblVydMerRow(builder);
            }
        }

        public class TblVydMerRow : DataRow
        {
            internal TblVydMerRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        public class TblVydPorodaDataTable : TopolDataTable<TblVydPorodaRow>
        {
            /// <summary>
            /// Eighteen columns; alongside the plain int ones, Vysota_A and Diam_A are decimal
            /// while VysotaTaks and DiamTaks are int.
            /// </summary>
            public TblVydPorodaDataTable() : base("TblVydPoroda",
                "NomZ", typeof(int), "NomSoed", typeof(int), "Vybor0", typeof(int), "PorodaNom", typeof(int),
                "KoefSos", typeof(int), "Poroda", typeof(int), "VozrastPor", typeof(int), "Vozrast_A", typeof(int),
                "VozrastTaks", typeof(int), "VysotaPor", typeof(decimal), "Vysota_A", typeof(decimal), "VysotaTaks", typeof(int),
                "DiamPor", typeof(int), "Diam_A", typeof(decimal), "DiamTaks", typeof(int), "KlsTov", typeof(int),
                "MerProcent", typeof(int), "ProisPor", typeof(int))
            {
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new TblVydPorodaRow(builder);
            }
        }

        public class TblVydPorodaRow : DataRow
        {
            internal TblVydPorodaRow(DataRowBuilder rb) : base(rb)
            {
            }
        }
    }
}

namespace ZaldeTro.DataBase.FrameImport.DataSetTopolBaseTableAdapters
{
    /// <summary>
    /// Reads a whole Access table into its DataSetTopolBase table. The connection is made from
    /// Settings.TopolDataBaseConnection when the adapter is created, so each district pass, which
    /// sets it first, reads its own file.
    /// </summary>
    public abstract class TopolTableAdapter<TTable> where TTable : DataTable
    {
        /// <summary>
        /// Built in the field initializer, before the constructor body runs, so it takes the
        /// setting as it is at that moment. Changing the setting afterwards does not redirect an
        /// adapter that already exists.
        /// </summary>
        private readonly OleDbConnection connection = new OleDbConnection(Properties.Settings.Default.TopolDataBaseConnection);
        private readonly string selectText;

        /// <summary>
        /// selectText is fixed by each subclass and runs unchanged on every Fill.
        /// </summary>
        protected TopolTableAdapter(string selectText)
        {
            this.selectText = selectText;
        }

        /// <summary>
        /// False unless set, in which case Fill appends to rows already in the table. The tables
        /// declare no primary key, so filling twice doubles the rows.
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        public int Fill(TTable dataTable)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            // A new adapter and command are built on each call. OleDbDataAdapter opens the closed
            // connection for the read and closes it afterwards; the return value is the number of
            // rows added.
            return new OleDbDataAdapter(new OleDbCommand(selectText, connection)).Fill(dataTable);
        }
    }

    public class ParametryTableAdapter : TopolTableAdapter<DataSetTopolBase.ParametryDataTable>
    {
        /// <summary>
        /// SELECT * lets Parametry take every Access column, whatever they are.
        /// </summary>
        public ParametryTableAdapter() : base("SELECT * FROM Parametry")
        {
        }
    }

    public class TblKvrTableAdapter : TopolTableAdapter<DataSetTopolBase.TblKvrDataTable>
    {
        /// <summary>
        /// This column list must stay in step with TblKvrDataTable; a name the table lacks would be
        /// added by Fill as a new column of the Access type.
        /// </summary>
        public TblKvrTableAdapter() : base("SELECT NomZ, KvrNomK, KvrNomKD, KvrPls, Relief, PozharKlsKvr, LupINN, LupTaksator, LesBaz, Plansh, TehUchas, Obhod, Info, GodLu, RazTaks, RajonTaks FROM TblKvr")
        {
        }
    }

    public class TblVydTableAdapter : TopolTableAdapter<DataSetTopolBase.TblVydDataTable>
    {
        /// <summary>
        /// Same names and order as TblVydDataTable's forty-two columns; keep both lists in step.
        /// </summary>
        public TblVydTableAdapter() : base("SELECT NomZ, NomSoed, Vybor0, Vybor1, KvrNom, KvrNomD, VydNom, VydNomD, VydPls, VydPlsFiks, VydTip, KatZem, KatZasch, FunZona, HozKat, OZU, HozSek, PorodaPrb, PorodaCel, Bonitet, TipLesa, TLU, ZapasVyd, ZapasZah, ZapasZahL, ZapasSuh, VozGrpVyd, VozKls, VozRubki, PozharKlsVyd, GodAkt, MetodTaks, RajonMunic, SklonEkspoz, SklonKrut, VNUM, SklonEroz, SklonErozStep, Strata, Info, DataIzm, LesohozZona FROM TblVyd")
        {
        }
    }

    public class TblVydDopMaketTableAdapter : TopolTableAdapter<DataSetTopolBase.TblVydDopMaketDataTable>
    {
        public TblVydDopMaketTableAdapter() : base("SELECT NomZ, NomSoed, Vybor0, Maket FROM TblVydDopMaket")
        {
        }
    }

    public class TblVydDopParamTableAdapter : TopolTableAdapter<DataSetTopolBase.TblVydDopParamDataTable>
    {
        public TblVydDopParamTableAdapter() : base("SELECT NomZ, NomSoed, ParamId, Parametr FROM TblVydDopParam")
        {
        }
    }

    public class TblVydIarusTableAdapter : TopolTableAdapter<DataSetTopolBase.TblVydIarusDataTable>
    {
        /// <summary>
        /// Column list mirrors TblVydIarusDataTable's twenty columns.
        /// </summary>
        public TblVydIarusTableAdapter() : base("SELECT NomZ, NomSoed, Vybor0, Iarus, Sostav, VozrastIar, VozGrpIar, VysotaIar, DiamIar, Polnota, SumPlsS, SumPlsS_A, ZapasGa, Prois, IGP, KolStvol, ProcentPrizh, Ocenka, Gustota, IarusNom FROM TblVydIarus")
        {
        }
    }

    public class TblVydMerTableAdapter : TopolTableAdapter<DataSetTopolBase.TblVydMerDataTable>
    {
        public TblVydMerTableAdapter() : base("SELECT NomZ, NomSoed, Vybor0, MerNom, MerKl, MerProcent, MerRTK, Info FROM TblVydMer")
        {
        }
    }

    public class TblVydPorodaTableAdapter : TopolTableAdapter<DataSetTopolBase.TblVydPorodaDataTable>
    {
        /// <summary>
        /// Column list mirrors TblVydPorodaDataTable's eighteen columns.
        /// </summary>
        public TblVydPorodaTableAdapter() : base("SELECT NomZ, NomSoed, Vybor0, PorodaNom, KoefSos, Poroda, VozrastPor, Vozrast_A, VozrastTaks, VysotaPor, Vysota_A, VysotaTaks, DiamPor, Diam_A, DiamTaks, KlsTov, MerProcent, ProisPor FROM TblVydPoroda")
        {
        }
    }
}
