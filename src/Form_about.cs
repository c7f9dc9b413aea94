using System.Windows.Forms;

namespace PritaBex
{
    public class Form_about : Form
    {
    }
}
