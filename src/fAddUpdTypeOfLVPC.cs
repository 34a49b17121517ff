/*
 * Form for t_TypeOfLVPC rows with code, name, and a hierarchy list of the same table's rows.
 */
namespace ZaldeTro
{
    /// <summary>Тип ЛВПЦ: добавление и изменение записи t_TypeOfLVPC</summary>
    public partial class fAddUpdTypeOfLVPC : fAddUpdCodeNameBase
    {
        public fAddUpdTypeOfLVPC()
        {
            InitializeComponent();
            Table = "t_TypeOfLVPC";
            AddCodeName();
            AddRef("hierarchy", cbHierarchy, "t_TypeOfLVPC");
        }
    }
}
