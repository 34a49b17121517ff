using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>Вид хоз. деятельности: добавление и изменение записи t_TypeOfCommercialActivity</summary>
    public partial class fAddUpdTypeOfCommerActiv : fAddUpdBase
    {
        public fAddUpdTypeOfCommerActiv()
        {
            InitializeComponent();
            Table = "t_TypeOfCommercialActivity";
            AddField("code", tbCode, NpgsqlDbType.Integer);
            AddField("name", tbName, NpgsqlDbType.Varchar);
            AddField("description", tbDescription, NpgsqlDbType.Varchar);
        }
    }
}
