/*
 * Shows a small fixed dialog with the product label and an OK button.
 */
using System.Windows.Forms;

namespace PortDLLDemo
{
    public partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
        }
    }
}
