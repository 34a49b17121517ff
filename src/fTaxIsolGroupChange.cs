/*
 * Sets chosen reference values on every t_taxationisolated record whose key is in the selection
 * passed through Data.Param, one column per ticked check box. The constructor parses the keys once
 * into keys, and every later update uses them. Ticking a box enables its paired combo box and
 * fills it from the reference table named in the combo's Tag; unticking only disables it.
 * bApply_Click writes each ticked pair's selected key into the column named in the box's Tag, all
 * in one transaction, then raises Changed.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>
    /// Групповое изменение: отмеченные поля получают выбранное значение у всех выделов выборки
    /// (Data.Param = "('pk1','pk2',…)", ключи t_taxationisolated).
    /// </summary>
    public partial class fTaxIsolGroupChange : Form
    {
        string ConnStr;
        Guid[] keys;

        /// <summary>Выделы изменены: форма поиска повторяет поиск</summary>
        public event EventHandler Changed;

        public fTaxIsolGroupChange()
        {
            InitializeComponent();
            ConnStr = Data.ConStr;
            // Strips the outer parentheses, splits on commas and strips spaces and single quotes,
            // so a list of two quoted GUIDs gives an array of two; a key that is not a GUID throws
            // FormatException out of the constructor.
            keys = Data.Param.Trim('(', ')').Split(',').Select(k => new Guid(k.Trim().Trim('\''))).ToArray();
            lResult.Text = "Выделов в выборке: " + keys.Length;
        }

        // Галочка поля открывает его список (Tag списка - справочник)
        private void chb_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox box = (CheckBox)sender;
            // Box and list are paired by name: the box name minus its first three characters,
            // prefixed with "cb", must name a combo box placed directly on the form, or cb is null
            // and the next line throws.
            ComboBox cb = (ComboBox)Controls["cb" + box.Name.Substring(3)];
            cb.Enabled = box.Checked;
            if (!box.Checked)
                return;
            try
            {
                using (NpgsqlConnection conn = new NpgsqlConnection(ConnStr))
                {
                    conn.Open();
                    // The table name comes from the combo's Tag and is pasted into the SQL; only
                    // rows with actual = '1' are listed, sorted by name.
                    NpgsqlCommand cmd = new NpgsqlCommand("select name, primarykey from " + cb.Tag + " where actual = '1' order by name", conn);
                    NpgsqlDataReader dr = cmd.ExecuteReader();
                    ArrayList items = new ArrayList();
                    while (dr.Read())
                        items.Add(new Item(dr[0].ToString().Trim(' '), dr[1].ToString()));
                    dr.Close();
                    cb.DataSource = items;
                    cb.DisplayMember = "name";
                    cb.ValueMember = "ID";
                }
            }
            catch (NpgsqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void bApply_Click(object sender, EventArgs e)
        {
            int count = 0;
            try
            {
                using (NpgsqlConnection conn = new NpgsqlConnection(ConnStr))
                {
                    conn.Open();
                    // One transaction for all fields: if any update throws, Commit is never
                    // reached and the using block closes the connection, so none of the changes
                    // stays.
                    NpgsqlTransaction tran = conn.BeginTransaction();
                    foreach (Control c in Controls)
                    {
                        CheckBox box = c as CheckBox;
                        if (box == null || !box.Checked)
                            continue;
                        ComboBox cb = (ComboBox)Controls["cb" + box.Name.Substring(3)];
                        if (cb.SelectedValue == null)
                            continue;
                        // The column name comes from the box's Tag; the value and the key array
                        // are bound as parameters, and records whose actual is not '1' are left as
                        // they are.
                        NpgsqlCommand cmd = new NpgsqlCommand("update t_taxationisolated set " + box.Tag + " = @value where primarykey = any(@keys) and actual = '1'", conn, tran);
                        cmd.Parameters.Add("value", NpgsqlDbType.Uuid).Value = new Guid(cb.SelectedValue.ToString());
                        cmd.Parameters.Add("keys", NpgsqlDbType.Array | NpgsqlDbType.Uuid).Value = keys;
                        count = cmd.ExecuteNonQuery();
                    }
                    tran.Commit();
                }
            }
            catch (NpgsqlException ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            lResult.Text = "Изменено выделов: " + count;
            // Reached only after a commit, since a database error returns before it.
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }
}
