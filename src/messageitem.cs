/*
 * Field-only record for one message, with date and status kept as strings and sentphones as an
 * untyped ArrayList.
 */
using System.Collections;

namespace smspro
{
    class messageitem
    {
        public long id;
        public string date;
        public string status;
        public string from;
        public string from2;
        public string msgtext;
        public ArrayList sentphones = new ArrayList();

    }
}
