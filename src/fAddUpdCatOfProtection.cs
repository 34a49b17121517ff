/*
 * Edits a protection category: the inherited code and name fields, plus a forest group chosen from
 * t_ForestGroup and stored in forestgroup.
 */
namespace ZaldeTro
{
    /// <summary>Категория защитности: добавление и изменение записи t_CategoryOfProtection</summary>
    public partial class fAddUpdCatOfProtection : fAddUpdCodeNameBase
    {
        public fAddUpdCatOfProtection()
        {
            InitializeComponent();
            Table = "t_CategoryOfProtection";
            AddCodeName();
            AddRef("forestgroup", cbForestgroup, "t_ForestGroup");
        }
    }
}
