/*
 * Edits a forestry in t_foresty under parent column Hierarchy: a varchar name, plus two years
 * typed into text boxes but registered as integer columns.
 */
using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>Лесничество: добавление и изменение записи t_foresty</summary>
    public partial class fAddUpdForesty : fAddUpdBase
    {
        public fAddUpdForesty()
        {
            InitializeComponent();
            Table = "t_foresty";
            ParentColumn = "Hierarchy";
            AddField("name", tbName, NpgsqlDbType.Varchar);
            AddField("YearForestRegulation", tbYearForestRegulation, NpgsqlDbType.Integer);
            AddField("YearOfGraduationRelevance", tbYearOfGraduationRelevance, NpgsqlDbType.Integer);
        }
    }
}
