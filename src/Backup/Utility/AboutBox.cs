using System.Reflection;
using System.Windows.Forms;

namespace Personal.Backup.Utility
{
    partial class AboutBox : Form
    {
        public AboutBox()
        {
            // Must come first, because the labels and text box are created here and are null
            // before it runs.
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            string product = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            Text = "About " + product;
            labelProductName.Text = product;
            labelVersion.Text = "Version " + assembly.GetName().Version;
            labelCopyright.Text = assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright;
            textBoxDescription.Text = assembly.GetCustomAttribute<AssemblyDescriptionAttribute>().Description;
        }
    }
}
