/*
 * Edits a declaration in t_Declaration under parent column ForestDevelopentProject: a number and
 * date via AddDocument, plus a kind of forest use from t_KindOfUseForest.
 */
namespace ZaldeTro
{
    /// <summary>Декларация: добавление и изменение записи t_Declaration</summary>
    public partial class fAddUpdDeclaration : fAddUpdDocument
    {
        public fAddUpdDeclaration()
        {
            InitializeComponent();
            Table = "t_Declaration";
            ParentColumn = "ForestDevelopentProject";
            AddDocument("Number", "Date");
            AddRef("KindOfUseForest", cbKindOfUseForest, "t_KindOfUseForest");
        }
    }
}
