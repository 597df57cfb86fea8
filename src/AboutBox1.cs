using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Help > About: title, version, copyright, company and description from the assembly
    /// attributes, read through the MainForm that owns the box (ShowDialog(this)).
    /// </summary>
    internal partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
        }

        private void AboutBox1_Load(object sender, EventArgs e)
        {
            MainForm lMainForm = (MainForm)Owner;
            this.Text = TextStrings.StringMainMenuHelp02.Replace("&", string.Empty) + " " + lMainForm.AssemblyTitle;
            labelProductName.Text = lMainForm.AssemblyProduct;
            labelVersion.Text = TextStrings.StringAboutWindow01 + " " + lMainForm.AssemblyVersion;
            labelCopyright.Text = lMainForm.AssemblyCopyright;
            labelCompanyName.Text = lMainForm.AssemblyCompany;
            textBoxDescription.Text = lMainForm.AssemblyDescription;
            okButton.Text = TextStrings.StringPropertiesWindow08;
        }
    }
}
