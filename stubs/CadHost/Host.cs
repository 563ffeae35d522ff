// Stand-in for the CAD host program's own part: it opens a drawing file, loads an add-in through
// IEntryPoint and changes the parameters of the add-in's running command. The start and the tests
// share it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using RootPro.RootProCAD;
using RootPro.RootProCAD.Command;

namespace CadHost
{
	public class Host : IServiceProvider
	{
		public readonly CommandManager CommandManager = new CommandManager();
		public readonly Document Document = new Document();
		// Every shape of the document, numbered from 1 for the user
		public readonly List<Shape> Shapes = new List<Shape>();
		IEntryPoint addIn;

		// One drawing a line, shape class names split by spaces
		public Host(string drawingFile)
		{
			foreach (string line in File.ReadAllLines(drawingFile))
			{
				Drawing drawing = new Drawing();
				foreach (string name in line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
					drawing.Shapes.Add((Shape)Activator.CreateInstance(typeof(Shape).Assembly.GetType("RootPro.RootProCAD." + name, true)));
				Document.Drawings.Add(drawing);
				Shapes.AddRange(drawing.Shapes);
			}
		}

		public object GetService(Type serviceType)
		{
			if (serviceType == typeof(CommandManager))
				return CommandManager;
			return serviceType == typeof(Document) ? Document : null;
		}

		// Creates the add-in's entry class, hands it this host and finishes its initialization
		public void Load(string addInFile)
		{
			Type entry = Assembly.LoadFrom(addInFile).GetTypes().First(t => typeof(IEntryPoint).IsAssignableFrom(t) && !t.IsAbstract);
			addIn = (IEntryPoint)Activator.CreateInstance(entry);
			addIn.Initialize(this);
			addIn.FinishInitialization();
		}

		public void Unload()
		{
			addIn.OnShutdown();
		}

		public void RunMacro(string name)
		{
			CommandManager.Macros[name]();
		}

		// Chooses an entry of the running command's list
		public void SetList(int index)
		{
			ListParameterItem item = RunningItem<ListParameterItem>();
			if (index < 0 || index >= item.Items.Length)
				throw new ArgumentOutOfRangeException("index", "The list has " + item.Items.Length + " entries.");
			item.SelectedIndex = index;
			CommandManager.ChangeParameter(item.ID);
		}

		// Selects shapes by their numbers in the running command's shape group
		public void Select(IEnumerable<int> numbers)
		{
			ShapeGroupParameterItem item = RunningItem<ShapeGroupParameterItem>();
			item.SelectedShapes.Clear();
			item.SelectedShapes.AddRange(numbers.Select(n => new SelectedShape { Shape = Shapes[n - 1] }));
			CommandManager.ChangeParameter(item.ID);
		}

		T RunningItem<T>() where T : ParameterItem
		{
			return CommandManager.RunningCommand.ParameterGroups.Select(g => g.Items[0]).OfType<T>().First();
		}
	}
}
