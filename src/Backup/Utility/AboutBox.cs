using System.Reflection;
using System.Windows.Forms;

namespace Personal.Backup.Utility
{
    partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            string product = ((AssemblyProductAttribute)assembly.GetCustomAttribute(typeof(AssemblyProductAttribute))).Product;
            Text = "About " + product;
            labelProductName.Text = product;
            labelVersion.Text = "Version " + assembly.GetName().Version;
            labelCopyright.Text = ((AssemblyCopyrightAttribute)assembly.GetCustomAttribute(typeof(AssemblyCopyrightAttribute))).Copyright;
            textBoxDescription.Text = ((AssemblyDescriptionAttribute)assembly.GetCustomAttribute(typeof(AssemblyDescriptionAttribute))).Description;
        }
    }
}
