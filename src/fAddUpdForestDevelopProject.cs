/*
 * Edits a forest development project: only the inherited document fields, stored under
 * NumberOfTheOrder and DateOfTheOrder, with LeaseContract as the parent column.
 */
namespace ZaldeTro
{
    /// <summary>Проект освоения леса: добавление и изменение записи t_ForestDevelopmentProject</summary>
    public partial class fAddUpdForestDevelopProject : fAddUpdDocument
    {
        public fAddUpdForestDevelopProject()
        {
            InitializeComponent();
            Table = "t_ForestDevelopmentProject";
            ParentColumn = "LeaseContract";
            AddDocument("NumberOfTheOrder", "DateOfTheOrder");
        }
    }
}
