/*
 * Runs three xUnit tests over the samples folder under the base directory, each writing into a
 * fresh temp folder. One clicks Form1's convert button and checks for one PDF per sample plus the
 * last progress text. The other two create the component by ProgId and check cancelling from a
 * handler and removing a handler. Tests in this assembly run one at a time.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MailConvert.Tests
{
	public class ConvertTests
	{
		static readonly string Samples = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "samples");

		static string NewFolder() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

		static MailConverter.MailConverterX CreateConverter() => (MailConverter.MailConverterX)Microsoft.VisualBasic.Interaction.CreateObject("MailConverter.MailConverterX");

		[Fact]
		public void ConvertButtonWritesAPdfForEachFileAndShowsTheLastProgress()
		{
			var dest = NewFolder();
			using (var form = new Form1())
			{
				form.Show();
				form.Controls["edSource"].Text = Samples;
				form.Controls["edDest"].Text = dest;
				((Button)form.Controls["btnConvert"]).PerformClick();
				Assert.Equal(Directory.GetFiles(Samples).Select(f => Path.GetFileNameWithoutExtension(f) + ".pdf").OrderBy(f => f), Directory.GetFiles(dest).Select(Path.GetFileName).OrderBy(f => f));
				// Expects three samples, and expects the label to show the last event's
				// current/total.
				Assert.Equal("3/3", form.Controls.Find("lbProgress", true)[0].Text);
			}
		}

		[Fact]
		public void CancelSetByAHandlerStopsTheBatch()
		{
			var converter = CreateConverter();
			var dest = NewFolder();
			converter.OnProgress += (int current, int total, ref bool cancel) => cancel = true;
			converter.Convert(Samples, dest, "-c pdf");
			// The handler cancels on the first progress event, so only the first file's PDF is
			// written.
			Assert.Single(Directory.GetFiles(dest));
		}

		[Fact]
		public void RemovedHandlerIsNoLongerCalled()
		{
			var converter = CreateConverter();
			int removedCalls = 0, keptCalls = 0;
			MailConverter.IMailConverterXEvents_OnProgressEventHandler removed = (int current, int total, ref bool cancel) => removedCalls++;
			converter.OnProgress += (int current, int total, ref bool cancel) => keptCalls++;
			converter.OnProgress += removed;
			converter.OnProgress -= removed;
			converter.Convert(Samples, NewFolder(), "-c pdf");
			Assert.Equal(0, removedCalls);
			// Three calls mean one call per sample file.
			Assert.Equal(3, keptCalls);
		}
	}
}
