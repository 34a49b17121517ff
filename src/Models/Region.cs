namespace ZaldeTro.Models
{
    /// <summary>Регион (fMain.7.cs задает для него псевдоним; членов у него никто не использует)</summary>
    public class Region
    {
    }
}
