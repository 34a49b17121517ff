using System;
using System.Collections;
using System.Windows.Forms;
using Npgsql;

namespace ZaldeTro
{
    /// <summary>Поиск квартала по лесничеству, участковому лесничеству и номеру; найденный открывается в карточке</summary>
    public partial class fSearchForQuar : Form
    {
        public fSearchForQuar()
        {
            InitializeComponent();
        }

        private void fSearchForQuar_Load(object sender, EventArgs e)
        {
            cbForesty.DisplayMember = "name";
            cbForesty.ValueMember = "ID";
            cbDistrict.DisplayMember = "name";
            cbDistrict.ValueMember = "ID";
            cbForesty.DataSource = Items("select name, primarykey from t_foresty where hierarchy is null and actual='1' order by name", null);
        }

        private void cbForesty_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbDistrict.DataSource = Items("select name, primarykey from t_foresty where hierarchy::text=@id and actual='1' order by name", cbForesty.SelectedValue as string);
        }

        /// <summary>Пары (имя, ключ) строк запроса с параметром @id; ими заполняются списки выбора</summary>
        internal static ArrayList Items(string select, string id)
        {
            ArrayList items = new ArrayList();
            using (NpgsqlConnection connection = new NpgsqlConnection(Data.ConStr))
            {
                connection.Open();
                NpgsqlCommand command = new NpgsqlCommand(select, connection);
                command.Parameters.AddWithValue("@id", id ?? "");
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                        items.Add(new Item(reader[0].ToString(), reader[1].ToString()));
                }
            }
            return items;
        }

        private void bSearch_Click(object sender, EventArgs e)
        {
            lResult.Text = "";
            object key;
            using (NpgsqlConnection connection = new NpgsqlConnection(Data.ConStr))
            {
                connection.Open();
                NpgsqlCommand command = new NpgsqlCommand("select primarykey from t_forestquarter where forestdistrict::text=@district and number::text=@number and actual='1'", connection);
                command.Parameters.AddWithValue("@district", (cbDistrict.SelectedValue as string) ?? "");
                command.Parameters.AddWithValue("@number", tbNumber.Text.Trim());
                key = command.ExecuteScalar();
            }
            if (key == null)
            {
                lResult.Text = "Квартал не найден";
                return;
            }
            Data.CurId = key.ToString();
            FormActivate(new fForestQuarterCard());
        }

        /// <summary>Одна карточка на ключ Data.CurId, не больше Settings.MaxForms открытых</summary>
        void FormActivate(Form f)
        {
            if (!Data.Forms.ContainsKey(Data.CurId))
            {
                if (Data.Forms.Count < Properties.Settings.Default.MaxForms)
                {
                    Data.Forms.Add(Data.CurId, f);
                    f.Show();
                }
                else
                {
                    MessageBox.Show("Пожалуйства закройте лишние формы или измените настройки", "Максимальное количество  активных форм");
                }
            }
            else
            {
                Data.Forms.TryGetValue(Data.CurId, out f);
                f.Activate();
            }
        }
    }
}
