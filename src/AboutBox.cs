using System.Reflection;
using System.Windows.Forms;

namespace Mystique
{
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            // InitializeComponent creates the labels, so it must run before their text is set.
            InitializeComponent();

            // name and version of this build, then where the help lives

            AssemblyName name = GetType().Assembly.GetName();
            labelProduct.Text = name.Name + " " + name.Version;
            labelURL.Text = Mystique.Mystique_URL;
        }
    }
}
