/*
 * Edits a form of incorporation in t_ForOfIncorporation: the inherited code and name, plus a
 * varchar abbreviation read from tbShorttitle.
 */
using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>Организационно правовая форма: добавление и изменение записи t_ForOfIncorporation</summary>
    public partial class fAddUpdForOfIncorp : fAddUpdCodeNameBase
    {
        public fAddUpdForOfIncorp()
        {
            InitializeComponent();
            Table = "t_ForOfIncorporation";
            AddCodeName();
            AddField("shorttitle", tbShorttitle, NpgsqlDbType.Varchar);
        }
    }
}
