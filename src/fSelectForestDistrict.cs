namespace ZaldeTro
{
    /// <summary>
    /// Choice of district forestries for a report by district (allowable cut 101, exploitable stock 111).
    /// </summary>
    public class fSelectForestDistrict : fSelectForesty
    {
        /// <summary>The district is shown with its forestry: district names repeat across forestries.</summary>
        protected override string ListSql
        {
            get
            {
                return "select t_foresty.primarykey,pat.name || ' / ' || t_foresty.name from t_foresty join t_foresty as pat on t_foresty.hierarchy=pat.primarykey" +
                    " where t_foresty.actual='1' order by pat.name,t_foresty.name";
            }
        }

        /// <summary>t_foresty is the district forestry in the report's query</summary>
        protected override string KeyColumn
        {
            get { return "t_foresty.primarykey"; }
        }

        protected override string EmptyMessage
        {
            get { return "Не выбрано ни одного участкового лесничества"; }
        }
    }
}
