using System.Windows.Forms;

namespace PritaBex
{
    public class Form_set_bible : Form
    {
        public Form_set_bible(Form1 pForm)
        {
        }
    }
}
