/*
 * Base add/edit form that binds table columns to controls and reads or writes one row. Derived
 * forms set Table and ParentColumn and register fields with AddField or AddRef before this OnLoad
 * runs. OnLoad fills each reference list and, in edit mode, loads the row whose key is in formKey.
 * The save button writes through Save, raises OnUpdater with ParentKey and closes the form.
 * OnFormClosed then drops the form's entry from Data.Forms. Mode, key and parent id are read from
 * Data when the form is constructed, so the main window must set them before creating it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>
    /// Общее для форм добавления и изменения записи (fAddUpd*). Форма-наследник задает таблицу,
    /// поля (столбец и элемент управления) и столбец родителя; остальное делается здесь:
    /// режим по Data.IsEdit, списки для ссылок, загрузка записи, вставка или изменение,
    /// OnUpdater и удаление формы из Data.Forms при закрытии.
    /// </summary>
    public partial class fAddUpdBase : Form
    {
        public delegate void Updater(object sender, UpdateEventArgs e);
        /// <summary>После сохранения: главное окно обновляет таблицу по ключу родителя</summary>
        public event Updater OnUpdater;

        /// <summary>Таблица записи</summary>
        protected string Table;
        /// <summary>Столбец ключа родителя. Без поля на форме он берет Data.PatId у новой записи.</summary>
        protected string ParentColumn;

        /// <summary>
        /// One column bound to one control. Type sets the parameter type in Save and the parsing in
        /// Value.
        /// </summary>
        class Field
        {
            public string Column;
            public Control Control;
            public NpgsqlDbType Type;
            /// <summary>Запрос строк для списка ссылки</summary>
            public string RefQuery;
        }

        readonly List<Field> fields = new List<Field>();
        /// <summary>
        /// Field initializers run at construction, so later changes to Data do not affect an open
        /// form.
        /// </summary>
        readonly bool isEdit = Data.IsEdit;
        // Ключ, под которым главное окно внесло форму в Data.Forms: имя таблицы или ключ записи
        readonly string formKey = Data.CurId;
        readonly string patId = Data.PatId;

        public fAddUpdBase()
        {
            InitializeComponent();
        }

        /// <summary>Поле записи: текст (TextBox), дата (DateTimePicker) или флаг (CheckBox)</summary>
        protected void AddField(string column, Control control, NpgsqlDbType type)
        {
            fields.Add(new Field { Column = column, Control = control, Type = type });
        }

        /// <summary>Ссылка на строку другой таблицы: список ее действующих строк</summary>
        protected void AddRef(string column, ComboBox combo, string refTable, string display = "name")
        {
            // DropDownList allows only listed rows, and ValueMember makes SelectedValue the row's
            // primarykey.
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.DisplayMember = display;
            combo.ValueMember = "primarykey";
            // For example, AddRef("hierarchy", cb, "t_TypeOfLVPC") gives "select primarykey, name
            // from t_TypeOfLVPC where actual='1' order by name".
            fields.Add(new Field { Column = column, Control = combo, Type = NpgsqlDbType.Uuid,
                RefQuery = "select primarykey, " + display + " from " + refTable + " where actual='1' order by " + display });
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Раскладка полей: подпись слева, поле во всю ширину, высота формы по полям
            foreach (Control c in tlpFields.Controls)
            {
                if (c is Label)
                {
                    c.AutoSize = true;
                    c.Anchor = AnchorStyles.Left;
                }
                else
                {
                    if (c is DateTimePicker)
                        ((DateTimePicker)c).Format = DateTimePickerFormat.Short;
                    c.Dock = DockStyle.Fill;
                }
            }
            // The height is taken after the controls above are docked, so the form fits all fields
            // plus the button panel.
            ClientSize = new Size(ClientSize.Width, tlpFields.Height + pButtons.Height);

            // A single connection serves every reference list and the record load.
            using (NpgsqlConnection con = new NpgsqlConnection(Data.ConStr))
            {
                con.Open();
                foreach (Field f in fields.Where(f => f.RefQuery != null))
                {
                    DataTable dt = new DataTable();
                    new NpgsqlDataAdapter(f.RefQuery, con).Fill(dt);
                    ComboBox combo = (ComboBox)f.Control;
                    combo.DataSource = dt;
                    // Binding a DataSource selects the first row. Setting -1 clears that, so an
                    // untouched list saves as DBNull.
                    combo.SelectedIndex = -1;
                    // Новая запись: родитель в поле на форме - тот, с которым форма открыта
                    if (!isEdit && f.Column == ParentColumn && patId != null)
                        combo.SelectedValue = new Guid(patId);
                }
                // The record is loaded after the lists are filled, so LoadRecord's SelectedValue
                // can match a bound row.
                if (isEdit)
                    LoadRecord(con);
            }
        }

        void LoadRecord(NpgsqlConnection con)
        {
            // The select uses the fields order, so reader column i belongs to fields[i].
            NpgsqlCommand cmd = new NpgsqlCommand("select " + string.Join(", ", fields.Select(f => f.Column)) + " from " + Table + " where primarykey=@primarykey", con);
            // formKey must be a Guid string here. In edit mode the main window puts a record key
            // in CurId.
            cmd.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = new Guid(formKey);
            using (NpgsqlDataReader reader = cmd.ExecuteReader())
            {
                // With no matching row, the controls keep their defaults.
                if (!reader.Read())
                    return;
                for (int i = 0; i < fields.Count; i++)
                {
                    object v = reader.GetValue(i);
                    Control c = fields[i].Control;
                    if (c is ComboBox)
                        ((ComboBox)c).SelectedValue = v;
                    else if (c is CheckBox)
                        ((CheckBox)c).Checked = v is bool && (bool)v;
                    else if (c is DateTimePicker)
                    {
                        // A null date leaves the picker's current value.
                        if (v is DateTime)
                            ((DateTimePicker)c).Value = (DateTime)v;
                    }
                    else
                        c.Text = Convert.ToString(v);
                }
            }
        }

        /// <summary>Значение поля в тип CLR, которого ждет его NpgsqlDbType</summary>
        static object Value(Field f)
        {
            // An empty selection and blank text become DBNull. Dates lose their time part.
            if (f.Control is ComboBox)
                return ((ComboBox)f.Control).SelectedValue ?? DBNull.Value;
            if (f.Control is CheckBox)
                return ((CheckBox)f.Control).Checked;
            if (f.Control is DateTimePicker)
                return ((DateTimePicker)f.Control).Value.Date;
            string text = f.Control.Text.Trim();
            if (text == "")
                return DBNull.Value;
            // Numbers are parsed with the current culture. For example, " 12 " with Integer gives
            // 12. Bad text throws, and bSave_Click shows the message.
            switch (f.Type)
            {
                case NpgsqlDbType.Integer: return int.Parse(text);
                case NpgsqlDbType.Smallint: return short.Parse(text);
                case NpgsqlDbType.Numeric: return decimal.Parse(text);
                default: return text;
            }
        }

        /// <summary>Вставляет новую запись (новый ключ, actual='1') или изменяет открытую</summary>
        void Save()
        {
            // The list is copied so the insert branch can append the parent column without
            // touching fields.
            List<string> columns = fields.Select(f => f.Column).ToList();
            using (NpgsqlConnection con = new NpgsqlConnection(Data.ConStr))
            {
                con.Open();
                NpgsqlCommand cmd = new NpgsqlCommand();
                cmd.Connection = con;
                for (int i = 0; i < fields.Count; i++)
                    cmd.Parameters.Add("@p" + i, fields[i].Type).Value = Value(fields[i]);
                if (isEdit)
                {
                    cmd.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = new Guid(formKey);
                    // For fields code and name this builds "update T set code=@p0, name=@p1 where
                    // primarykey=@primarykey". The actual column is left unchanged.
                    cmd.CommandText = "update " + Table + " set " + string.Join(", ", columns.Select((c, i) => c + "=@p" + i)) + " where primarykey=@primarykey";
                }
                else
                {
                    cmd.Parameters.Add("@primarykey", NpgsqlDbType.Uuid).Value = Guid.NewGuid();
                    List<string> values = columns.Select((c, i) => "@p" + i).ToList();
                    // A parent column without a form field is filled from patId, or DBNull when
                    // there is none. A parent column that has a field uses that field's list value
                    // instead.
                    if (ParentColumn != null && !columns.Contains(ParentColumn))
                    {
                        columns.Add(ParentColumn);
                        values.Add("@parent");
                        cmd.Parameters.Add("@parent", NpgsqlDbType.Uuid).Value = patId == null ? (object)DBNull.Value : new Guid(patId);
                    }
                    // For example: "insert into T (primarykey, actual, code, name, hierarchy)
                    // values (@primarykey, '1', @p0, @p1, @p2)".
                    cmd.CommandText = "insert into " + Table + " (primarykey, actual, " + string.Join(", ", columns) + ") values (@primarykey, '1', " + string.Join(", ", values) + ")";
                }
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Ключ родителя для обновления списка: из поля родителя, иначе тот, с которым форма открыта</summary>
        string ParentKey()
        {
            if (ParentColumn == null)
                return null;
            Field parent = fields.FirstOrDefault(f => f.Column == ParentColumn);
            if (parent == null)
                return patId;
            // The parent field must be the ComboBox made by AddRef. The returned key is the Guid
            // text of the chosen row.
            object v = ((ComboBox)parent.Control).SelectedValue;
            return v == null ? null : v.ToString();
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            try
            {
                // If Save fails, its message is shown and the form stays open without raising
                // OnUpdater.
                Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            if (OnUpdater != null)
                OnUpdater(this, new UpdateEventArgs(ParentKey()));
            Close();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Removes the entry the main window added under formKey, whether the form closed by
            // save, cancel or the window button.
            Data.Forms.Remove(formKey);
            base.OnFormClosed(e);
        }
    }
}
