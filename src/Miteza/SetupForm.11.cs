using System.Windows.Forms;
using System.IO.Ports;
using Microsoft.WindowsCE.Forms;

namespace Miteza
{
    public partial class SetupForm : System.Windows.Forms.Form
    {
    }
}
