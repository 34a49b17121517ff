using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>Форма записи справочника с кодом и наименованием: поля code и name</summary>
    public partial class fAddUpdCodeNameBase : fAddUpdBase
    {
        public fAddUpdCodeNameBase()
        {
            InitializeComponent();
        }

        /// <summary>Поля code (числовой) и name</summary>
        protected void AddCodeName()
        {
            AddField("code", tbCode, NpgsqlDbType.Integer);
            AddField("name", tbName, NpgsqlDbType.Varchar);
        }
    }
}
