/*
 * Defines the seven report tables of WoodDataSet and one adapter per table, each passing Wood and
 * its query text to ReportTableAdapter. The allowable-cut and exploitative-reserve adapters differ
 * only in passing Ripe or Exploitation as the second argument of By. Each family then adds
 * District, and then Quarter, after Forestry.
 */
using System.Data;

namespace ZaldeTro
{
    /// <summary>Таблицы отчётов по расчётной лесосеке, эксплуатационному запасу и выбранным выделам</summary>
    public class WoodDataSet : ReportDataSet
    {
        /// <summary>
        /// Readonly fixes the table instances, but their rows and columns can still change. Each
        /// TableName equals its field name.
        /// </summary>
        public readonly DataTable Foresty_Allowable_Cut = new DataTable("Foresty_Allowable_Cut");
        public readonly DataTable District_Foresty_Allowable_Cut = new DataTable("District_Foresty_Allowable_Cut");
        public readonly DataTable Forest_Quarter_Allowable_cut = new DataTable("Forest_Quarter_Allowable_cut");
        public readonly DataTable Foresty_ExploitativeReserve = new DataTable("Foresty_ExploitativeReserve");
        public readonly DataTable District_Foresty_ExploitativeReserve = new DataTable("District_Foresty_ExploitativeReserve");
        public readonly DataTable Forest_Quarter_ExploitativeReserve = new DataTable("Forest_Quarter_ExploitativeReserve");
        public readonly DataTable rep_taxationIsolated = new DataTable("rep_taxationIsolated");
    }
}

namespace ZaldeTro.WoodDataSetTableAdapters
{
    // Расчётная лесосека: спелые и перестойные насаждения; эксплуатационный запас: они же в эксплуатационных лесах.

    public class Foresty_Allowable_CutTableAdapter : ReportTableAdapter
    {
        /// <summary>
        /// The empty first argument adds no join text. Ripe goes in the slot where WoodkDataSet
        /// adapters pass text that starts with its own " and " connector.
        /// </summary>
        public Foresty_Allowable_CutTableAdapter() : base(Wood, By("", Ripe, Forestry)) { }
    }

    public class District_Foresty_Allowable_CutTableAdapter : ReportTableAdapter
    {
        public District_Foresty_Allowable_CutTableAdapter() : base(Wood, By("", Ripe, Forestry, District)) { }
    }

    public class Forest_Quarter_Allowable_cutTableAdapter : ReportTableAdapter
    {
        public Forest_Quarter_Allowable_cutTableAdapter() : base(Wood, By("", Ripe, Forestry, District, Quarter)) { }
    }

    public class Foresty_ExploitativeReserveTableAdapter : ReportTableAdapter
    {
        public Foresty_ExploitativeReserveTableAdapter() : base(Wood, By("", Exploitation, Forestry)) { }
    }

    public class District_Foresty_ExploitativeReserveTableAdapter : ReportTableAdapter
    {
        public District_Foresty_ExploitativeReserveTableAdapter() : base(Wood, By("", Exploitation, Forestry, District)) { }
    }

    public class Forest_Quarter_ExploitativeReserveTableAdapter : ReportTableAdapter
    {
        public Forest_Quarter_ExploitativeReserveTableAdapter() : base(Wood, By("", Exploitation, Forestry, District, Quarter)) { }
    }

    /// <summary>Выбранные выделы</summary>
    public class rep_taxationIsolatedTableAdapter : ReportTableAdapter
    {
        /// <summary>
        /// Built by hand rather than through By: there is no extra join, and the {0} placeholder
        /// sits after Plots and before PlotOrder.
        /// </summary>
        public rep_taxationIsolatedTableAdapter() : base(Wood, PlotList + Plots + "{0}" + PlotOrder) { }
    }
}
