using System.Windows.Forms;
using Microsoft.Win32;

namespace smspro
{
    /// <summary>
    /// This is a utility class.
    /// </summary>
    internal class Util
    {
        /// <summary>
        /// Empty constructor; the class defines no members.
        /// </summary>
        public Util()
        {
            		
        }
    }
}
