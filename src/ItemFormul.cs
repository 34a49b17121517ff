/*
 * Pairs a named item from a section with a decimal coefficient; name and section are fixed once
 * built.
 */
namespace ZaldeTro
{
    class ItemFormul
    {
        string MyName;
        string MySection;
        decimal MyCoeff;

        /// <summary>
        /// Coeff is the only value that can be changed after construction.
        /// </summary>
        public decimal Coeff
        {
            get { return MyCoeff; }
            set { MyCoeff = value; }
        }

        public string Name
        {
            get { return MyName; }
        }

        public string Section
        {
            get { return MySection; }
        }

        /// <summary>
        /// Parameters come coefficient first, then name and section.
        /// </summary>
        public ItemFormul(decimal Coeff, string name, string section)
        {
            MyCoeff = Coeff;
            MyName = name;
            MySection = section;
        }
    }
}
