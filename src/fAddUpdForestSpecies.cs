/*
 * Edits a forest species: the inherited code and name from AddCodeName, then type and abbreviation
 * as varchar columns of t_ForestSpecies.
 */
using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>Порода леса: добавление и изменение записи t_ForestSpecies</summary>
    public partial class fAddUpdForestSpecies : fAddUpdCodeNameBase
    {
        public fAddUpdForestSpecies()
        {
            InitializeComponent();
            Table = "t_ForestSpecies";
            AddCodeName();
            AddField("type", tbType, NpgsqlDbType.Varchar);
            AddField("shorttitle", tbShorttitle, NpgsqlDbType.Varchar);
        }
    }
}
