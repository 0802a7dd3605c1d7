using System.Windows.Forms;

namespace JalraBex.IntegrationApp
{
    /// <summary>
    /// The help window that the main window's "Help" menu opens as an MDI child: the program's
    /// help text in a read-only text box.
    /// </summary>
    public partial class Help : Form
    {
        public Help()
        {
            InitializeComponent();
        }
    }
}
