/*
 * Field-only record: numeric id, four strings and a flag defaulting false.
 */
namespace smspro
{
    class phoneitem
    {
        public long id;
        public string phone;
        public string name;
        public string Bcolor;
        public string forecolor;
        public bool isgrouplink = false;

    }
}
