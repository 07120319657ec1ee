/*
 * One line holds a Main string and ten sub-item strings, all starting empty; ItemSettings keeps a
 * list of these lines and its Initialise clears that list.
 */
using System.Windows.Forms;

namespace Veldatra
{
    public class ItemsAndNotationsLine
    {
        public string Main = "";
        public string SubItems0 = "";
        public string SubItems1 = "";
        public string SubItems2 = "";
        public string SubItems3 = "";
        public string SubItems4 = "";
        public string SubItems5 = "";
        public string SubItems6 = "";
        public string SubItems7 = "";
        public string SubItems8 = "";
        public string SubItems9 = "";
        public ItemsAndNotationsLine()
        {

        }
    }
}
