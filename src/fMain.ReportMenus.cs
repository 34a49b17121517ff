/*
 * Handles the main form's menu items and keeps the forest-object tree and the quarter grid in
 * step. Most report items call loadReportSelforest with a numeric report id and a caption, and the
 * other items open tool forms, some with ShowDialog and some with Show. When the grid is tagged
 * "t_ForestQuarter", choosing a level-4 node under the forest-fund path selects the grid row whose
 * first cell equals the node's Name. Selecting a row in the focused grid moves the tree selection
 * to the node with that Name and paints it. BeforeSelect restores the colours of the node being
 * left, so only one node stays painted.
 */
using System;
using System.Drawing;
using System.Security.Cryptography;
using Region = ZaldeTro.Models.Region;
using ZaldeTro.Servise;
using ZaldeTro.CardForms;
using ZaldeTro.Modules;
using ZaldeTro.DataBase;
using ZaldeTro.Models;
using Npgsql;
using System.Windows.Forms;
using NpgsqlTypes;



using System.Data.SQLite;

namespace ZaldeTro
{
    public partial class fMain : Form
    {
        private void добровольновыборочныеToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Its caption matches the handler that passes 63; only the id tells the two reports
            // apart.
            loadReportSelforest(59, "Добровольно-выборочные");
        }

        private void сплошныеToolStripMenuItem_Click(object sender, EventArgs e)
        {
            loadReportSelforest(60, "Сплошные");
        }

        private void пРХToolStripMenuItem_Click(object sender, EventArgs e)
        {
            loadReportSelforest(61, "ПРХ");
        }

        private void пРЖToolStripMenuItem_Click(object sender, EventArgs e)
        {
            loadReportSelforest(62, "ПРЖ");
        }

        private void добровольноВыборочныеToolStripMenuItem_Click(object sender, EventArgs e)
        {
            loadReportSelforest(63, "Добровольно-выборочные");
        }

        private void характеристикаНасажденийЛесногоУчасткаВ2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            loadReportSelforest(64, "Характеристика насаждений лесного участка В2");
        }

        private void характеристикаНасажденийЛесногоУчасткаВ3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            loadReportSelforest(65, "Характеристика насаждений лесного участка В3");
        }

        private void характеристикаНасажденийЛесногоУчасткаВ4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            loadReportSelforest(66, "Характеристика насаждений лесного участка В4");
        }

        private void постепенныеToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Shares the caption "Постепенные" with the handler below, which passes 164.
            loadReportSelforest(160, "Постепенные");
        }

        private void постепенныеToolStripMenuItem_Click(object sender, EventArgs e)
        {
            loadReportSelforest(164, "Постепенные");
        }

        private void экспортироватьБазуToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CollectSelQuarters runs before the export form is created. ShowDialog then blocks
            // until that form closes.
            CollectSelQuarters();
            ZaldeTro.DataBase.fExportDataMain frm = new ZaldeTro.DataBase.fExportDataMain();
            frm.ShowDialog();
        }

        private void увязатьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The selected node's Name is passed as the id. With no node selected nothing is
            // opened.
            if (tvForestyObjects.SelectedNode == null) return;
            ZaldeTro.Modules.fAlignment frm = new ZaldeTro.Modules.fAlignment(tvForestyObjects.SelectedNode.Name);
            frm.ShowDialog();
        }

        private void выгрузкаВExcellToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The report form gets its settings from the shared Data.ReportId and Data.Param, so
            // both are set before it is constructed. Setting Param to "" stops a value left from
            // an earlier report from reaching report 104.
            Data.ReportId = 104;
            Data.Param = "";
            Form fReport = new fReport();
            fReport.Show();
        }

        private void мДобавлениеВыделовToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ZaldeTro.CardForms.TaxAddForm frm = new ZaldeTro.CardForms.TaxAddForm();
            frm.Show();
        }
        void tvForestyObjects_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The cast makes this a reference comparison. It is true only when Tag holds that same
            // string instance, such as the interned literal. SelectionChanged below compares by
            // value instead.
            if (dgvForestData.Tag == (object)"t_ForestQuarter")
            {
                // Only level-4 nodes on this path are matched against the grid. Other nodes leave
                // the grid's selection as it is.
                if (e.Node.FullPath.StartsWith("Лесное хозяйство\\Лесной фонд") && e.Node.Level == 4)
                {
                    for (int i = 0; i < dgvForestData.RowCount; i++)
                    {
                        // The loop does not break, so if several rows share the id the last match
                        // stays selected.
                        if (dgvForestData.Rows[i].Cells[0].Value.ToString() == e.Node.Name.ToString())
                        {
                            dgvForestData.ClearSelection();
                            dgvForestData.Rows[i].Selected = true;
                            // Scrolls the grid so the newly selected row is the first one shown.
                            dgvForestData.FirstDisplayedScrollingRowIndex = dgvForestData.SelectedRows[0].Index;

                        }

                    }

                }
            }

        }

        void dgvForestData_SelectionChanged(object sender, EventArgs e)
        {
            // Reacts only while the grid has focus. Rows selected from AfterSelect while the tree
            // has focus therefore do not pass the selection back to the tree.
            if (dgvForestData.Focused)
                if (dgvForestData.Tag.ToString() == "t_ForestQuarter")
            {
                if (dgvForestData.SelectedRows.Count > 0)
                {
                    if (dgvForestData.SelectedRows[0].Cells[0].Value != null)
                    {
                        // Clears the painted colours from the current node before the selection
                        // moves. This relies on a node already being selected.
                        tvForestyObjects.SelectedNode.ForeColor = tvForestyObjects.ForeColor;
                        tvForestyObjects.SelectedNode.BackColor = tvForestyObjects.BackColor;
                        TreeNode[] tn = tvForestyObjects.Nodes.Find(dgvForestData.SelectedRows[0].Cells[0].Value.ToString(), true);
                        // If no node has this id, the tree selection stays where it was, and the
                        // lines below repaint that same node.
                        if (tn.Length != 0) tvForestyObjects.SelectedNode = tn[0];
                        // The colours are set by hand, so the matched node stands out while focus
                        // stays in the grid.
                        tvForestyObjects.SelectedNode.BackColor = SystemColors.Highlight;
                        tvForestyObjects.SelectedNode.ForeColor = SystemColors.HighlightText;
                    }
                }
            }
        }

        private void tvForestyObjects_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Resets the outgoing node to the tree's own colours, undoing the highlight painted in
            // SelectionChanged.
            if (tvForestyObjects.SelectedNode != null)
            {
                tvForestyObjects.SelectedNode.ForeColor = tvForestyObjects.ForeColor;
                tvForestyObjects.SelectedNode.BackColor = tvForestyObjects.BackColor;
            }
        }

        private void dgvForestData_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter opens a card only when the selected tree node is a quarter node on the
                // forest-fund path at level 4.
                if (tvForestyObjects.SelectedNode.FullPath.StartsWith("Лесное хозяйство\\Лесной фонд") && tvForestyObjects.SelectedNode.Level == 4)
                {
                    // The card reads the shared Data.CurId, so the id is set before the card is
                    // constructed and passed to FormActivate.
                    Data.CurId = tvForestyObjects.SelectedNode.Name.ToString();
                    ftemp = new fForestQuarterCard();
                    FormActivate(ftemp);
                }

            }
        }

        private void рассчитатьПоказателиToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ZaldeTro.Modules.fCalcTaxInfor frm = new ZaldeTro.Modules.fCalcTaxInfor();
            frm.Show();
        }

        private void декларацияToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ZaldeTro.Reporting.fSelectPlot frm = new ZaldeTro.Reporting.fSelectPlot();
            frm.Show();
        }

        private void импортShapeФайловToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ZaldeTro.DataBase.FrameImportShape.fImportShapeMain frm = new ZaldeTro.DataBase.FrameImportShape.fImportShapeMain();
            frm.ShowDialog();
        }

        private void средниеТаксационныеПоказателиТаблица3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            loadReportSelforest(214, "Средние таксационные показатели Таблица 3");
        }

        private void выставитьКлассыПожарнойОпасностиToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void переносГеометрииToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ZaldeTro.Modules.fGeomTransfer frm = new ZaldeTro.Modules.fGeomTransfer();
            frm.Show();   
        }

        private void классПожарнойОпасностиToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ZaldeTro.Modules.fFireHazard frm = new ZaldeTro.Modules.fFireHazard();
            frm.Show();
        }

        private void импортИзXMLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ZaldeTro.DataBase.ImportFromXML frm = new ZaldeTro.DataBase.ImportFromXML();
            frm.Show();   
        }

        private void таксационноеОписаниеToolStripMenuItem_Click(object sender, EventArgs e)
        {
            loadReportSelforest(0, "Таксационное описание");
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose. A finalizer call with
            // disposing false skips them and goes straight to the base.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
