using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>Организационно правовая форма: добавление и изменение записи t_ForOfIncorporation</summary>
    public partial class fAddUpdForOfIncorp : fAddUpdBase
    {
        public fAddUpdForOfIncorp()
        {
            InitializeComponent();
            Table = "t_ForOfIncorporation";
            AddField("code", tbCode, NpgsqlDbType.Integer);
            AddField("name", tbName, NpgsqlDbType.Varchar);
            AddField("shorttitle", tbShorttitle, NpgsqlDbType.Varchar);
        }
    }
}
