namespace ZaldeTro.Models
{
    /// <summary>Регион (fMain.ReportMenus.cs задает для него псевдоним; членов у него никто не использует)</summary>
    public class Region
    {
    }
}
