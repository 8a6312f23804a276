using System.Reflection;
using System.Windows.Forms;

namespace Axiom_Host
{
    public partial class AboutBox : Form
    {
        //-----------------------------------------------------------------------
        public AboutBox()
        {
            InitializeComponent();

            //...show the program's title and the same version number as the main window's title bar
            Assembly loAssembly = Assembly.GetExecutingAssembly();
            lblTitle.Text = loAssembly.GetCustomAttribute<AssemblyProductAttribute>()?.Product;
            lblVersion.Text = "Version " + loAssembly.GetName().Version?.ToString();
        }
    }
}
