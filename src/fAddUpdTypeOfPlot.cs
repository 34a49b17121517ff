/*
 * Form for adding and editing a t_TypeOfPlot row: the inherited code and name fields plus a
 * Varchar shorttitle.
 */
using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>Тип делянки: добавление и изменение записи t_TypeOfPlot</summary>
    public partial class fAddUpdTypeOfPlot : fAddUpdCodeNameBase
    {
        public fAddUpdTypeOfPlot()
        {
            InitializeComponent();
            Table = "t_TypeOfPlot";
            AddCodeName();
            AddField("shorttitle", tbShorttitle, NpgsqlDbType.Varchar);
        }
    }
}
