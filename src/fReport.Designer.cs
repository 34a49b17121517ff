namespace ZaldeTro
{
    partial class fReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.BindingSource excelBindingSource;
        private WoodkDataSet WoodkDataSet;
        private System.Windows.Forms.BindingSource forestQuarterAllowablecutBindingSource;
        private System.Windows.Forms.BindingSource woodDataSetBindingSource;
        private WoodDataSet woodDataSet;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.BindingSource declarationBindingSource;
        private System.Windows.Forms.BindingSource Forest_Char_v3BindingSource;
        private System.Windows.Forms.BindingSource app15BindingSource;
        private System.Windows.Forms.BindingSource app_15BindingSource;
        private System.Windows.Forms.BindingSource Forest_charackterist_v2BindingSource;
        private System.Windows.Forms.BindingSource CutKvartBindingSource;
        private System.Windows.Forms.BindingSource MDOBindingSource;
        private System.Windows.Forms.BindingSource tax_charaсtBindingSource;
        private System.Windows.Forms.BindingSource Foresty_Allowable_CutBindingSource;
        private System.Windows.Forms.BindingSource districtForestyExploitativeReserveBindingSource;
        private ZaldeTro.WoodDataSetTableAdapters.District_Foresty_ExploitativeReserveTableAdapter district_Foresty_ExploitativeReserveTableAdapter;
        private System.Windows.Forms.BindingSource forestQuarterExploitativeReserveBindingSource;
        private ZaldeTro.WoodDataSetTableAdapters.Forest_Quarter_ExploitativeReserveTableAdapter forest_Quarter_ExploitativeReserveTableAdapter;
        private ZaldeTro.WoodDataSetTableAdapters.District_Foresty_Allowable_CutTableAdapter district_Foresty_Allowable_CutTableAdapter;
        private ZaldeTro.WoodDataSetTableAdapters.Foresty_Allowable_CutTableAdapter foresty_Allowable_CutTableAdapter;
        private System.Windows.Forms.BindingSource reptaxationIsolatedBindingSource;
        private ZaldeTro.WoodDataSetTableAdapters.rep_taxationIsolatedTableAdapter rep_taxationIsolatedTableAdapter;
        private System.Windows.Forms.BindingSource districtForestyAllowableCutBindingSource;
        private ZaldeTro.WoodDataSetTableAdapters.Foresty_ExploitativeReserveTableAdapter foresty_ExploitativeReserveTableAdapter;
        private System.Windows.Forms.BindingSource forestyExploitativeReserveBindingSource;
        private ZaldeTro.WoodDataSetTableAdapters.Forest_Quarter_Allowable_cutTableAdapter forest_Quarter_Allowable_cutTableAdapter;
        private System.Windows.Forms.BindingSource forestyAllowableCutBindingSource;
        private System.Windows.Forms.BindingSource rep_taxationIsolatedBindingSource;
        private System.Windows.Forms.BindingSource Cuting_blank_v2BindingSource;
        private System.Windows.Forms.BindingSource all_cut_sel_logBindingSource;
        private System.Windows.Forms.BindingSource Itogi_Kvr_zapas_groupBindingSource;
        private System.Windows.Forms.BindingSource all_cut_clearcutBindingSource;
        private System.Windows.Forms.BindingSource Forest_land_palnt_charBindingSource;
        private System.Windows.Forms.BindingSource Cuting_blankBindingSource;
        private System.Windows.Forms.BindingSource AnalyticsBindingSource;
        private System.Windows.Forms.BindingSource glr_4_1BindingSource;
        private System.Windows.Forms.BindingSource new_glr_1_8BindingSource;
        private System.Windows.Forms.BindingSource tovari_rubki_uhodBindingSource;
        private System.Windows.Forms.BindingSource tovari_vibor_rubkiBindingSource;
        private System.Windows.Forms.BindingSource tovari_sposh_rubkiBindingSource;
        private System.Windows.Forms.BindingSource Rasp_po_gruppam_vozrBindingSource;
        private System.Windows.Forms.BindingSource Ezegod_dopust_obiem_pri_uhodeBindingSource;
        private System.Windows.Forms.BindingSource OZU_project_formBindingSource;
        private System.Windows.Forms.BindingSource Aplication_27BindingSource;
        private System.Windows.Forms.BindingSource Rasp_Zapas_Expl_Fond_po_PorBindingSource;
        private System.Windows.Forms.BindingSource Zapas_Kvr_itogBindingSource;
        private System.Windows.Forms.BindingSource App_21BindingSource;
        private System.Windows.Forms.BindingSource Zapas_SPBindingSource;
        private System.Windows.Forms.BindingSource Fire_classBindingSource;
        private System.Windows.Forms.BindingSource Category_zemBindingSource;
        private System.Windows.Forms.BindingSource PolnotaBindingSource;
        private System.Windows.Forms.BindingSource BonitetBindingSource;
        private System.Windows.Forms.BindingSource Kat_zemBindingSource;
        private System.Windows.Forms.BindingSource App_24BindingSource;
        private System.Windows.Forms.BindingSource App_22BindingSource;
        private System.Windows.Forms.BindingSource App_14BindingSource;
        private System.Windows.Forms.BindingSource App_20BindingSource;
        private System.Windows.Forms.BindingSource Application_12BindingSource;
        private System.Windows.Forms.BindingSource Application_4BindingSource;
        private System.Windows.Forms.BindingSource Application_3BindingSource;
        private System.Windows.Forms.BindingSource glr_1_6BindingSource;
        private System.Windows.Forms.BindingSource glr_1_5BindingSource;
        private System.Windows.Forms.BindingSource taxationBindingSource;
        private System.Windows.Forms.BindingSource glr_1_9BindingSource;
        private System.Windows.Forms.BindingSource glr_1_4BindingSource;
        private System.Windows.Forms.BindingSource glr_1_2BindingSource;
        private ZaldeTro.WoodkDataSetTableAdapters.new_glr_1_8TableAdapter new_glr_1_8TableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.glr_1_5TableAdapter glr_1_5TableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.glr_1_2TableAdapter glr_1_2TableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.glr_1_6TableAdapter glr_1_6TableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.glr_1_4TableAdapter glr_1_4TableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.glr_1_9TableAdapter glr_1_9TableAdapter;
        private System.Windows.Forms.BindingSource glr_1_1BindingSource;
        private ZaldeTro.WoodkDataSetTableAdapters.glr_1_1TableAdapter glr_1_1TableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.taxationTableAdapter taxationTableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.Application_3TableAdapter Application_3TableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.Application_4TableAdapter Application_4TableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.Application_12TableAdapter Application_12TableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.App_14TableAdapter App_14TableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.App_20TableAdapter App_20TableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.App_22TableAdapter App_22TableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.App_24TableAdapter App_24TableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.Kat_zemTableAdapter Kat_zemTableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.BonitetTableAdapter BonitetTableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.PolnotaTableAdapter PolnotaTableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.Category_zemTableAdapter Category_zemTableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.Fire_classTableAdapter Fire_classTableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.Zapas_SPTableAdapter Zapas_SPTableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.App_21TableAdapter App_21TableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.Zapas_Kvr_itogTableAdapter Zapas_Kvr_itogTableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.Rasp_Zapas_Expl_Fond_po_PorTableAdapter Rasp_Zapas_Expl_Fond_po_PorTableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.Aplication_27TableAdapter Aplication_27TableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.OZU_project_formTableAdapter OZU_project_formTableAdapter;
        private System.Windows.Forms.BindingSource Rasp_cat_zem_i_zel_naznBindingSource;
        private ZaldeTro.WoodkDataSetTableAdapters.Rasp_cat_zem_i_zel_naznTableAdapter Rasp_cat_zem_i_zel_naznTableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.Ezegod_dopust_obiem_pri_uhodeTableAdapter Ezegod_dopust_obiem_pri_uhodeTableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.Rasp_po_gruppam_vozrTableAdapter Rasp_po_gruppam_vozrTableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.tovari_sposh_rubkiTableAdapter tovari_sposh_rubkiTableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.tovari_vibor_rubkiTableAdapter tovari_vibor_rubkiTableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.tovari_rubki_uhodTableAdapter tovari_rubki_uhodTableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.glr_4_1TableAdapter glr_4_1TableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.AnalyticsTableAdapter AnalyticsTableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.Cuting_blankTableAdapter Cuting_blankTableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.Forest_land_palnt_charTableAdapter Forest_land_palnt_charTableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.all_cut_clearcutTableAdapter all_cut_clearcutTableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.Itogi_Kvr_zapas_groupTableAdapter Itogi_Kvr_zapas_groupTableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.all_cut_sel_logTableAdapter all_cut_sel_logTableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.Cuting_blank_v2TableAdapter Cuting_blank_v2TableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.tax_charaсtTableAdapter tax_charaсtTableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.MDOTableAdapter MDOTableAdapter;
        private System.Windows.Forms.BindingSource woodkDataSetBindingSource;
        private ZaldeTro.WoodkDataSetTableAdapters.MDOTableAdapter mdoTableAdapter1;
        private System.Windows.Forms.BindingSource cutSostavBindingSource;
        private ZaldeTro.WoodkDataSetTableAdapters.CutSostavTableAdapter cutSostavTableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.CutKvartTableAdapter CutKvartTableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.Forest_charackterist_v2TableAdapter Forest_charackterist_v2TableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.Forest_Char_v3TableAdapter Forest_Char_v3TableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.declarationTableAdapter declarationTableAdapter;
        private ZaldeTro.WoodkDataSetTableAdapters.ExcelTableAdapter excelTableAdapter;
        private System.Windows.Forms.BindingSource taxation1BindingSource;
        private ZaldeTro.WoodkDataSetTableAdapters.taxation1TableAdapter taxation1TableAdapter;
    }
}
