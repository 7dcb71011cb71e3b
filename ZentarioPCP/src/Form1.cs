/*
 * Empty window form that only builds its designer components when constructed.
 */
using System.Windows.Forms;

namespace Zentario_PCP
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
    }
}
