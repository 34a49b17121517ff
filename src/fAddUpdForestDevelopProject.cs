using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>Проект освоения леса: добавление и изменение записи t_ForestDevelopmentProject</summary>
    public partial class fAddUpdForestDevelopProject : fAddUpdBase
    {
        public fAddUpdForestDevelopProject()
        {
            InitializeComponent();
            Table = "t_ForestDevelopmentProject";
            ParentColumn = "LeaseContract";
            AddField("NumberOfTheOrder", tbNumberOfTheOrder, NpgsqlDbType.Varchar);
            AddField("DateOfTheOrder", dtpDateOfTheOrder, NpgsqlDbType.Date);
            AddField("StartDate", dtpStartDate, NpgsqlDbType.Date);
            AddField("ExpirationDate", dtpExpirationDate, NpgsqlDbType.Date);
        }
    }
}
