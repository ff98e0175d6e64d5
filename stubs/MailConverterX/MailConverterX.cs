// A stand-in for the MailConverterX COM component, for machines that don't have it (Mono has no COM).
// CreateObject("MailConverter.MailConverterX") finds it by its ProgId. Convert writes an Outlook .msg
// file, or each .msg file of a folder, as a PDF: MsgReader reads the sender, recipients, subject, date
// sent and plain-text body, PDFsharp writes them. OnProgress runs through the interop's own event
// provider and sink helpers, as the runtime does for the component. The stand-in is never registered:
// Register always refuses.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using MailConverter;
using MsgReader.Outlook;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using PdfSharp.Snippets.Font;

namespace Stubs
{
	[ProgId("MailConverter.MailConverterX")]
	public class MailConverterX : MailConverter.MailConverterX, IConnectionPointContainer, IConnectionPoint
	{
		readonly IMailConverterXEvents_Event events;
		readonly Dictionary<int, IMailConverterXEvents> sinks = new Dictionary<int, IMailConverterXEvents>();
		int lastCookie;
		int ky;

		static MailConverterX()
		{
			GlobalFontSettings.FontResolver = new FailsafeFontResolver();
		}

		public MailConverterX()
		{
			var eventInterface = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(IMailConverterXEvents_Event), typeof(ComEventInterfaceAttribute));
			events = (IMailConverterXEvents_Event)Activator.CreateInstance(eventInterface.EventProvider, this);
		}

		public event IMailConverterXEvents_OnProgressEventHandler OnProgress
		{
			add { events.OnProgress += value; }
			remove { events.OnProgress -= value; }
		}

		public string About() => "MailConverterX stand-in: converts Outlook .msg files to PDF. Unregistered.";

		public string Register(string RegName, string RegKey) => "Registration refused: the stand-in can't be registered.";

		public void SetKY(int KY)
		{
			ky = KY;
		}

		public void Convert(string SourceFile, string DestFile, string Params)
		{
			var words = (Params ?? "").Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			var index = Array.IndexOf(words, "-c");
			var format = index >= 0 && index + 1 < words.Length ? words[index + 1] : null;
			if (!string.Equals(format, "pdf", StringComparison.OrdinalIgnoreCase))
				throw new ArgumentException(format == null ? "No output format given: use -c pdf." : "Unsupported output format: " + format);
			var folder = Directory.Exists(SourceFile);
			if (!folder && !File.Exists(SourceFile))
				throw new FileNotFoundException("Source not found: " + SourceFile, SourceFile);
			var sources = folder
				? Directory.GetFiles(SourceFile).Where(f => Path.GetExtension(f).Equals(".msg", StringComparison.OrdinalIgnoreCase)).OrderBy(f => f, StringComparer.Ordinal).ToArray()
				: new[] { SourceFile };
			if (folder)
				Directory.CreateDirectory(DestFile);
			var cancel = false;
			for (var i = 0; i < sources.Length && !cancel; i++)
			{
				WritePdf(sources[i], folder ? Path.Combine(DestFile, Path.GetFileNameWithoutExtension(sources[i]) + ".pdf") : DestFile);
				foreach (var sink in sinks.Values.ToList())
					sink.OnProgress(i + 1, sources.Length, ref cancel);
			}
		}

		static void WritePdf(string source, string dest)
		{
			var lines = new List<string>();
			using (var message = new Storage.Message(source))
			{
				lines.Add("From: " + message.Sender?.DisplayName + " <" + message.Sender?.Email + ">");
				lines.Add("To: " + string.Join("; ", message.Recipients.Select(r => r.DisplayName + " <" + r.Email + ">")));
				lines.Add("Subject: " + message.Subject);
				lines.Add("Sent: " + message.SentOn);
				lines.Add("");
				lines.AddRange((message.BodyText ?? "").Replace("\r\n", "\n").Split('\n'));
			}
			const double margin = 50;
			var font = new XFont("Arial", 10);
			var lineHeight = font.GetHeight();
			using (var document = new PdfDocument())
			{
				PdfPage page = null;
				XGraphics graphics = null;
				var y = 0.0;
				void NewPage()
				{
					graphics?.Dispose();
					page = document.AddPage();
					graphics = XGraphics.FromPdfPage(page);
					y = margin;
				}
				void Draw(string row)
				{
					if (y + lineHeight > page.Height.Point - margin)
						NewPage();
					graphics.DrawString(row, font, XBrushes.Black, margin, y, XStringFormats.TopLeft);
					y += lineHeight;
				}
				NewPage();
				var width = page.Width.Point - 2 * margin;
				foreach (var line in lines)
				{
					var row = "";
					foreach (var word in line.Split(' '))
					{
						var longer = row.Length == 0 ? word : row + " " + word;
						if (row.Length > 0 && graphics.MeasureString(longer, font).Width > width)
						{
							Draw(row);
							row = word;
						}
						else
							row = longer;
					}
					Draw(row);
				}
				graphics.Dispose();
				document.Save(dest);
			}
		}

		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			// An interface this stub does not serve gives null here. The COM contract has
			// FindConnectionPoint fail with CONNECT_E_NOCONNECTION instead.
			ppCP = riid == typeof(IMailConverterXEvents).GUID ? this : null;
		}

		public void Advise(object pUnkSink, out int pdwCookie)
		{
			pdwCookie = ++lastCookie;
			sinks.Add(pdwCookie, (IMailConverterXEvents)pUnkSink);
		}

		public void Unadvise(int dwCookie)
		{
			// An unknown cookie is ignored here. The COM contract has Unadvise fail with
			// CONNECT_E_NOCONNECTION.
			sinks.Remove(dwCookie);
		}

		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

		public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();

		public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();

		public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();
	}
}
