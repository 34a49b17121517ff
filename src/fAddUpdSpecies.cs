/*
 * Form for adding and editing a t_Species row from three text boxes. The cod column is bound as
 * Integer, while name and description are Varchar.
 */
using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>Биологический вид: добавление и изменение записи t_Species</summary>
    public partial class fAddUpdSpecies : fAddUpdBase
    {
        public fAddUpdSpecies()
        {
            InitializeComponent();
            Table = "t_Species";
            AddField("cod", tbCod, NpgsqlDbType.Integer);
            AddField("name", tbName, NpgsqlDbType.Varchar);
            AddField("description", tbDescription, NpgsqlDbType.Varchar);
        }
    }
}
