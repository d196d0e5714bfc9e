/*
 * Field-only record for one group, with its colours kept as strings and its items in an untyped
 * ArrayList.
 */
using System.Collections;

namespace smspro
{
    class groups
    {
        public long id;
        public string name;
        public int count;
        public string Bcolor;
        public string forecolor;
        public ArrayList items = new ArrayList();

    }
}
