/*
 * Event handlers for the taxation form's grids, context menus and quarter tree. Deleting rows in
 * the breed grid only records their keys. Deleting a row in the extra-mockup grid deletes database
 * rows at once, in a table chosen by the code in its first cell. The tree menus add a numbered
 * isolated parcel, delete one, or delete a quarter's parcels and then the quarter itself. Each
 * database action opens its own Npgsql connection from ConnectionString. The menus read keys from
 * the tree's SelectedNode, which tvQuartTax_NodeMouseClick sets on every click.
 */
#define Full

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZaldeTro.CardForms
{
    public partial class TaxAddForm : Form
    {

        /// <summary>
        /// Records the primary keys of the wood floor and breed shown in the deleted row, adding
        /// them to deletedFloors and deletedBreeds. A row that was never stored has null key cells
        /// and adds nothing.
        /// </summary>
        private void dgvBreed_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (e.Row.Cells[this.dgvtbWoodFloorPrimarykey.Name].Value != null)
            {
                this.deletedFloors.Add(e.Row.Cells[dgvtbWoodFloorPrimarykey.Name].Value.ToString());
            }
            if (e.Row.Cells[this.dgvtbBreedPrimarykey.Name].Value != null)
            {
                this.deletedBreeds.Add(e.Row.Cells[dgvtbBreedPrimarykey.Name].Value.ToString());
            }
        }

        private void удалитьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each cast yields null when the sender, its owner or the control the menu opened on
            // is of another type, and the handler then does nothing.
            var menuItem = sender as ToolStripMenuItem;
            if (menuItem != null)
            {
                var menu = menuItem.Owner as ContextMenuStrip;
                if (menu != null)
                {
                    var table = menu.SourceControl as DataGridView;
                    if (table != null)
                    {
                        // The menu belongs to dgvMaket31 (undergrowth) only: cells 1 to 3 of its
                        // single row are trunk count, height and age, and with all three empty
                        // the next save deletes the undergrowth floor.
                        table.Rows[0].Cells[1].Value = null;
                        // Row 0 must exist, because the grid is indexed directly and there is no
                        // check for an empty grid.
                        table.Rows[0].Cells[2].Value = null;
                        table.Rows[0].Cells[3].Value = null;
                    }
                }
            }
        }

        private void dgvDopMaket_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Cell 0 holds the mockup code, and each listed code picks one table. All of that
            // table's rows for this isolated parcel (isolat = this.id) are deleted at once. Any
            // other code deletes nothing, and the grid row is still removed because the event is
            // not cancelled.
            switch (e.Row.Cells[0].Value.ToString())
            {
                case "11":
                    // A separate connection is opened and disposed for each case, so every delete
                    // runs as its own command outside any wider transaction.
                    using (var conn = new Npgsql.NpgsqlConnection(ConnectionString))
                    {
                        conn.Open();
                        var SQLInsert = new Npgsql.NpgsqlCommand(@"Delete  from t_11_forest_plantations where isolat=@isolat ", conn);
                        SQLInsert.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(this.id);
                        SQLInsert.ExecuteNonQuery();
                    }
                    break;
                case "12":
                    using (var conn = new Npgsql.NpgsqlConnection(ConnectionString))
                    {
                        conn.Open();
                        var SQLInsert = new Npgsql.NpgsqlCommand(@"Delete  from t_12_damage_of_plantations where isolat=@isolat ", conn);
                        SQLInsert.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(this.id);
                        SQLInsert.ExecuteNonQuery();
                    }
                    break;
                case "13":
                    using (var conn = new Npgsql.NpgsqlConnection(ConnectionString))
                    {
                        conn.Open();
                        var SQLInsert = new Npgsql.NpgsqlCommand(@"Delete  from t_13_linar_objects where isolat=@isolat ", conn);
                        SQLInsert.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(this.id);
                        SQLInsert.ExecuteNonQuery();
                    }
                    break;
                case "17":
                    using (var conn = new Npgsql.NpgsqlConnection(ConnectionString))
                    {
                        conn.Open();
                        var SQLInsert = new Npgsql.NpgsqlCommand(@"Delete  from t_17_farmland where isolat=@isolat ", conn);
                        SQLInsert.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(this.id);
                        SQLInsert.ExecuteNonQuery();
                    }
                    break;
                case "19":
                    using (var conn = new Npgsql.NpgsqlConnection(ConnectionString))
                    {
                        conn.Open();
                        var SQLInsert = new Npgsql.NpgsqlCommand(@"Delete  from t_19_swamp where isolat=@isolat ", conn);
                        SQLInsert.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(this.id);
                        SQLInsert.ExecuteNonQuery();
                    }
                    break;
                case "23":
                    using (var conn = new Npgsql.NpgsqlConnection(ConnectionString))
                    {
                        conn.Open();
                        var SQLInsert = new Npgsql.NpgsqlCommand(@"Delete  from t_23_features_of_isolated where isolat=@isolat ", conn);
                        SQLInsert.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(this.id);
                        SQLInsert.ExecuteNonQuery();
                    }
                    break;
                case "26":
                    using (var conn = new Npgsql.NpgsqlConnection(ConnectionString))
                    {
                        conn.Open();
                        var SQLInsert = new Npgsql.NpgsqlCommand(@"Delete  from t_26_breeding_evaluation where isolat=@isolat ", conn);
                        SQLInsert.Parameters.Add("@isolat", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(this.id);
                        SQLInsert.ExecuteNonQuery();
                    }
                    break;
            }

        }

        private void dgvDopMaket_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void добавитьКварталToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the quarter form without blocking and subscribes TaxAddForm_Load to its
            // OnUpdater event. Whenever that form raises the event, this form runs its load logic
            // again.
            fAddQuart f = new fAddQuart();
            f.OnUpdater += new fAddQuart.Updater(this.TaxAddForm_Load);
            f.Show();
        }

        private void cmsAddQuart_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void добавитьВыделToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The quarter node's Name holds two quoted keys, such as "('Q','C')". Trim strips the
            // outer "('" and "')", giving "Q','C". Split gives "Q'" and "'C", and the later
            // Trim('\'') calls remove the quotes that remain. ID[0] is the forest quarter and
            // ID[1] the category of protection.
            string[] ID = this.tvQuartTax.SelectedNode.Name.Trim('(', ')', '\'').Split(',');
            using (var conn = new Npgsql.NpgsqlConnection(ConnectionString))
            {
                conn.Open();
                // Numbering runs per quarter across all categories, counting only actual rows. If
                // the highest actual number is 7 the query returns 8. With no rows the reader
                // yields nothing and num stays at 1.
                Npgsql.NpgsqlCommand sqlCommand = new Npgsql.NpgsqlCommand("select number+1 from t_taxationisolated where forestquarter=@ID and actual='1'::bit order by  number desc limit 1", conn);
                sqlCommand.Parameters.Add("@ID", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(ID[0].Trim('\''));

                Npgsql.NpgsqlDataReader dr = sqlCommand.ExecuteReader();
                int num = 1;
                if (dr.Read())
                {
                    num = dr.GetInt32(0);
                }
                dr.Close();
                // The same command object is reused, so the @ID parameter added for the select is
                // still attached to the insert. The number is put into the SQL text as an integer,
                // and the land category is a fixed uuid.
                sqlCommand.CommandText = @"INSERT INTO public.t_taxationisolated(primarykey, ""number"",forestquarter,land_category,actual,categoryofprotection)  VALUES (uuid_generate_v4()," + num.ToString() + @",@ID,'7d3acc89-245c-45b3-8e5e-ddd7b8ffe323',1::bit,@catprot); ";
                sqlCommand.Parameters.Add("@catprot", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(ID[1].Trim('\''));
                sqlCommand.ExecuteScalar();
            }
            // Collapsing the node and then expanding it again raises the tree's expand events for
            // that node once more.
            this.tvQuartTax.SelectedNode.Collapse();
            this.tvQuartTax.SelectedNode.Expand();

        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string msgboxstr = "Вы уверены что хотите удалить " + this.tvQuartTax.SelectedNode.Text + "?";
            string caption = "Подтверждение удаления выдела";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult answer = MessageBox.Show(msgboxstr, caption, buttons);
            if (answer == DialogResult.Yes)
            {
                // Only level-1 nodes are deleted, and their Name is the isolated parcel's uuid.
                // For a node at any other level, answering Yes does nothing.
                if (this.tvQuartTax.SelectedNode.Level == 1)
                {
                    using (var conn = new Npgsql.NpgsqlConnection(ConnectionString))
                    {
                        conn.Open();
                        var SQLUpdate = new Npgsql.NpgsqlCommand("select  delete_isoletad(@ID)", conn);
                        SQLUpdate.Parameters.Add("@ID", NpgsqlTypes.NpgsqlDbType.Uuid).Value = new Guid(this.tvQuartTax.SelectedNode.Name);
                        SQLUpdate.ExecuteNonQuery();
                        // The node is removed only after delete_isoletad returns without throwing,
                        // so a failed call leaves the tree unchanged.
                        this.tvQuartTax.SelectedNode.Remove();
                    }
                }
            }
        }

        private void удалитьКварталToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string msgboxstr = "Вы уверены что хотите удалить " + this.tvQuartTax.SelectedNode.Text + "?";
            string caption = "Подтверждение удаления выделов квартала";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult answer = MessageBox.Show(msgboxstr, caption, buttons);
            if (answer == DialogResult.Yes)
            {

                using (var conn = new Npgsql.NpgsqlConnection(ConnectionString))
                {
                    conn.Open();
                    // Parses the node's "('Q','C')" Name into an array of two Guids, trimming the
                    // spaces and quotes around each part.
                    Guid[] nodeKeys = this.tvQuartTax.SelectedNode.Name.Trim('(', ')').Split(',')
                        .Select(part => new Guid(part.Trim().Trim('\'')))
                        .ToArray();
                    List<Guid> resultIsolat = new List<Guid>();
                    // The same array is matched against both columns, so with keys {Q, C} a parcel
                    // in quarter Q with category C is selected. Parcels in Q under another
                    // category are not selected.
                    var SQLUpdate = new Npgsql.NpgsqlCommand("Select primaryKey from   t_taxationisolated where forestquarter = ANY(@keys) and categoryofprotection = ANY(@keys)  order by Number", conn);
                    SQLUpdate.Parameters.Add("@keys", NpgsqlTypes.NpgsqlDbType.Array | NpgsqlTypes.NpgsqlDbType.Uuid).Value = nodeKeys;
                    Npgsql.NpgsqlDataReader dr = SQLUpdate.ExecuteReader();
                    while (dr.Read())
                    {
                        resultIsolat.Add(new Guid(dr[0].ToString()));
                    }
                    // The keys are gathered first and the reader is closed before any delete runs,
                    // because the connection cannot run a second command while the reader is open.
                    dr.Close();
                    foreach (var del in resultIsolat)
                    {
                        SQLUpdate = new Npgsql.NpgsqlCommand("select  delete_isoletad(@ID)", conn);
                        SQLUpdate.Parameters.Add("@ID", NpgsqlTypes.NpgsqlDbType.Uuid).Value = del;
                        SQLUpdate.ExecuteNonQuery();
                    }
                    // After the deletes, this checks whether any parcel of any category still
                    // refers to the quarter. The quarter row in t_forestquarter is deleted only
                    // when none is left.
                    SQLUpdate = new Npgsql.NpgsqlCommand("Select primaryKey from   t_taxationisolated where forestquarter = ANY(@keys)", conn);
                    SQLUpdate.Parameters.Add("@keys", NpgsqlTypes.NpgsqlDbType.Array | NpgsqlTypes.NpgsqlDbType.Uuid).Value = nodeKeys;
                    dr = SQLUpdate.ExecuteReader();
                    if (!dr.Read())
                    {
                        dr.Close();
                        SQLUpdate = new Npgsql.NpgsqlCommand("DELETE FROM t_forestquarter  WHERE  primarykey = ANY(@keys)", conn);
                        SQLUpdate.Parameters.Add("@keys", NpgsqlTypes.NpgsqlDbType.Array | NpgsqlTypes.NpgsqlDbType.Uuid).Value = nodeKeys;
                        SQLUpdate.ExecuteNonQuery();
                    }
                    else dr.Close();
                    // The tree node is removed whether or not the quarter row itself was deleted.
                    this.tvQuartTax.SelectedNode.Remove();
                }
            }

        }


        private void tvQuartTax_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            var treeview = (TreeView)sender;
            // A right-click does not change a TreeView's selection by default. Setting
            // SelectedNode here makes the context-menu handlers act on the node that was clicked.
            treeview.SelectedNode = e.Node;

        }

        private void cmsDelIsol_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // This follows the designer's dispose pattern: the components container is released
            // only on an explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void dgvMaket1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void tvQuartTax_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        private void dgvBreed_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Each combo cell first takes its column's first item and then ends as null, so the
            // new row starts with no floor or breed selected. Items[0] requires each combo column
            // to have at least one item.
            e.Row.Cells[this.dgvcbWoodFloor.Name].Value = this.dgvcbWoodFloor.Items[0];
            e.Row.Cells[this.dgvcbWoodFloor.Name].Value = null;
            e.Row.Cells[this.dgvcbBreed.Name].Value = this.dgvcbBreed.Items[0];
            e.Row.Cells[this.dgvcbBreed.Name].Value = null;
        }
    }
}
