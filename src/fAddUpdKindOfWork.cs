/*
 * Edits a kind of work in t_KindOfWork: the inherited code and name, a type of work from
 * t_TypeOfWork, two varchar texts and an integer kod.
 */
using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>Вид работы: добавление и изменение записи t_KindOfWork</summary>
    public partial class fAddUpdKindOfWork : fAddUpdCodeNameBase
    {
        public fAddUpdKindOfWork()
        {
            InitializeComponent();
            Table = "t_KindOfWork";
            AddCodeName();
            AddRef("typeofwork", cbTypeofwork, "t_TypeOfWork");
            AddField("shorttitle", tbShorttitle, NpgsqlDbType.Varchar);
            AddField("schemeofwork", tbSchemeofwork, NpgsqlDbType.Varchar);
            // tbKod is this form's own box and is separate from the inherited tbCode, whose label
            // the designer changes.
            AddField("kod", tbKod, NpgsqlDbType.Integer);
        }
    }
}
