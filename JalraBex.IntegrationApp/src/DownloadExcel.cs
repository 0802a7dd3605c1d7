using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace JalraBex.IntegrationApp
{
    /// <summary>
    /// Shown after an import has written each row's result into a copy of its Excel file: names the
    /// copy and lets the user open it or save it elsewhere.
    /// </summary>
    public partial class DownloadExcel : Form
    {
        private string FilePath { get; set; }

        public DownloadExcel(string filePath)
        {
            InitializeComponent();
            FilePath = filePath;
            txtFilePath.Text = filePath;
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessStartInfo pInfo = new ProcessStartInfo();
                pInfo.FileName = FilePath;
                pInfo.UseShellExecute = true;
                Process.Start(pInfo);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.FileName = Path.GetFileName(FilePath);
            saveFileDialog.Filter = "Excel files|*" + Path.GetExtension(FilePath);
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                File.Copy(FilePath, saveFileDialog.FileName, true);
                this.Close();
            }
        }
    }
}
