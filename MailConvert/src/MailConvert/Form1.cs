/*
 * Creates the MailConverter COM object by ProgID on each Convert click, runs it with the three
 * text box values and shows its progress callbacks in the progress panel.
 */
using System.Windows.Forms;

namespace MailConvert
{
	public partial class Form1 : Form
	{
		public Form1()
		{
			InitializeComponent();
		}

		void btnConvert_Click(object sender, System.EventArgs e)
		{
			var converter = (MailConverter.MailConverterX)Microsoft.VisualBasic.Interaction.CreateObject("MailConverter.MailConverterX");
			converter.OnProgress += OnProgress;
			pnProgress.Visible = true;
			converter.Convert(edSource.Text, edDest.Text, edParams.Text);
		}

		void OnProgress(int CurrentFile, int TotalFiles, ref bool Cancel)
		{
			lbProgress.Text = CurrentFile.ToString() + "/" + TotalFiles.ToString();
			// Set before Value, which must not exceed Maximum.
			progressBar.Maximum = TotalFiles;
			progressBar.Value = CurrentFile;
		}
	}
}
