/*
 * Form for adding and editing a t_TypeOfForest row. The name field is labelled as an abbreviation
 * and description as the full name.
 */
using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>Тип леса: добавление и изменение записи t_TypeOfForest</summary>
    public partial class fAddUpdTypeOfForest : fAddUpdCodeNameBase
    {
        public fAddUpdTypeOfForest()
        {
            InitializeComponent();
            Table = "t_TypeOfForest";
            AddCodeName();
            AddField("description", tbDescription, NpgsqlDbType.Varchar);
        }
    }
}
