/*
 * Command-line client: creates the component by ProgId, prints About, and registers only if a name
 * and key follow the params. It prints progress as current/total and converts, using -c pdf when
 * no params are given. The exit code is 1 on too few arguments or any exception, otherwise 0.
 */
using System;

namespace MailConverterExample
{
	static class Program
	{
		static int Main(string[] args)
		{
			if (args.Length < 2)
			{
				Console.WriteLine("Usage: MailConverterExample <source> <destination> [params] [name key]");
				return 1;
			}
			try
			{
				var converter = (MailConverter.MailConverterX)Microsoft.VisualBasic.Interaction.CreateObject("MailConverter.MailConverterX");
				Console.WriteLine(converter.About());
				if (args.Length > 4)
					Console.WriteLine(converter.Register(args[3], args[4]));
				converter.OnProgress += (int current, int total, ref bool cancel) => Console.WriteLine(current + "/" + total);
				converter.Convert(args[0], args[1], args.Length > 2 ? args[2] : "-c pdf");
				return 0;
			}
			catch (Exception e)
			{
				Console.WriteLine(e.Message);
				return 1;
			}
		}
	}
}
