using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CadHost;
using RCAddInShapeCounterCS;
using RootPro.RootProCAD.Command;
using Xunit;

namespace ShapeCounter.Tests
{
	// The add-in loaded by the host stand-in, its dialogs answered as a user would
	public class ShapeCounterTests : IDisposable
	{
		const string CountSelected = "選択図形の数";
		const string CountAll = "図面データ中の図形の数";
		// The add-in's fixed row order
		static readonly string[] Order = ("PointMarker Line Polyline Circle Arc Ellipse EllipseArc InfiniteLine HalfInfiniteLine BSplineCurve Text Lead Balloon " +
			"LinearDimension ParallelDimension RadiusDimension DiameterDimension AngularDimension ArcDimension Tolerance Hatch Image OleObject DrawGroup DrawComponent").Split(' ');

		readonly Host host;
		// The tests' own folder, also the working one, where a relative default name would land
		readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
		readonly string path;
		readonly string workingDirectory = Environment.CurrentDirectory;

		public ShapeCounterTests()
		{
			// Each line of sample.txt is one drawing, and the shape numbers used below are 1-based
			// positions in host.Shapes across all drawings.
			host = new Host(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample.txt"));
			host.Load(typeof(RootProCADApplication).Assembly.Location);
			path = Path.Combine(dir, "counts.txt");
			// Dispose switches back before deleting, because Windows will not delete a folder that
			// is the process's working directory.
			Environment.CurrentDirectory = dir;
		}

		public void Dispose()
		{
			Environment.CurrentDirectory = workingDirectory;
			Directory.Delete(dir, true);
		}

		[Fact]
		public void Load_registers_the_macros_and_the_command_and_unload_removes_them()
		{
			Assert.Equal(new[] { CountSelected, CountAll }, host.CommandManager.Macros.Keys);
			Command command = host.CommandManager.Commands["ShapeCounterCS"];
			Assert.Equal(CountSelected, command.Name);
			Assert.Equal(new[] { "出力先", "図形" }, command.ParameterGroups.Select(g => g.Name));
			ListParameterItem output = Assert.IsType<ListParameterItem>(command.ParameterGroups[0].Items[0]);
			Assert.Equal(new[] { "ファイル", "クリップボード" }, output.Items);
			Assert.Equal(0, output.SelectedIndex);
			Assert.IsType<ShapeGroupParameterItem>(command.ParameterGroups[1].Items[0]);

			host.Unload();
			Assert.Empty(host.CommandManager.Macros);
			Assert.Empty(host.CommandManager.Commands);
		}

		[Fact]
		public void Selected_shapes_are_counted_to_the_clipboard_one_run_at_a_time()
		{
			// The seeded text stays in place whenever nothing gets copied.
			Clipboard.SetText("before");
			host.RunMacro(CountSelected);
			// Index 1 is the second list entry, "クリップボード", as the first test shows.
			host.SetList(1);
			// Choosing the output alone counts nothing
			Assert.NotNull(host.CommandManager.RunningCommand);
			Assert.Equal("before", Clipboard.GetText());

			// The OK click ends the command, so RunningCommand is null afterwards.
			Answer(() => host.Select(new[] { 1, 2, 3, 13, 29 }), Click("OK"));
			Assert.Null(host.CommandManager.RunningCommand);
			Assert.Equal(Rows("\t", 1, 2, 3, 13, 29), Clipboard.GetText());

			// A second run counts its own selection only
			host.RunMacro(CountSelected);
			Answer(() => host.Select(new[] { 3, 18 }), Click("OK"));
			// Only shapes 3 and 18 are counted, so nothing carries over from the first run.
			Assert.Equal(Rows("\t", 3, 18), Clipboard.GetText());
		}

		[Fact]
		public void Selected_shapes_are_written_to_the_chosen_file_unless_the_dialog_is_cancelled()
		{
			host.RunMacro(CountSelected);
			Answer(() => host.Select(new[] { 1, 5 }), SaveAs("Cancel"));
			// The folder stays empty even for a default name that would land in the working
			// directory, and the command still ends.
			Assert.Empty(Directory.GetFiles(dir));
			Assert.Null(host.CommandManager.RunningCommand);

			host.RunMacro(CountSelected);
			Answer(() => host.Select(new[] { 1, 5, 18 }), SaveAs("Save"));
			Assert.Equal(Rows(",", 1, 5, 18), File.ReadAllText(path));
		}

		[Fact]
		public void All_shapes_of_every_drawing_are_counted_to_the_answered_output()
		{
			int[] all = Enumerable.Range(1, host.Shapes.Count).ToArray();
			Clipboard.SetText("before");
			// Cancel on the first dialog leaves the clipboard alone; Yes then leads to the save
			// dialog, and No leads to the clipboard followed by an OK message.
			Answer(() => host.RunMacro(CountAll), Click("Cancel"));
			Assert.Equal("before", Clipboard.GetText());

			Answer(() => host.RunMacro(CountAll), Click("Yes"), SaveAs("Save"));
			Assert.Equal(Rows(",", all), File.ReadAllText(path));

			Answer(() => host.RunMacro(CountAll), Click("No"), Click("OK"));
			Assert.Equal(Rows("\t", all), Clipboard.GetText());
		}

		// The 25 rows that these shapes of the sample drawing give, CRLF after each
		string Rows(string separator, params int[] numbers)
		{
			// All 25 rows appear, even those with zero counts; if shapes 1 and 5 are both
			// LineShapeClass, Rows(",", 1, 5) gives "LineShape,2\r\n" and 0 on every other row.
			return string.Concat(Order.Select(name => name + "Shape" + separator + numbers.Count(n => host.Shapes[n - 1].GetType().Name == name + "ShapeClass") + "\r\n"));
		}

		// Answers the dialogs that the call opens, in turn; one more, or a failed answer, is closed and fails
		static void Answer(Action call, params Action<Form>[] answers)
		{
			List<Form> seen = new List<Form>();
			Exception error = null;
			// A WinForms timer ticks through the message loop that the modal dialog runs while
			// call() blocks, so the answers happen on the same thread.
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += delegate
			{
				Form form = Application.OpenForms.Cast<Form>().LastOrDefault();
				// seen keeps a form from being answered twice while it is still closing.
				if (form == null || seen.Contains(form))
					return;
				seen.Add(form);
				try
				{
					// A dialog beyond the given answers throws IndexOutOfRangeException here,
					// which closes it and fails the test.
					answers[seen.Count - 1](form);
				}
				catch (Exception e)
				{
					// Only the first failure is kept, so later tick errors do not hide it.
					error = error ?? e;
					form.Close();
				}
			};
			timer.Start();
			call();
			// Disposing the timer stops it, so it cannot answer forms that later calls open.
			timer.Dispose();
			Assert.Null(error);
			// This catches a call that opened fewer dialogs than were answered.
			Assert.Equal(answers.Length, seen.Count);
		}

		static Action<Form> Click(string text)
		{
			return form => Controls(form).OfType<Button>().First(b => b.Text == text).PerformClick();
		}

		// Types the full path over the save dialog's default name, then clicks the button
		Action<Form> SaveAs(string button)
		{
			return form =>
			{
				// The file-name box is found by its default text "RcShapeCount".
				Controls(form).OfType<ComboBox>().First(c => c.Text == "RcShapeCount").Text = path;
				Click(button)(form);
			};
		}

		static IEnumerable<Control> Controls(Control parent)
		{
			// Flattens the control tree depth-first, parent before children, so buttons nested in
			// panels are still found.
			return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
		}
	}
}
