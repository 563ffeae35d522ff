// Stand-in for the CAD host program: CadHost.exe <add-in dll> <drawing file>, then typed commands.
using System;
using System.Linq;
using System.Text;

namespace CadHost
{
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			Console.InputEncoding = Console.OutputEncoding = new UTF8Encoding(false);
			Host host = new Host(args[1]);
			host.Load(args[0]);
			Console.WriteLine("Macros: " + string.Join(", ", host.CommandManager.Macros.Keys));
			for (int i = 0; i < host.Shapes.Count; i++)
				Console.WriteLine("{0}: {1}", i + 1, host.Shapes[i].GetType().Name);
			Console.WriteLine("Type a macro's name; while a command runs, 'list N' or 'select N N ...'; 'quit' ends.");

			string line;
			while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
			{
				string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
				if (words.Length == 0)
					continue;
				try
				{
					if (host.CommandManager.Macros.ContainsKey(line.Trim()))
						host.RunMacro(line.Trim());
					else if (host.CommandManager.RunningCommand != null && words[0] == "list")
						host.SetList(int.Parse(words[1]));
					else if (host.CommandManager.RunningCommand != null && words[0] == "select")
						host.Select(words.Skip(1).Select(int.Parse).ToList());
					else
						Console.WriteLine("Unknown here: " + line);
				}
				catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentOutOfRangeException)
				{
					Console.WriteLine(e.Message);
				}
				Console.WriteLine(host.CommandManager.RunningCommand == null ? "No command runs." : "Command runs: " + host.CommandManager.RunningCommand.Name);
			}

			host.Unload();
			Console.WriteLine("Still registered: macros [{0}], commands [{1}]", string.Join(", ", host.CommandManager.Macros.Keys), string.Join(", ", host.CommandManager.Commands.Keys));
		}
	}
}
