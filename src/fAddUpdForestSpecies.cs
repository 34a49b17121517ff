using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>Порода леса: добавление и изменение записи t_ForestSpecies</summary>
    public partial class fAddUpdForestSpecies : fAddUpdBase
    {
        public fAddUpdForestSpecies()
        {
            InitializeComponent();
            Table = "t_ForestSpecies";
            AddField("code", tbCode, NpgsqlDbType.Integer);
            AddField("name", tbName, NpgsqlDbType.Varchar);
            AddField("type", tbType, NpgsqlDbType.Varchar);
            AddField("shorttitle", tbShorttitle, NpgsqlDbType.Varchar);
        }
    }
}
