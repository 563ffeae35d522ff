// Stand-in for the CAD host's command API: macros and commands registered by the add-in, and the
// parameters of a running command.
using System;
using System.Collections.Generic;
using System.Linq;

namespace RootPro.RootProCAD.Command
{
	public delegate void MacroCommandCallback();

	public class CommandManager
	{
		// Macros by name and commands by key, as registered
		public readonly Dictionary<string, MacroCommandCallback> Macros = new Dictionary<string, MacroCommandCallback>();
		public readonly Dictionary<string, Command> Commands = new Dictionary<string, Command>();
		// The executed command, until a parameter change completes it
		public Command RunningCommand;

		public void AddMacroCommand(string name, MacroCommandCallback callback)
		{
			Macros[name] = callback;
		}

		// An equal delegate (same method and target) removes the macro
		public void RemoveMacroCommand(MacroCommandCallback callback)
		{
			foreach (string name in Macros.Where(m => m.Value.Equals(callback)).Select(m => m.Key).ToList())
				Macros.Remove(name);
		}

		public Command AddCommand(string key)
		{
			Command command = new Command();
			Commands.Add(key, command);
			return command;
		}

		public void RemoveCommand(string key)
		{
			Commands.Remove(key);
		}

		public void ExecuteCommand(string key)
		{
			RunningCommand = Commands[key];
		}

		// Raises the running command's ParameterChanged with this ID; a completed command ends
		public void ChangeParameter(int id)
		{
			CommandParameterChangedEventArgs e = new CommandParameterChangedEventArgs(id);
			RunningCommand.RaiseParameterChanged(e);
			if (e.CommandState == CommandState.Completed)
				RunningCommand = null;
		}
	}

	public class Command
	{
		public string Name { get; set; }
		public CommandParameterGroupCollection ParameterGroups { get; } = new CommandParameterGroupCollection();
		public event CommandParameterChangedEventHandler ParameterChanged;

		public ParameterItem GetParameterItemByID(int id)
		{
			return ParameterGroups.Select(g => g.Items[0]).First(i => i.ID == id);
		}

		internal void RaiseParameterChanged(CommandParameterChangedEventArgs e)
		{
			if (ParameterChanged != null)
				ParameterChanged(this, e);
		}
	}

	public class CommandParameterGroupCollection : List<CommandParameterGroup>
	{
		// A new group holds one item of the type asked for
		public CommandParameterGroup Add(ParameterItemType type, int id, string name)
		{
			ParameterItem item = type == ParameterItemType.List ? (ParameterItem)new ListParameterItem() : new ShapeGroupParameterItem();
			item.ID = id;
			CommandParameterGroup group = new CommandParameterGroup { Name = name, Items = new[] { item } };
			Add(group);
			return group;
		}
	}

	public class CommandParameterGroup
	{
		public string Name { get; set; }
		public ParameterItem[] Items { get; set; }
	}

	public enum ParameterItemType
	{
		List,
		ShapeGroup
	}

	public abstract class ParameterItem
	{
		public int ID { get; set; }
		public abstract ParameterItemType ParameterType { get; }
	}

	public class ListParameterItem : ParameterItem
	{
		public override ParameterItemType ParameterType { get { return ParameterItemType.List; } }
		public string[] Items { get; set; }
		public int SelectedIndex { get; set; }
	}

	public class ShapeGroupParameterItem : ParameterItem
	{
		public override ParameterItemType ParameterType { get { return ParameterItemType.ShapeGroup; } }
		public SelectedShapeCollection SelectedShapes { get; } = new SelectedShapeCollection();
	}

	public class SelectedShapeCollection : List<SelectedShape>
	{
	}

	public class SelectedShape
	{
		public Shape Shape { get; set; }
	}

	public enum CommandState
	{
		Continue,
		Completed
	}

	public delegate void CommandParameterChangedEventHandler(object sender, CommandParameterChangedEventArgs e);

	public class CommandParameterChangedEventArgs : EventArgs
	{
		public CommandParameterChangedEventArgs(int parameterID)
		{
			ParameterID = parameterID;
		}

		public int ParameterID { get; private set; }
		public CommandState CommandState { get; set; }
	}
}
