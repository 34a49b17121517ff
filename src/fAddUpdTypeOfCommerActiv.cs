/*
 * Form for adding and editing a t_TypeOfCommercialActivity row: the inherited code and name fields
 * plus a Varchar description.
 */
using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>Вид хоз. деятельности: добавление и изменение записи t_TypeOfCommercialActivity</summary>
    public partial class fAddUpdTypeOfCommerActiv : fAddUpdCodeNameBase
    {
        public fAddUpdTypeOfCommerActiv()
        {
            InitializeComponent();
            Table = "t_TypeOfCommercialActivity";
            AddCodeName();
            AddField("description", tbDescription, NpgsqlDbType.Varchar);
        }
    }
}
