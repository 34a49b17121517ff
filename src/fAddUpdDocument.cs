using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>Форма документа (договора, приказа, декларации): номер, дата, начало и окончание действия</summary>
    public partial class fAddUpdDocument : fAddUpdBase
    {
        public fAddUpdDocument()
        {
            InitializeComponent();
        }

        /// <summary>Поля номера и даты документа (их столбцы у таблиц разные), StartDate и ExpirationDate</summary>
        protected void AddDocument(string numberColumn, string dateColumn)
        {
            AddField(numberColumn, tbNumber, NpgsqlDbType.Varchar);
            AddField(dateColumn, dtpDate, NpgsqlDbType.Date);
            AddField("StartDate", dtpStartDate, NpgsqlDbType.Date);
            AddField("ExpirationDate", dtpExpirationDate, NpgsqlDbType.Date);
        }
    }
}
