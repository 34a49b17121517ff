/*
 * Binds the form's one name box to a varchar column of t_appraiser.
 */
using NpgsqlTypes;

namespace ZaldeTro
{
    /// <summary>Таксатор: добавление и изменение записи t_appraiser</summary>
    public partial class fAddUpdAppraiser : fAddUpdBase
    {
        public fAddUpdAppraiser()
        {
            // Must come before AddField, which would otherwise be handed a null tbName.
            InitializeComponent();
            Table = "t_appraiser";
            AddField("name", tbName, NpgsqlDbType.Varchar);
        }
    }
}
