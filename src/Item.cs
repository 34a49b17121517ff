/*
 * Holds an item's name and identifier, fixed at construction and read through getters.
 */
namespace ZaldeTro
{
    class Item
    {
        string Myid;
        string Myname;

        public string ID
        {
            get { return Myid; }
        }

        public string name 
        {
            get { return Myname; }
        }

        /// <summary>
        /// Parameters come name first, then id.
        /// </summary>
        public Item(string name, string id)
        {
            Myid = id;
            Myname = name;
        }
    }
}
