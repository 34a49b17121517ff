/*
 * Form for adding and editing a t_TypeOfForestConditions row: the inherited code and name fields
 * plus a Varchar description.
 */
using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>Тип ТЛУ: добавление и изменение записи t_TypeOfForestConditions</summary>
    public partial class fAddUpdTypeOfForestConditions : fAddUpdCodeNameBase
    {
        public fAddUpdTypeOfForestConditions()
        {
            InitializeComponent();
            Table = "t_TypeOfForestConditions";
            AddCodeName();
            AddField("description", tbDescription, NpgsqlDbType.Varchar);
        }
    }
}
