using System.Windows.Forms;

namespace PritaBex
{
    public class Form_search : Form
    {
        public Form_search(Form1 pForm)
        {
        }
    }
}
