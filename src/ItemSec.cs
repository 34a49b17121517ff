/*
 * Holds an item's name, identifier and section, all fixed at construction and exposed only through
 * getters.
 */
namespace ZaldeTro
{
    class ItemSec
    {
        string Myid;
        string Myname;
        string Mysection;

        public string ID
        {
            get { return Myid; }
        }

        public string name
        {
            get { return Myname; }
        }

        public string section
        {
            get { return Mysection; }
        }

        /// <summary>
        /// Parameters come name first, then id, then section.
        /// </summary>
        public ItemSec(string name, string id, string section)
        {
            Myid = id;
            Myname = name;
            Mysection = section;
        }
    }
}
