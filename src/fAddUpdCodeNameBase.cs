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

        /// <summary>Поля code (числовой, если не указан другой тип) и name</summary>
        protected void AddCodeName(NpgsqlDbType codeType = NpgsqlDbType.Integer)
        {
            AddField("code", tbCode, codeType);
            AddField("name", tbName, NpgsqlDbType.Varchar);
        }
    }
}
