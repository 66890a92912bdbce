/*
 * Runs console programs in-process by swapping Console.Out and Console.In. It checks the
 * Robot.Console output against the core solver's cells mapped into field coordinates.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Tests
{
	public class RobotConsoleTests
	{
		/// <summary>
		/// Runs a program's entry point with Enter as its input and returns what it printed.
		/// </summary>
		internal static string Run(Assembly Program)
		{
			var output = new StringWriter();
			var oldOut = Console.Out;
			var oldIn = Console.In;
			Console.SetOut(output);
			Console.SetIn(new StringReader(Environment.NewLine));
			// The finally block restores both streams even if the entry point throws, so later
			// tests print normally.
			try
			{
				Program.EntryPoint.Invoke(null, new object[] { new string[0] });
			}
			finally
			{
				Console.SetOut(oldOut);
				Console.SetIn(oldIn);
			}
			return output.ToString();
		}

		[Fact]
		public void PrintsTheSolvedCellsInFieldCoordinates()
		{
			// Each cell solved at resolution 0.25 maps to ((X - 750) * 4, (500 - Y) * 4), e.g.
			// cell (750, 500) to (0, 0) and (751, 499) to (4, 4).
			var expected = RobotCoreTests.Solve(0.25f).Select(p => new Point((p.X - 750) * 4, (500 - p.Y) * 4).ToString());
			var lines = Run(Assembly.Load("Robot.Console")).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
			Assert.Equal(2488, lines.Length);
			Assert.Equal(expected, lines);
		}
	}
}
