using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>Тип делянки: добавление и изменение записи t_TypeOfPlot</summary>
    public partial class fAddUpdTypeOfPlot : fAddUpdBase
    {
        public fAddUpdTypeOfPlot()
        {
            InitializeComponent();
            Table = "t_TypeOfPlot";
            AddField("code", tbCode, NpgsqlDbType.Integer);
            AddField("Name", tbName, NpgsqlDbType.Varchar);
            AddField("shorttitle", tbShorttitle, NpgsqlDbType.Varchar);
        }
    }
}
