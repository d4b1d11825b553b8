using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
    }
}
