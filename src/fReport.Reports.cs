/*
 * Opens one report in a ReportViewer. A static table of Report entries maps each report number to
 * a menu item, a table adapter and a typed DataTable, and the window looks up its entry by the
 * number it captured at construction. On load it restores the saved bounds and fills the table
 * with the captured filter, plus a kind condition for cut-kind reports. It then binds the table as
 * the "DataSet1" source and picks the embedded .rdlc by the report name or the table name. GLR
 * forms also get forestry parameters, export goes through a save dialog, and closing stores the
 * window bounds back to settings.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace ZaldeTro
{
    public partial class fReport : Form
    {
        /// <summary>Отчёт: его номер (Data.ReportId), пункт главного меню, адаптер и таблица</summary>
        internal sealed class Report
        {
            /// <summary>
            /// Report number. Array.Find in fReport_Load takes the first match, so a duplicate
            /// number would hide the later entry. Order in Reports does not matter, which is why
            /// 160 can sit among 56-63.
            /// </summary>
            public byte Id;
            /// <summary>Имя пункта главного меню, которому отчёт соответствует (null - нет такого пункта)</summary>
            public string MenuItem;
            /// <summary>
            /// These are delegates rather than references because the adapters and tables are
            /// instance fields of each window while Reports is static. They are resolved against
            /// the window being loaded.
            /// </summary>
            public Func<fReport, ReportTableAdapter> Adapter;
            /// <summary>
            /// When Name is null, this table's TableName also names the .rdlc.
            /// </summary>
            public Func<fReport, DataTable> Table;
            /// <summary>Образец вида рубки (t_kindofwork.name), добавляемый к отбору</summary>
            public string Kind;
            /// <summary>Имя отчёта (.rdlc), если оно не имя таблицы</summary>
            public string Name;
        }

        /// <summary>
        /// Short factory that keeps each Reports entry on one line. Kind and name default to null,
        /// meaning no extra kind condition and an .rdlc named after the table.
        /// </summary>
        private static Report R(byte id, string menuItem, Func<fReport, ReportTableAdapter> adapter, Func<fReport, DataTable> table, string kind = null, string name = null)
        {
            return new Report { Id = id, MenuItem = menuItem, Adapter = adapter, Table = table, Kind = kind, Name = name };
        }

        /// <summary>
        /// Все отчёты окна. 1-13 - команды "Reports" формы ГЛР (отбор where "код_лес"=..., у 1.8 ещё code, у 4.1
        /// pat_foresty.primarykey); 100-102, 110-112 - выбор лесничеств, участковых лесничеств, кварталов;
        /// 103 - выбранные выделы; 104 - выгрузка в Excel; 56-66, 160, 164, 214 - выбор кварталов;
        /// 20-48 - остальные таблицы. Пункты меню гЛР* и пункты отчётов 20-48 своих обработчиков не имеют и открывают
        /// отчёт через OpenReport с этим номером; прочие пункты открывают выбор (fSelect*, fSearchTaxIsol) сами.
        /// </summary>
        internal static readonly Report[] Reports =
        {
            R(1, "гЛР18ToolStripMenuItem", f => f.new_glr_1_8TableAdapter, f => f.WoodkDataSet.new_glr_1_8),
            R(2, "гЛР15ToolStripMenuItem", f => f.glr_1_5TableAdapter, f => f.WoodkDataSet.glr_1_5),
            R(3, "гЛР12ToolStripMenuItem", f => f.glr_1_2TableAdapter, f => f.WoodkDataSet.glr_1_2),
            R(4, "гЛР16ToolStripMenuItem", f => f.glr_1_6TableAdapter, f => f.WoodkDataSet.glr_1_6),
            R(5, "гЛР14ToolStripMenuItem", f => f.glr_1_4TableAdapter, f => f.WoodkDataSet.glr_1_4),
            R(6, "гЛР11ToolStripMenuItem", f => f.glr_1_1TableAdapter, f => f.WoodkDataSet.glr_1_1),
            R(7, "гЛР19ToolStripMenuItem", f => f.glr_1_9TableAdapter, f => f.WoodkDataSet.glr_1_9),
            R(8, "гЛР21ToolStripMenuItem", f => f.Rasp_cat_zem_i_zel_naznTableAdapter, f => f.WoodkDataSet.Rasp_cat_zem_i_zel_nazn),
            R(9, "гЛР31ToolStripMenuItem", f => f.tovari_sposh_rubkiTableAdapter, f => f.WoodkDataSet.tovari_sposh_rubki),
            R(10, "гЛР32ToolStripMenuItem", f => f.tovari_vibor_rubkiTableAdapter, f => f.WoodkDataSet.tovari_vibor_rubki),
            R(11, "гЛР33ToolStripMenuItem", f => f.tovari_rubki_uhodTableAdapter, f => f.WoodkDataSet.tovari_rubki_uhod),
            R(12, "гЛР41ToolStripMenuItem", f => f.glr_4_1TableAdapter, f => f.WoodkDataSet.glr_4_1),
            R(13, "гЛР42ToolStripMenuItem", f => f.Zapas_Kvr_itogTableAdapter, f => f.WoodkDataSet.Zapas_Kvr_itog),
            R(20, "таксацияToolStripMenuItem", f => f.taxationTableAdapter, f => f.WoodkDataSet.taxation),
            R(21, "таксационнаяХарактеристикаToolStripMenuItem", f => f.tax_charaсtTableAdapter, f => f.WoodkDataSet.tax_charaсt),
            R(22, "приложение3ToolStripMenuItem", f => f.Application_3TableAdapter, f => f.WoodkDataSet.Application_3),
            R(23, "приложение4ToolStripMenuItem", f => f.Application_4TableAdapter, f => f.WoodkDataSet.Application_4),
            R(24, "приложение12ToolStripMenuItem", f => f.Application_12TableAdapter, f => f.WoodkDataSet.Application_12),
            R(25, null, f => f.App_14TableAdapter, f => f.WoodkDataSet.App_14),
            R(26, "приложение20ToolStripMenuItem", f => f.App_20TableAdapter, f => f.WoodkDataSet.App_20),
            R(27, "приложение21ToolStripMenuItem", f => f.App_21TableAdapter, f => f.WoodkDataSet.App_21),
            R(28, "приложение22ToolStripMenuItem", f => f.App_22TableAdapter, f => f.WoodkDataSet.App_22),
            R(29, "приложение24ToolStripMenuItem", f => f.App_24TableAdapter, f => f.WoodkDataSet.App_24),
            R(30, "ведомостьЛесотаксационныхВыделовВКоторыхПроектируетсяЗаготовкаДревессиныПрил27ToolStripMenuItem", f => f.Aplication_27TableAdapter, f => f.WoodkDataSet.Aplication_27),
            R(31, "категорииЗемельToolStripMenuItem", f => f.Kat_zemTableAdapter, f => f.WoodkDataSet.Kat_zem),
            R(32, "запасПоКатегориямЗемельToolStripMenuItem", f => f.Category_zemTableAdapter, f => f.WoodkDataSet.Category_zem),
            R(33, "бонитетToolStripMenuItem", f => f.BonitetTableAdapter, f => f.WoodkDataSet.Bonitet),
            R(34, "полнотаToolStripMenuItem", f => f.PolnotaTableAdapter, f => f.WoodkDataSet.Polnota),
            R(35, "классПожарнойОпасностиToolStripMenuItem", f => f.Fire_classTableAdapter, f => f.WoodkDataSet.Fire_class),
            R(36, "запасСпелыхИПерестойныхToolStripMenuItem", f => f.Zapas_SPTableAdapter, f => f.WoodkDataSet.Zapas_SP),
            R(37, "особоToolStripMenuItem", f => f.OZU_project_formTableAdapter, f => f.WoodkDataSet.OZU_project_form),
            R(38, "преобладающиеПородыИГруппыВозрастаToolStripMenuItem", f => f.Rasp_po_gruppam_vozrTableAdapter, f => f.WoodkDataSet.Rasp_po_gruppam_vozr),
            R(39, "распредеениеОбщихЗапасовДревесиныToolStripMenuItem", f => f.Rasp_Zapas_Expl_Fond_po_PorTableAdapter, f => f.WoodkDataSet.Rasp_Zapas_Expl_Fond_po_Por),
            R(40, "ежегодныйОбъёмИзъятияДревесиныПриУходеЗаЛесамиToolStripMenuItem", f => f.Ezegod_dopust_obiem_pri_uhodeTableAdapter, f => f.WoodkDataSet.Ezegod_dopust_obiem_pri_uhode),
            R(41, null, f => f.AnalyticsTableAdapter, f => f.WoodkDataSet.Analytics),
            R(42, "ведомостьЗаготовкиВСпелыхИПерестойныхНасажденийToolStripMenuItem", f => f.Cuting_blankTableAdapter, f => f.WoodkDataSet.Cuting_blank),
            R(43, "поквартальнаяВедомостьдляЗаготовкеДревесиныВ2ToolStripMenuItem", f => f.Cuting_blank_v2TableAdapter, f => f.WoodkDataSet.Cuting_blank_v2),
            R(44, "расчетнаяЛесосекаСплошныеРубкиToolStripMenuItem", f => f.all_cut_clearcutTableAdapter, f => f.WoodkDataSet.all_cut_clearcut),
            R(45, "расчетнаяЛесосекаДляВыборочныхРубокToolStripMenuItem", f => f.all_cut_sel_logTableAdapter, f => f.WoodkDataSet.all_cut_sel_log),
            R(46, "местонахождениеУчасткаToolStripMenuItem", f => f.MDOTableAdapter, f => f.WoodkDataSet.MDO),
            R(47, "декларацияToolStripMenuItem", f => f.declarationTableAdapter, f => f.WoodkDataSet.declaration),
            R(48, null, f => f.Itogi_Kvr_zapas_groupTableAdapter, f => f.WoodkDataSet.Itogi_Kvr_zapas_group),
            R(56, "сплошнаяToolStripMenuItem", f => f.cutSostavTableAdapter, f => f.WoodkDataSet.CutSostav, ReportTableAdapter.ClearCut),
            R(57, "пРХToolStripMenuItem1", f => f.cutSostavTableAdapter, f => f.WoodkDataSet.CutSostav, "проходн"),
            R(58, "пРЖToolStripMenuItem1", f => f.cutSostavTableAdapter, f => f.WoodkDataSet.CutSostav, "прорежив"),
            R(59, "добровольновыборочныеToolStripMenuItem1", f => f.cutSostavTableAdapter, f => f.WoodkDataSet.CutSostav, "добровольно"),
            R(160, "постепенныеToolStripMenuItem1", f => f.cutSostavTableAdapter, f => f.WoodkDataSet.CutSostav, "постепенн"),
            R(60, "сплошныеToolStripMenuItem", f => f.CutKvartTableAdapter, f => f.WoodkDataSet.CutKvart, ReportTableAdapter.ClearCut),
            R(61, "пРХToolStripMenuItem", f => f.CutKvartTableAdapter, f => f.WoodkDataSet.CutKvart, "проходн"),
            R(62, "пРЖToolStripMenuItem", f => f.CutKvartTableAdapter, f => f.WoodkDataSet.CutKvart, "прорежив"),
            R(63, "добровольноВыборочныеToolStripMenuItem", f => f.CutKvartTableAdapter, f => f.WoodkDataSet.CutKvart, "добровольно"),
            R(164, "постепенныеToolStripMenuItem", f => f.CutKvartTableAdapter, f => f.WoodkDataSet.CutKvart, "постепенн"),
            R(64, "характеристикаНасажденийЛесногоУчасткаВ2ToolStripMenuItem", f => f.Forest_charackterist_v2TableAdapter, f => f.WoodkDataSet.Forest_charackterist_v2),
            R(65, "характеристикаНасажденийЛесногоУчасткаВ3ToolStripMenuItem", f => f.Forest_Char_v3TableAdapter, f => f.WoodkDataSet.Forest_Char_v3),
            R(66, "характеристикаНасажденийЛесногоУчасткаВ4ToolStripMenuItem", f => f.Forest_land_palnt_charTableAdapter, f => f.WoodkDataSet.Forest_land_palnt_char),
            R(100, "вРазрезеЛесничествToolStripMenuItem", f => f.foresty_Allowable_CutTableAdapter, f => f.woodDataSet.Foresty_Allowable_Cut),
            R(101, "вРазрезеУчастковыхЛесничествToolStripMenuItem", f => f.district_Foresty_Allowable_CutTableAdapter, f => f.woodDataSet.District_Foresty_Allowable_Cut),
            R(102, "вРазрезеЛесныхКварталовToolStripMenuItem", f => f.forest_Quarter_Allowable_cutTableAdapter, f => f.woodDataSet.Forest_Quarter_Allowable_cut),
            R(110, "вРазрезеЛесничествToolStripMenuItem1", f => f.foresty_ExploitativeReserveTableAdapter, f => f.woodDataSet.Foresty_ExploitativeReserve),
            R(111, "вРазрезеУчастковыхЛесничествToolStripMenuItem1", f => f.district_Foresty_ExploitativeReserveTableAdapter, f => f.woodDataSet.District_Foresty_ExploitativeReserve),
            R(112, "вРазрезеЛесныхКварталовToolStripMenuItem1", f => f.forest_Quarter_ExploitativeReserveTableAdapter, f => f.woodDataSet.Forest_Quarter_ExploitativeReserve),
            R(103, "выделToolStripMenuItem", f => f.rep_taxationIsolatedTableAdapter, f => f.woodDataSet.rep_taxationIsolated),
            R(104, "выгрузкаВExcellToolStripMenuItem", f => f.excelTableAdapter, f => f.WoodkDataSet.Excel),
            R(214, "средниеТаксационныеПоказателиТаблица3ToolStripMenuItem", f => f.taxation1TableAdapter, f => f.WoodkDataSet.taxation1, null, "tax_char_3"),
        };

        // Data.ReportId и Data.Param общие: окно берёт свои при создании, как их задал открывший.
        private readonly byte reportId;
        /// <summary>
        /// Passed to Fill unchanged, unless the report has a Kind. In that case an empty or blank
        /// value is dropped before the kind condition is added.
        /// </summary>
        private readonly string param;

        public fReport()
        {
            // Both values are read before InitializeComponent and never again; Load uses only
            // these copies. By contrast, Data.Foresty, Data.ForestGroup and Data.Protection are
            // read at load time.
            reportId = Data.ReportId;
            param = Data.Param;
            InitializeComponent();
        }

        /// <summary>
        /// Заполняет таблицу отчёта Data.ReportId с отбором Data.Param и отдаёт её просмотру под именем
        /// отчёта вместо источника "DataSet1" (taxation1), заданного при проектировании.
        /// </summary>
        private void fReport_Load(object sender, EventArgs e)
        {
            // Bounds come from the values fReport_FormClosing stored, and are applied before any
            // data is filled.
            Location = Properties.Settings.Default.fReportLocation;
            Size = Properties.Settings.Default.fReportSize;
            // For an unknown number nothing below runs, so the window opens with an empty viewer.
            Report r = Array.Find(Reports, x => x.Id == reportId);
            if (r == null)
                return;
            // The table resolved here is the same object that is filled and then bound, so the
            // viewer sees the filled rows.
            DataTable table = r.Table(this);
            string filter = param;
            // Worked case: report 57 with Param P gives "P and " followed by
            // ReportTableAdapter.Kind("проходн"). With an empty or blank Param, only the kind
            // condition remains. Reports 56 and 60 pass ReportTableAdapter.ClearCut as their kind.
            if (r.Kind != null)
                filter = (string.IsNullOrWhiteSpace(param) ? "" : param + " and ") + ReportTableAdapter.Kind(r.Kind);
            // Passes the combined filter to the Fill of this window's adapter, loading the rows
            // into this window's table.
            r.Adapter(this).Fill(table, filter);

            LocalReport report = reportViewer1.LocalReport;
            // Clearing first leaves exactly one source, bound under the name the report definition
            // expects.
            report.DataSources.Clear();
            report.DataSources.Add(new ReportDataSource("DataSet1", table));
            // For example, report 214 loads ZaldeTro.Reporting.tax_char_3.rdlc, while report 20,
            // having no Name, uses the TableName of its taxation table.
            report.ReportEmbeddedResource = "ZaldeTro.Reporting." + (r.Name ?? table.TableName) + ".rdlc";
            // Формы ГЛР - по лесничеству; форма 1.8 - ещё по группе лесов и категории защитности.
            if (reportId <= 13)
                report.SetParameters(new ReportParameter("Foresty", Data.Foresty));
            // No entry has a number below 1, so the check above covers exactly forms 1-13. Report
            // 1 also receives the forest group and protection category as they stand in Data now.
            if (reportId == 1)
            {
                report.SetParameters(new ReportParameter("ForestGroup", Data.ForestGroup));
                report.SetParameters(new ReportParameter("Protection", Data.Protection));
            }
            // Renders the report with the new source, definition and parameters. Until it is
            // called, the viewer shows nothing for them.
            reportViewer1.RefreshReport();
        }

        private void fReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            Properties.Settings.Default.fReportLocation = Location;
            // When the window is maximized or minimized, Size is not the normal-state size, so
            // RestoreBounds.Size is stored instead. The next Load then reopens at normal size.
            Properties.Settings.Default.fReportSize = WindowState == FormWindowState.Normal ? Size : RestoreBounds.Size;
        }

        private void reportViewer1_Load(object sender, EventArgs e)
        {
            // Every report opens in print layout, fitted to the page width.
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.PageWidth;
        }

        /// <summary>Выгрузка отчёта в файл, выбранный в saveFileDialog1</summary>
        private void reportViewer1_ReportExport(object sender, ReportExportEventArgs e)
        {
            // Cancelling stops the viewer's own export, so the file is written here through
            // saveFileDialog1 instead.
            e.Cancel = true;
            // The suggested name is the report's display name plus the lowercased format name; for
            // example, format PDF gives a .pdf file.
            saveFileDialog1.FileName = reportViewer1.LocalReport.DisplayName + "." + e.Extension.Name.ToLower();
            // If the dialog is cancelled, nothing is rendered or written. Otherwise the whole
            // report is rendered in the chosen format and overwrites the chosen file.
            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
                File.WriteAllBytes(saveFileDialog1.FileName, reportViewer1.LocalReport.Render(e.Extension.Name));
        }

        /// <summary>Перерисовывает отчёт по выбранным выделам, когда его данные сменились</summary>
        private void rep_taxationIsolatedBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Only report 103 redraws on this event; other reports ignore it and keep the view
            // built in Load.
            if (reportId == 103)
                reportViewer1.RefreshReport();
        }
    }
}
