/*
 * Sets up a form whose docked report viewer shows an embedded report fed by WoodkDataSet's
 * taxation1 table.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace ZaldeTro
{
    public partial class fReport : Form
    {
        /// <summary>
        /// The viewer is given one data source here, named DataSet1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fReport));
            this.excelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.WoodkDataSet = new WoodkDataSet();
            this.forestQuarterAllowablecutBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.woodDataSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.woodDataSet = new WoodDataSet();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.declarationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Forest_Char_v3BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.app15BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.app_15BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Forest_charackterist_v2BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CutKvartBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.MDOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tax_charaсtBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Foresty_Allowable_CutBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.districtForestyExploitativeReserveBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.district_Foresty_ExploitativeReserveTableAdapter = new ZaldeTro.WoodDataSetTableAdapters.District_Foresty_ExploitativeReserveTableAdapter();
            this.forestQuarterExploitativeReserveBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.forest_Quarter_ExploitativeReserveTableAdapter = new ZaldeTro.WoodDataSetTableAdapters.Forest_Quarter_ExploitativeReserveTableAdapter();
            this.district_Foresty_Allowable_CutTableAdapter = new ZaldeTro.WoodDataSetTableAdapters.District_Foresty_Allowable_CutTableAdapter();
            this.foresty_Allowable_CutTableAdapter = new ZaldeTro.WoodDataSetTableAdapters.Foresty_Allowable_CutTableAdapter();
            this.reptaxationIsolatedBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rep_taxationIsolatedTableAdapter = new ZaldeTro.WoodDataSetTableAdapters.rep_taxationIsolatedTableAdapter();
            this.districtForestyAllowableCutBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.foresty_ExploitativeReserveTableAdapter = new ZaldeTro.WoodDataSetTableAdapters.Foresty_ExploitativeReserveTableAdapter();
            this.forestyExploitativeReserveBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.forest_Quarter_Allowable_cutTableAdapter = new ZaldeTro.WoodDataSetTableAdapters.Forest_Quarter_Allowable_cutTableAdapter();
            this.forestyAllowableCutBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rep_taxationIsolatedBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Cuting_blank_v2BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.all_cut_sel_logBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Itogi_Kvr_zapas_groupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.all_cut_clearcutBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Forest_land_palnt_charBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Cuting_blankBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.AnalyticsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.glr_4_1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.new_glr_1_8BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tovari_rubki_uhodBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tovari_vibor_rubkiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tovari_sposh_rubkiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Rasp_po_gruppam_vozrBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Ezegod_dopust_obiem_pri_uhodeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.OZU_project_formBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Aplication_27BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Rasp_Zapas_Expl_Fond_po_PorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Zapas_Kvr_itogBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.App_21BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Zapas_SPBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Fire_classBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Category_zemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.PolnotaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.BonitetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Kat_zemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.App_24BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.App_22BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.App_14BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.App_20BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Application_12BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Application_4BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Application_3BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.glr_1_6BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.glr_1_5BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.taxationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.glr_1_9BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.glr_1_4BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.glr_1_2BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.new_glr_1_8TableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.new_glr_1_8TableAdapter();
            this.glr_1_5TableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.glr_1_5TableAdapter();
            this.glr_1_2TableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.glr_1_2TableAdapter();
            this.glr_1_6TableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.glr_1_6TableAdapter();
            this.glr_1_4TableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.glr_1_4TableAdapter();
            this.glr_1_9TableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.glr_1_9TableAdapter();
            this.glr_1_1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.glr_1_1TableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.glr_1_1TableAdapter();
            this.taxationTableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.taxationTableAdapter();
            this.Application_3TableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.Application_3TableAdapter();
            this.Application_4TableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.Application_4TableAdapter();
            this.Application_12TableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.Application_12TableAdapter();
            this.App_14TableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.App_14TableAdapter();
            this.App_20TableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.App_20TableAdapter();
            this.App_22TableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.App_22TableAdapter();
            this.App_24TableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.App_24TableAdapter();
            this.Kat_zemTableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.Kat_zemTableAdapter();
            this.BonitetTableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.BonitetTableAdapter();
            this.PolnotaTableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.PolnotaTableAdapter();
            this.Category_zemTableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.Category_zemTableAdapter();
            this.Fire_classTableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.Fire_classTableAdapter();
            this.Zapas_SPTableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.Zapas_SPTableAdapter();
            this.App_21TableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.App_21TableAdapter();
            this.Zapas_Kvr_itogTableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.Zapas_Kvr_itogTableAdapter();
            this.Rasp_Zapas_Expl_Fond_po_PorTableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.Rasp_Zapas_Expl_Fond_po_PorTableAdapter();
            this.Aplication_27TableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.Aplication_27TableAdapter();
            this.OZU_project_formTableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.OZU_project_formTableAdapter();
            this.Rasp_cat_zem_i_zel_naznBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Rasp_cat_zem_i_zel_naznTableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.Rasp_cat_zem_i_zel_naznTableAdapter();
            this.Ezegod_dopust_obiem_pri_uhodeTableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.Ezegod_dopust_obiem_pri_uhodeTableAdapter();
            this.Rasp_po_gruppam_vozrTableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.Rasp_po_gruppam_vozrTableAdapter();
            this.tovari_sposh_rubkiTableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.tovari_sposh_rubkiTableAdapter();
            this.tovari_vibor_rubkiTableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.tovari_vibor_rubkiTableAdapter();
            this.tovari_rubki_uhodTableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.tovari_rubki_uhodTableAdapter();
            this.glr_4_1TableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.glr_4_1TableAdapter();
            this.AnalyticsTableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.AnalyticsTableAdapter();
            this.Cuting_blankTableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.Cuting_blankTableAdapter();
            this.Forest_land_palnt_charTableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.Forest_land_palnt_charTableAdapter();
            this.all_cut_clearcutTableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.all_cut_clearcutTableAdapter();
            this.Itogi_Kvr_zapas_groupTableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.Itogi_Kvr_zapas_groupTableAdapter();
            this.all_cut_sel_logTableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.all_cut_sel_logTableAdapter();
            this.Cuting_blank_v2TableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.Cuting_blank_v2TableAdapter();
            this.tax_charaсtTableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.tax_charaсtTableAdapter();
            this.MDOTableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.MDOTableAdapter();
            this.woodkDataSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mdoTableAdapter1 = new ZaldeTro.WoodkDataSetTableAdapters.MDOTableAdapter();
            this.cutSostavBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cutSostavTableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.CutSostavTableAdapter();
            this.CutKvartTableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.CutKvartTableAdapter();
            this.Forest_charackterist_v2TableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.Forest_charackterist_v2TableAdapter();
            this.Forest_Char_v3TableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.Forest_Char_v3TableAdapter();
            this.declarationTableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.declarationTableAdapter();
            this.excelTableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.ExcelTableAdapter();
            this.taxation1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.taxation1TableAdapter = new ZaldeTro.WoodkDataSetTableAdapters.taxation1TableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.excelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WoodkDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.forestQuarterAllowablecutBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.woodDataSetBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.woodDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.declarationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Forest_Char_v3BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.app15BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.app_15BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Forest_charackterist_v2BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CutKvartBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MDOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tax_charaсtBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Foresty_Allowable_CutBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.districtForestyExploitativeReserveBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.forestQuarterExploitativeReserveBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reptaxationIsolatedBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.districtForestyAllowableCutBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.forestyExploitativeReserveBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.forestyAllowableCutBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_taxationIsolatedBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cuting_blank_v2BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.all_cut_sel_logBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Itogi_Kvr_zapas_groupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.all_cut_clearcutBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Forest_land_palnt_charBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cuting_blankBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnalyticsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glr_4_1BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.new_glr_1_8BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tovari_rubki_uhodBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tovari_vibor_rubkiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tovari_sposh_rubkiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Rasp_po_gruppam_vozrBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ezegod_dopust_obiem_pri_uhodeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OZU_project_formBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aplication_27BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Rasp_Zapas_Expl_Fond_po_PorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Zapas_Kvr_itogBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.App_21BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Zapas_SPBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fire_classBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Category_zemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PolnotaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BonitetBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kat_zemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.App_24BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.App_22BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.App_14BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.App_20BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Application_12BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Application_4BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Application_3BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glr_1_6BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glr_1_5BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glr_1_9BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glr_1_4BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glr_1_2BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glr_1_1BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Rasp_cat_zem_i_zel_naznBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.woodkDataSetBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cutSostavBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxation1BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // excelBindingSource
            // 
            this.excelBindingSource.DataMember = "Excel";
            this.excelBindingSource.DataSource = this.WoodkDataSet;
            // 
            // WoodkDataSet
            // 
            this.WoodkDataSet.DataSetName = "WoodkDataSet";
            this.WoodkDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // forestQuarterAllowablecutBindingSource
            // 
            this.forestQuarterAllowablecutBindingSource.DataMember = "Forest_Quarter_Allowable_cut";
            this.forestQuarterAllowablecutBindingSource.DataSource = this.woodDataSetBindingSource;
            // 
            // woodDataSetBindingSource
            // 
            this.woodDataSetBindingSource.DataSource = this.woodDataSet;
            this.woodDataSetBindingSource.Position = 0;
            // 
            // woodDataSet
            // 
            this.woodDataSet.DataSetName = "WoodDataSet";
            this.woodDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // reportViewer1
            // 
            this.reportViewer1.AutoScroll = true;
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.taxation1BindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ZaldeTro.Reporting.tax_char_3.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name= "reportViewer1";
            this.reportViewer1.Size= new System.Drawing.Size(706, 262);
            this.reportViewer1.TabIndex= 0;
            this.reportViewer1.ReportExport += new Microsoft.Reporting.WinForms.ExportEventHandler(this.reportViewer1_ReportExport);
            this.reportViewer1.Load += new System.EventHandler(this.reportViewer1_Load);
            // 
            // declarationBindingSource
            // 
            this.declarationBindingSource.DataMember = "declaration";
            this.declarationBindingSource.DataSource = this.WoodkDataSet;
            // 
            // Forest_Char_v3BindingSource
            // 
            this.Forest_Char_v3BindingSource.DataMember = "Forest_Char_v3";
            this.Forest_Char_v3BindingSource.DataSource = this.WoodkDataSet;
            // 
            // Forest_charackterist_v2BindingSource
            // 
            this.Forest_charackterist_v2BindingSource.DataMember = "Forest_charackterist_v2";
            this.Forest_charackterist_v2BindingSource.DataSource = this.WoodkDataSet;
            // 
            // CutKvartBindingSource
            // 
            this.CutKvartBindingSource.DataMember = "CutKvart";
            this.CutKvartBindingSource.DataSource = this.WoodkDataSet;
            // 
            // MDOBindingSource
            // 
            this.MDOBindingSource.DataMember = "MDO";
            this.MDOBindingSource.DataSource = this.WoodkDataSet;
            // 
            // tax_charaсtBindingSource
            // 
            this.tax_charaсtBindingSource.DataMember = "tax_charaсt";
            this.tax_charaсtBindingSource.DataSource = this.WoodkDataSet;
            // 
            // Foresty_Allowable_CutBindingSource
            // 
            this.Foresty_Allowable_CutBindingSource.DataMember = "Foresty_Allowable_Cut";
            this.Foresty_Allowable_CutBindingSource.DataSource = this.woodDataSet;
            // 
            // districtForestyExploitativeReserveBindingSource
            // 
            this.districtForestyExploitativeReserveBindingSource.DataMember = "District_Foresty_ExploitativeReserve";
            this.districtForestyExploitativeReserveBindingSource.DataSource = this.woodDataSet;
            // 
            // district_Foresty_ExploitativeReserveTableAdapter
            // 
            this.district_Foresty_ExploitativeReserveTableAdapter.ClearBeforeFill = true;
            // 
            // forestQuarterExploitativeReserveBindingSource
            // 
            this.forestQuarterExploitativeReserveBindingSource.DataMember = "Forest_Quarter_ExploitativeReserve";
            this.forestQuarterExploitativeReserveBindingSource.DataSource = this.woodDataSet;
            // 
            // forest_Quarter_ExploitativeReserveTableAdapter
            // 
            this.forest_Quarter_ExploitativeReserveTableAdapter.ClearBeforeFill = true;
            // 
            // district_Foresty_Allowable_CutTableAdapter
            // 
            this.district_Foresty_Allowable_CutTableAdapter.ClearBeforeFill = true;
            // 
            // foresty_Allowable_CutTableAdapter
            // 
            this.foresty_Allowable_CutTableAdapter.ClearBeforeFill = true;
            // 
            // reptaxationIsolatedBindingSource
            // 
            this.reptaxationIsolatedBindingSource.DataMember = "rep_taxationIsolated";
            this.reptaxationIsolatedBindingSource.DataSource = this.woodDataSet;
            // 
            // rep_taxationIsolatedTableAdapter
            // 
            this.rep_taxationIsolatedTableAdapter.ClearBeforeFill = true;
            // 
            // districtForestyAllowableCutBindingSource
            // 
            this.districtForestyAllowableCutBindingSource.DataMember = "District_Foresty_Allowable_Cut";
            this.districtForestyAllowableCutBindingSource.DataSource = this.woodDataSet;
            // 
            // foresty_ExploitativeReserveTableAdapter
            // 
            this.foresty_ExploitativeReserveTableAdapter.ClearBeforeFill = true;
            // 
            // forestyExploitativeReserveBindingSource
            // 
            this.forestyExploitativeReserveBindingSource.DataMember = "Foresty_ExploitativeReserve";
            this.forestyExploitativeReserveBindingSource.DataSource = this.woodDataSet;
            // 
            // forest_Quarter_Allowable_cutTableAdapter
            // 
            this.forest_Quarter_Allowable_cutTableAdapter.ClearBeforeFill = true;
            // 
            // forestyAllowableCutBindingSource
            // 
            this.forestyAllowableCutBindingSource.DataMember = "Foresty_Allowable_Cut";
            this.forestyAllowableCutBindingSource.DataSource = this.woodDataSet;
            // 
            // rep_taxationIsolatedBindingSource
            // 
            this.rep_taxationIsolatedBindingSource.DataMember = "rep_taxationIsolated";
            this.rep_taxationIsolatedBindingSource.DataSource = this.woodDataSet;
            this.rep_taxationIsolatedBindingSource.CurrentChanged += new System.EventHandler(this.rep_taxationIsolatedBindingSource_CurrentChanged);
            // 
            // Cuting_blank_v2BindingSource
            // 
            this.Cuting_blank_v2BindingSource.DataMember = "Cuting_blank_v2";
            this.Cuting_blank_v2BindingSource.DataSource = this.WoodkDataSet;
            // 
            // all_cut_sel_logBindingSource
            // 
            this.all_cut_sel_logBindingSource.DataMember = "all_cut_sel_log";
            this.all_cut_sel_logBindingSource.DataSource = this.WoodkDataSet;
            // 
            // Itogi_Kvr_zapas_groupBindingSource
            // 
            this.Itogi_Kvr_zapas_groupBindingSource.DataMember = "Itogi_Kvr_zapas_group";
            this.Itogi_Kvr_zapas_groupBindingSource.DataSource = this.WoodkDataSet;
            // 
            // all_cut_clearcutBindingSource
            // 
            this.all_cut_clearcutBindingSource.DataMember = "all_cut_clearcut";
            this.all_cut_clearcutBindingSource.DataSource = this.WoodkDataSet;
            // 
            // Forest_land_palnt_charBindingSource
            // 
            this.Forest_land_palnt_charBindingSource.DataMember = "Forest_land_palnt_char";
            this.Forest_land_palnt_charBindingSource.DataSource = this.WoodkDataSet;
            // 
            // Cuting_blankBindingSource
            // 
            this.Cuting_blankBindingSource.DataMember = "Cuting_blank";
            this.Cuting_blankBindingSource.DataSource = this.WoodkDataSet;
            // 
            // AnalyticsBindingSource
            // 
            this.AnalyticsBindingSource.DataMember = "Analytics";
            this.AnalyticsBindingSource.DataSource = this.WoodkDataSet;
            // 
            // glr_4_1BindingSource
            // 
            this.glr_4_1BindingSource.DataMember = "glr_4_1";
            this.glr_4_1BindingSource.DataSource = this.WoodkDataSet;
            // 
            // new_glr_1_8BindingSource
            // 
            this.new_glr_1_8BindingSource.DataMember = "new_glr_1_8";
            this.new_glr_1_8BindingSource.DataSource = this.WoodkDataSet;
            // 
            // tovari_rubki_uhodBindingSource
            // 
            this.tovari_rubki_uhodBindingSource.DataMember = "tovari_rubki_uhod";
            this.tovari_rubki_uhodBindingSource.DataSource = this.WoodkDataSet;
            // 
            // tovari_vibor_rubkiBindingSource
            // 
            this.tovari_vibor_rubkiBindingSource.DataMember = "tovari_vibor_rubki";
            this.tovari_vibor_rubkiBindingSource.DataSource = this.WoodkDataSet;
            // 
            // tovari_sposh_rubkiBindingSource
            // 
            this.tovari_sposh_rubkiBindingSource.DataMember = "tovari_sposh_rubki";
            this.tovari_sposh_rubkiBindingSource.DataSource = this.WoodkDataSet;
            // 
            // Rasp_po_gruppam_vozrBindingSource
            // 
            this.Rasp_po_gruppam_vozrBindingSource.DataMember = "Rasp_po_gruppam_vozr";
            this.Rasp_po_gruppam_vozrBindingSource.DataSource = this.WoodkDataSet;
            // 
            // Ezegod_dopust_obiem_pri_uhodeBindingSource
            // 
            this.Ezegod_dopust_obiem_pri_uhodeBindingSource.DataMember = "Ezegod_dopust_obiem_pri_uhode";
            this.Ezegod_dopust_obiem_pri_uhodeBindingSource.DataSource = this.WoodkDataSet;
            // 
            // OZU_project_formBindingSource
            // 
            this.OZU_project_formBindingSource.DataMember = "OZU_project_form";
            this.OZU_project_formBindingSource.DataSource = this.WoodkDataSet;
            // 
            // Aplication_27BindingSource
            // 
            this.Aplication_27BindingSource.DataMember = "Aplication_27";
            this.Aplication_27BindingSource.DataSource = this.WoodkDataSet;
            // 
            // Rasp_Zapas_Expl_Fond_po_PorBindingSource
            // 
            this.Rasp_Zapas_Expl_Fond_po_PorBindingSource.DataMember = "Rasp_Zapas_Expl_Fond_po_Por";
            this.Rasp_Zapas_Expl_Fond_po_PorBindingSource.DataSource = this.WoodkDataSet;
            // 
            // Zapas_Kvr_itogBindingSource
            // 
            this.Zapas_Kvr_itogBindingSource.DataMember = "Zapas_Kvr_itog";
            this.Zapas_Kvr_itogBindingSource.DataSource = this.WoodkDataSet;
            // 
            // App_21BindingSource
            // 
            this.App_21BindingSource.DataMember = "App_21";
            this.App_21BindingSource.DataSource = this.WoodkDataSet;
            // 
            // Zapas_SPBindingSource
            // 
            this.Zapas_SPBindingSource.DataMember = "Zapas_SP";
            this.Zapas_SPBindingSource.DataSource = this.WoodkDataSet;
            // 
            // Fire_classBindingSource
            // 
            this.Fire_classBindingSource.DataMember = "Fire_class";
            this.Fire_classBindingSource.DataSource = this.WoodkDataSet;
            // 
            // Category_zemBindingSource
            // 
            this.Category_zemBindingSource.DataMember = "Category_zem";
            this.Category_zemBindingSource.DataSource = this.WoodkDataSet;
            // 
            // PolnotaBindingSource
            // 
            this.PolnotaBindingSource.DataMember = "Polnota";
            this.PolnotaBindingSource.DataSource = this.WoodkDataSet;
            // 
            // BonitetBindingSource
            // 
            this.BonitetBindingSource.DataMember = "Bonitet";
            this.BonitetBindingSource.DataSource = this.WoodkDataSet;
            // 
            // Kat_zemBindingSource
            // 
            this.Kat_zemBindingSource.DataMember = "Kat_zem";
            this.Kat_zemBindingSource.DataSource = this.WoodkDataSet;
            // 
            // App_24BindingSource
            // 
            this.App_24BindingSource.DataMember = "App_24";
            this.App_24BindingSource.DataSource = this.WoodkDataSet;
            // 
            // App_22BindingSource
            // 
            this.App_22BindingSource.DataMember = "App_22";
            this.App_22BindingSource.DataSource = this.WoodkDataSet;
            // 
            // App_14BindingSource
            // 
            this.App_14BindingSource.DataMember = "App_14";
            this.App_14BindingSource.DataSource = this.WoodkDataSet;
            // 
            // App_20BindingSource
            // 
            this.App_20BindingSource.DataMember = "App_20";
            this.App_20BindingSource.DataSource = this.WoodkDataSet;
            // 
            // Application_12BindingSource
            // 
            this.Application_12BindingSource.DataMember = "Application_12";
            this.Application_12BindingSource.DataSource = this.WoodkDataSet;
            // 
            // Application_4BindingSource
            // 
            this.Application_4BindingSource.DataMember = "Application_4";
            this.Application_4BindingSource.DataSource = this.WoodkDataSet;
            // 
            // Application_3BindingSource
            // 
            this.Application_3BindingSource.DataMember = "Application_3";
            this.Application_3BindingSource.DataSource = this.WoodkDataSet;
            // 
            // glr_1_6BindingSource
            // 
            this.glr_1_6BindingSource.DataMember = "glr_1_6";
            this.glr_1_6BindingSource.DataSource = this.WoodkDataSet;
            // 
            // glr_1_5BindingSource
            // 
            this.glr_1_5BindingSource.DataMember = "glr_1_5";
            this.glr_1_5BindingSource.DataSource = this.WoodkDataSet;
            // 
            // taxationBindingSource
            // 
            this.taxationBindingSource.DataMember = "taxation";
            this.taxationBindingSource.DataSource = this.WoodkDataSet;
            // 
            // glr_1_9BindingSource
            // 
            this.glr_1_9BindingSource.DataMember = "glr_1_9";
            this.glr_1_9BindingSource.DataSource = this.WoodkDataSet;
            // 
            // glr_1_4BindingSource
            // 
            this.glr_1_4BindingSource.DataMember = "glr_1_4";
            this.glr_1_4BindingSource.DataSource = this.WoodkDataSet;
            // 
            // glr_1_2BindingSource
            // 
            this.glr_1_2BindingSource.DataMember = "glr_1_2";
            this.glr_1_2BindingSource.DataSource = this.WoodkDataSet;
            // 
            // new_glr_1_8TableAdapter
            // 
            this.new_glr_1_8TableAdapter.ClearBeforeFill = true;
            // 
            // glr_1_5TableAdapter
            // 
            this.glr_1_5TableAdapter.ClearBeforeFill = true;
            // 
            // glr_1_2TableAdapter
            // 
            this.glr_1_2TableAdapter.ClearBeforeFill = true;
            // 
            // glr_1_6TableAdapter
            // 
            this.glr_1_6TableAdapter.ClearBeforeFill = true;
            // 
            // glr_1_4TableAdapter
            // 
            this.glr_1_4TableAdapter.ClearBeforeFill = true;
            // 
            // glr_1_9TableAdapter
            // 
            this.glr_1_9TableAdapter.ClearBeforeFill = true;
            // 
            // glr_1_1BindingSource
            // 
            this.glr_1_1BindingSource.DataMember = "glr_1_1";
            this.glr_1_1BindingSource.DataSource = this.WoodkDataSet;
            // 
            // glr_1_1TableAdapter
            // 
            this.glr_1_1TableAdapter.ClearBeforeFill = true;
            // 
            // taxationTableAdapter
            // 
            this.taxationTableAdapter.ClearBeforeFill = true;
            // 
            // Application_3TableAdapter
            // 
            this.Application_3TableAdapter.ClearBeforeFill = true;
            // 
            // Application_4TableAdapter
            // 
            this.Application_4TableAdapter.ClearBeforeFill = true;
            // 
            // Application_12TableAdapter
            // 
            this.Application_12TableAdapter.ClearBeforeFill = true;
            // 
            // App_14TableAdapter
            // 
            this.App_14TableAdapter.ClearBeforeFill = true;
            // 
            // App_20TableAdapter
            // 
            this.App_20TableAdapter.ClearBeforeFill = true;
            // 
            // App_22TableAdapter
            // 
            this.App_22TableAdapter.ClearBeforeFill = true;
            // 
            // App_24TableAdapter
            // 
            this.App_24TableAdapter.ClearBeforeFill = true;
            // 
            // Kat_zemTableAdapter
            // 
            this.Kat_zemTableAdapter.ClearBeforeFill = true;
            // 
            // BonitetTableAdapter
            // 
            this.BonitetTableAdapter.ClearBeforeFill = true;
            // 
            // PolnotaTableAdapter
            // 
            this.PolnotaTableAdapter.ClearBeforeFill = true;
            // 
            // Category_zemTableAdapter
            // 
            this.Category_zemTableAdapter.ClearBeforeFill = true;
            // 
            // Fire_classTableAdapter
            // 
            this.Fire_classTableAdapter.ClearBeforeFill = true;
            // 
            // Zapas_SPTableAdapter
            // 
            this.Zapas_SPTableAdapter.ClearBeforeFill = true;
            // 
            // App_21TableAdapter
            // 
            this.App_21TableAdapter.ClearBeforeFill = true;
            // 
            // Zapas_Kvr_itogTableAdapter
            // 
            this.Zapas_Kvr_itogTableAdapter.ClearBeforeFill = true;
            // 
            // Rasp_Zapas_Expl_Fond_po_PorTableAdapter
            // 
            this.Rasp_Zapas_Expl_Fond_po_PorTableAdapter.ClearBeforeFill = true;
            // 
            // Aplication_27TableAdapter
            // 
            this.Aplication_27TableAdapter.ClearBeforeFill = true;
            // 
            // OZU_project_formTableAdapter
            // 
            this.OZU_project_formTableAdapter.ClearBeforeFill = true;
            // 
            // Rasp_cat_zem_i_zel_naznBindingSource
            // 
            this.Rasp_cat_zem_i_zel_naznBindingSource.DataMember = "Rasp_cat_zem_i_zel_nazn";
            this.Rasp_cat_zem_i_zel_naznBindingSource.DataSource = this.WoodkDataSet;
            // 
            // Rasp_cat_zem_i_zel_naznTableAdapter
            // 
            this.Rasp_cat_zem_i_zel_naznTableAdapter.ClearBeforeFill = true;
            // 
            // Ezegod_dopust_obiem_pri_uhodeTableAdapter
            // 
            this.Ezegod_dopust_obiem_pri_uhodeTableAdapter.ClearBeforeFill = true;
            // 
            // Rasp_po_gruppam_vozrTableAdapter
            // 
            this.Rasp_po_gruppam_vozrTableAdapter.ClearBeforeFill = true;
            // 
            // tovari_sposh_rubkiTableAdapter
            // 
            this.tovari_sposh_rubkiTableAdapter.ClearBeforeFill = true;
            // 
            // tovari_vibor_rubkiTableAdapter
            // 
            this.tovari_vibor_rubkiTableAdapter.ClearBeforeFill = true;
            // 
            // tovari_rubki_uhodTableAdapter
            // 
            this.tovari_rubki_uhodTableAdapter.ClearBeforeFill = true;
            // 
            // glr_4_1TableAdapter
            // 
            this.glr_4_1TableAdapter.ClearBeforeFill = true;
            // 
            // AnalyticsTableAdapter
            // 
            this.AnalyticsTableAdapter.ClearBeforeFill = true;
            // 
            // Cuting_blankTableAdapter
            // 
            this.Cuting_blankTableAdapter.ClearBeforeFill = true;
            // 
            // Forest_land_palnt_charTableAdapter
            // 
            this.Forest_land_palnt_charTableAdapter.ClearBeforeFill = true;
            // 
            // all_cut_clearcutTableAdapter
            // 
            this.all_cut_clearcutTableAdapter.ClearBeforeFill = true;
            // 
            // Itogi_Kvr_zapas_groupTableAdapter
            // 
            this.Itogi_Kvr_zapas_groupTableAdapter.ClearBeforeFill = true;
            // 
            // all_cut_sel_logTableAdapter
            // 
            this.all_cut_sel_logTableAdapter.ClearBeforeFill = true;
            // 
            // Cuting_blank_v2TableAdapter
            // 
            this.Cuting_blank_v2TableAdapter.ClearBeforeFill = true;
            // 
            // tax_charaсtTableAdapter
            // 
            this.tax_charaсtTableAdapter.ClearBeforeFill = true;
            // 
            // MDOTableAdapter
            // 
            this.MDOTableAdapter.ClearBeforeFill = true;
            // 
            // woodkDataSetBindingSource
            // 
            this.woodkDataSetBindingSource.DataSource = this.WoodkDataSet;
            this.woodkDataSetBindingSource.Position = 0;
            // 
            // mdoTableAdapter1
            // 
            this.mdoTableAdapter1.ClearBeforeFill = true;
            // 
            // cutSostavBindingSource
            // 
            this.cutSostavBindingSource.DataMember = "CutSostav";
            this.cutSostavBindingSource.DataSource = this.WoodkDataSet;
            // 
            // cutSostavTableAdapter
            // 
            this.cutSostavTableAdapter.ClearBeforeFill = true;
            // 
            // CutKvartTableAdapter
            // 
            this.CutKvartTableAdapter.ClearBeforeFill = true;
            // 
            // Forest_charackterist_v2TableAdapter
            // 
            this.Forest_charackterist_v2TableAdapter.ClearBeforeFill = true;
            // 
            // Forest_Char_v3TableAdapter
            // 
            this.Forest_Char_v3TableAdapter.ClearBeforeFill = true;
            // 
            // declarationTableAdapter
            // 
            this.declarationTableAdapter.ClearBeforeFill = true;
            // 
            // excelTableAdapter
            // 
            this.excelTableAdapter.ClearBeforeFill = true;
            // 
            // taxation1BindingSource
            // 
            this.taxation1BindingSource.DataMember = "taxation1";
            this.taxation1BindingSource.DataSource = this.WoodkDataSet;
            // 
            // taxation1TableAdapter
            // 
            this.taxation1TableAdapter.ClearBeforeFill = true;
            // 
            // fReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(706, 262);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = " Отчёт";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fReport_FormClosing);
            this.Load += new System.EventHandler(this.fReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.excelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WoodkDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.forestQuarterAllowablecutBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.woodDataSetBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.woodDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.declarationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Forest_Char_v3BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.app15BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.app_15BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Forest_charackterist_v2BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CutKvartBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MDOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tax_charaсtBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Foresty_Allowable_CutBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.districtForestyExploitativeReserveBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.forestQuarterExploitativeReserveBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reptaxationIsolatedBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.districtForestyAllowableCutBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.forestyExploitativeReserveBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.forestyAllowableCutBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_taxationIsolatedBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cuting_blank_v2BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.all_cut_sel_logBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Itogi_Kvr_zapas_groupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.all_cut_clearcutBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Forest_land_palnt_charBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cuting_blankBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnalyticsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glr_4_1BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.new_glr_1_8BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tovari_rubki_uhodBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tovari_vibor_rubkiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tovari_sposh_rubkiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Rasp_po_gruppam_vozrBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ezegod_dopust_obiem_pri_uhodeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OZU_project_formBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aplication_27BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Rasp_Zapas_Expl_Fond_po_PorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Zapas_Kvr_itogBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.App_21BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Zapas_SPBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fire_classBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Category_zemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PolnotaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BonitetBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kat_zemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.App_24BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.App_22BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.App_14BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.App_20BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Application_12BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Application_4BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Application_3BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glr_1_6BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glr_1_5BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glr_1_9BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glr_1_4BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glr_1_2BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glr_1_1BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Rasp_cat_zem_i_zel_naznBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.woodkDataSetBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cutSostavBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxation1BindingSource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
