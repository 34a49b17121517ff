/*
 * Edits an intact-landscape type in t_IntactForestLandscapes and derives directly from
 * fAddUpdBase. Its designer declares its own tbCode, registered as an integer, with type and
 * description as varchar.
 */
using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>Тип малонарушенной территории: добавление и изменение записи t_IntactForestLandscapes</summary>
    public partial class fAddUpdIntactForestLandscapes : fAddUpdBase
    {
        public fAddUpdIntactForestLandscapes()
        {
            InitializeComponent();
            Table = "t_IntactForestLandscapes";
            AddField("code", tbCode, NpgsqlDbType.Integer);
            AddField("type", tbType, NpgsqlDbType.Varchar);
            AddField("description", tbDescription, NpgsqlDbType.Varchar);
        }
    }
}
