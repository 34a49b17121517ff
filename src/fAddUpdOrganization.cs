/*
 * Form for adding and editing a t_Organization row. Code and name come from AddCodeName. Director,
 * phone, fax, address and email are Varchar text boxes, and the form of incorporation is a
 * reference chosen in a combo box.
 */
using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>Организация: добавление и изменение записи t_Organization</summary>
    public partial class fAddUpdOrganization : fAddUpdCodeNameBase
    {
        public fAddUpdOrganization()
        {
            InitializeComponent();
            Table = "t_Organization";
            AddCodeName();
            AddRef("FormOfIncorporation", cbFormOfIncorporation, "t_ForOfIncorporation");
            AddField("director", tbDirector, NpgsqlDbType.Varchar);
            AddField("phone", tbPhone, NpgsqlDbType.Varchar);
            AddField("fax", tbFax, NpgsqlDbType.Varchar);
            AddField("address", tbAddress, NpgsqlDbType.Varchar);
            AddField("email", tbEmail, NpgsqlDbType.Varchar);
        }
    }
}
