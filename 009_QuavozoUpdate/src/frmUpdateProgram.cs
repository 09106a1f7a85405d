using System.Windows.Forms;

namespace Quavozo.Update
{
    /// <summary>
    /// Progress window shown while UpdateProgram copies or downloads a version: a header, the file
    /// just done and a bar over the file count.
    /// </summary>
    public class frmUpdateProgram : Form
    {
        private readonly Label lblHeader = new Label { Dock = DockStyle.Top, Height = 24 };
        private readonly Label lblFile = new Label { Dock = DockStyle.Top, Height = 24, AutoEllipsis = true };
        private readonly ProgressBar pbFiles = new ProgressBar { Dock = DockStyle.Top };

        public frmUpdateProgram()
        {
            Width = 480;
            Height = 120;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(pbFiles);
            Controls.Add(lblFile);
            Controls.Add(lblHeader);
        }

        public string HeaderText
        {
            get { return lblHeader.Text; }
            set { lblHeader.Text = value; }
        }

        public void FileDone(FileDoneEventArgs e)
        {
            lblFile.Text = e.FileName;
            pbFiles.Maximum = e.Count;
            pbFiles.Value = System.Math.Min(e.Index, e.Count);
            Application.DoEvents();
        }
    }
}
