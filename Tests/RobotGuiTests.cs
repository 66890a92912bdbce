/*
 * Drives the Robot.Gui main form in-process by finding controls by name and clicking them.
 * Calculate clicks the calculate button, expects the busy text on the info label, runs an optional
 * action while the work is pending, then pumps messages until the label clears or 60 seconds pass.
 * The tests check the start state, that edits made during a run leave its result alone, that the
 * slider followed by a rebuild rescales the field, and that removal takes only the selected
 * constraint.
 */
using Robot.Gui;
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
	public class RobotGuiTests
	{
		private static MainForm Open()
		{
			// As under Application.Run, the background worker reports back through the form's thread.
			SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
			var form = new MainForm();
			form.Show();
			return form;
		}

		private static T Find<T>(Form Owner, string Name) where T : Control
		{
			// Find searches all nested children, and Single throws unless exactly one control has
			// the name.
			return (T)Owner.Controls.Find(Name, true).Single();
		}

		private static void Calculate(MainForm Form, Action WhileRunning = null)
		{
			var info = Find<Label>(Form, "lblInfo");
			Find<Button>(Form, "btnCalculate").PerformClick();
			Assert.Equal("Berechne ...", info.Text);
			if (WhileRunning != null)
				WhileRunning();
			var until = DateTime.Now.AddSeconds(60);
			while (info.Text != "" && DateTime.Now < until)
			{
				// DoEvents lets the completion posted to this thread run and clear the label.
				Application.DoEvents();
				Thread.Sleep(10);
			}
			Assert.Equal("", info.Text);
		}

		[Fact]
		public void StartShowsScenario1AtResolution01()
		{
			using (var form = Open())
			{
				var field = Find<FieldControl>(form, "soccerFieldControl").SoccerField;
				Assert.Equal(600, field.Width);
				Assert.Equal(400, field.Height);
				Assert.Equal("0.1", Find<Label>(form, "lblResolutionValue").Text);
				Assert.Equal(3, Find<ListBox>(form, "listConstraints").Items.Count);
			}
		}

		[Fact]
		public void CalculatePositionMarksTheSolvedPositions()
		{
			using (var form = Open())
			{
				var list = Find<ListBox>(form, "listConstraints");
				// Rebuilding or removing a constraint while the work runs must not change what it uses.
				Calculate(form, () =>
				{
					Find<Button>(form, "btnConstruct1").PerformClick();
					list.SelectedIndex = 2;
					Find<Button>(form, "btnRemoveConstraint").PerformClick();
				});
				// The list shows the rebuilt three constraints, yet the marked points still equal
				// a full scenario 1 solve.
				Assert.Equal(3, list.Items.Count);
				Assert.Equal(RobotCoreTests.Solve(0.1f), Find<FieldControl>(form, "soccerFieldControl").MarkedPoints);
			}
		}

		[Fact]
		public void SliderThenBuildRebuildsAtTheNewResolution()
		{
			using (var form = Open())
			{
				var slider = Find<TrackBar>(form, "trackBar1");
				slider.Value = 50;
				// Setting Value alone does not raise Scroll, so OnScroll is invoked by reflection
				// to act like a user drag.
				typeof(TrackBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(slider, new object[] { EventArgs.Empty });
				Assert.Equal("0.5", Find<Label>(form, "lblResolutionValue").Text);

				Find<Button>(form, "btnConstruct1").PerformClick();

				var field = Find<FieldControl>(form, "soccerFieldControl").SoccerField;
				// At resolution 0.5 the field is 3000 by 2000, five times the 600 by 400 seen at
				// 0.1.
				Assert.Equal(3000, field.Width);
				Assert.Equal(2000, field.Height);
				Assert.Equal(3, Find<ListBox>(form, "listConstraints").Items.Count);
			}
		}

		[Fact]
		public void RemoveConstraintRemovesOnlyTheSelectedOne()
		{
			using (var form = Open())
			{
				var list = Find<ListBox>(form, "listConstraints");
				var remove = Find<Button>(form, "btnRemoveConstraint");
				// With nothing selected, clicking remove must keep all three constraints.
				list.SelectedIndex = -1;
				remove.PerformClick();
				Assert.Equal(3, list.Items.Count);

				list.SelectedIndex = 2;
				var selected = list.SelectedItem;
				remove.PerformClick();
				Assert.Equal(2, list.Items.Count);
				Assert.DoesNotContain(selected, list.Items.Cast<object>());

				Calculate(form);
				// The marked points must equal a solve with the constraint at index 2 dropped.
				Assert.Equal(RobotCoreTests.Solve(0.1f, 2), Find<FieldControl>(form, "soccerFieldControl").MarkedPoints);
			}
		}
	}
}
