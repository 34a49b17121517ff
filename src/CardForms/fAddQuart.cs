/*
 * Loads active districts (labelled with their parent's name) and active protection categories into
 * two drop-downs. On Add, one batched command on a single connection inserts a quarter and its
 * first isolated row, numbered 1. The quarter key is generated in the client so both INSERTs can
 * share it. Afterwards OnUpdater subscribers are notified and the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Npgsql;
using NpgsqlTypes;

namespace ZaldeTro.CardForms
{
    /// <summary>
    /// Добавление квартала в участковое лесничество. Вместе с кварталом создается его первый выдел
    /// выбранной категории защитности: по выделам строится дерево формы массового добавления.
    /// </summary>
    public partial class fAddQuart : Form
    {
        public delegate void Updater(object sender, UpdateEventArgs e);
        /// <summary>Квартал добавлен</summary>
        public event Updater OnUpdater;

        public fAddQuart()
        {
            InitializeComponent();
            // The inner join drops districts with no matching parent row. Keys are cast to text so
            // that SelectedValue can be parsed back into a Guid on Add.
            cbForesty.DataSource = query("select t_foresty.primarykey::text as primarykey, pat.name || ' / ' || t_foresty.name as name from t_foresty join t_foresty as pat on pat.primarykey = t_foresty.hierarchy where t_foresty.actual = '1' order by pat.name, t_foresty.name");
            cbForesty.DisplayMember = "name";
            cbForesty.ValueMember = "primarykey";
            cbCatProt.DataSource = query("select primarykey::text as primarykey, name from t_categoryofprotection where actual = '1' order by name");
            cbCatProt.DisplayMember = "name";
            cbCatProt.ValueMember = "primarykey";
        }

        /// <summary>
        /// Each call uses a new connection that is never opened here, since the adapter's Fill
        /// opens and closes it itself.
        /// </summary>
        private DataTable query(string sql)
        {
            DataTable table = new DataTable();
            using (var conn = new NpgsqlConnection(Data.ConStr))
                new NpgsqlDataAdapter(sql, conn).Fill(table);
            return table;
        }

        private void bAdd_Click(object sender, EventArgs e)
        {
            int number;
            // "12" passes and "12а" or an empty box fails. There is no range check, so 0 or
            // negative numbers are accepted.
            if (cbForesty.SelectedValue == null || cbCatProt.SelectedValue == null || !int.TryParse(tbNumber.Text, out number))
            {
                MessageBox.Show("Укажите лесничество, номер квартала и категорию защитности", "Предупреждение");
                return;
            }
            using (var conn = new NpgsqlConnection(Data.ConStr))
            {
                conn.Open();
                // Both statements use @quarter, so the isolated row points at the new quarter.
                // land_category is always the same fixed key.
                var com = new NpgsqlCommand(@"INSERT INTO public.t_forestquarter(primarykey, number, forestdistrict, actual) VALUES (@quarter, @number, @district, 1::bit);
                    INSERT INTO public.t_taxationisolated(primarykey, ""number"", forestquarter, land_category, actual, categoryofprotection) VALUES (uuid_generate_v4(), 1, @quarter, '7d3acc89-245c-45b3-8e5e-ddd7b8ffe323', 1::bit, @catprot)", conn);
                com.Parameters.Add("@quarter", NpgsqlDbType.Uuid).Value = Guid.NewGuid();
                com.Parameters.Add("@number", NpgsqlDbType.Integer).Value = number;
                com.Parameters.Add("@district", NpgsqlDbType.Uuid).Value = new Guid(cbForesty.SelectedValue.ToString());
                com.Parameters.Add("@catprot", NpgsqlDbType.Uuid).Value = new Guid(cbCatProt.SelectedValue.ToString());
                com.ExecuteNonQuery();
            }
            // This is reached only if ExecuteNonQuery did not throw. A failed insert skips the
            // event and leaves the form open.
            if (OnUpdater != null)
                OnUpdater(this, new UpdateEventArgs(""));
            Close();
        }
    }
}
