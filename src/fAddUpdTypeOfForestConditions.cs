using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>Тип ТЛУ: добавление и изменение записи t_TypeOfForestConditions</summary>
    public partial class fAddUpdTypeOfForestConditions : fAddUpdBase
    {
        public fAddUpdTypeOfForestConditions()
        {
            InitializeComponent();
            Table = "t_TypeOfForestConditions";
            AddField("code", tbCode, NpgsqlDbType.Integer);
            AddField("Name", tbName, NpgsqlDbType.Varchar);
            AddField("description", tbDescription, NpgsqlDbType.Varchar);
        }
    }
}
