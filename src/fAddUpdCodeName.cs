using System;
using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>
    /// Справочник «код и наименование»: таблицу задает Tag, заголовок - Text (их ставит главное
    /// окно после создания формы). У t_special_protect_area и t_land_category есть еще kod.
    /// </summary>
    public partial class fAddUpdCodeName : fAddUpdCodeNameBase
    {
        public fAddUpdCodeName()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            Table = Tag.ToString();
            AddCodeName();
            if (Table == "t_special_protect_area" || Table == "t_land_category")
            {
                lCode.Text = "КЛ";
                AddField("kod", tbKod, NpgsqlDbType.Varchar);
            }
            else
            {
                lKod.Visible = false;
                tbKod.Visible = false;
            }
            base.OnLoad(e);
        }
    }
}
