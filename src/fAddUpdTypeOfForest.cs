using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>Тип леса: добавление и изменение записи t_TypeOfForest</summary>
    public partial class fAddUpdTypeOfForest : fAddUpdBase
    {
        public fAddUpdTypeOfForest()
        {
            InitializeComponent();
            Table = "t_TypeOfForest";
            AddField("code", tbCode, NpgsqlDbType.Integer);
            AddField("Name", tbName, NpgsqlDbType.Varchar);
            AddField("description", tbDescription, NpgsqlDbType.Varchar);
        }
    }
}
