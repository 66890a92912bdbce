/*
 * Checks the constraint propagation three ways: the unchanged program output, a case where all
 * three bearing angles fit one common point, and boundary behaviour of Constrain4 and
 * DefRange.valide. Each test builds its own Consts, so bearing angles set in one test stay out of
 * the others.
 */
using ConstrainPropagierung;
using System;
using Xunit;

namespace Tests
{
	public class ConstrainPropagierungTests
	{
		[Fact]
		public void StartPrintsBothRangesNotValid()
		{
			// With the default constants, both printed ranges come out reversed and invalid.
			Assert.Equal("x: [-1297 bis -1299] valide: False" + Environment.NewLine
				+ "y: [-1897 bis -1900] valide: False" + Environment.NewLine, RobotConsoleTests.Run(typeof(Consts).Assembly));
		}

		[Fact]
		public void PropagateKeepsAPointThatMatchesAllThreeFlags()
		{
			var consts = new Consts();
			// The centre lies about 2371.7 from each flag; the bearing angles are in degrees.
			double angle = Math.Atan(Math.Sqrt(1350.0 * 1350.0 + 1950.0 * 1950.0) / consts.CamHeight) * 180 / Math.PI;
			consts.BearingAngleF1 = angle;
			consts.BearingAngleF2 = angle;
			consts.BearingAngleF3 = angle;
			var x = new DefRange("x", consts.F1.x, consts.F3.x);
			var y = new DefRange("y", consts.F1.y, consts.F2.y);

			new Propagator(x, y).Propagate(consts, new ConstrainList(consts));

			Assert.True(x.valide());
			Assert.True(y.valide());
			Assert.InRange(0, x.LeftEnd, x.RightEnd);
			Assert.InRange(0, y.LeftEnd, y.RightEnd);
			// Besides containing 0, x must end up narrower than 2700.
			Assert.True(x.RightEnd - x.LeftEnd < 2700);
		}

		[Fact]
		public void BandIsStrictAndRangeEndsMustNotMeet()
		{
			var consts = new Consts();
			consts.BearingAngleF1 = 0;
			var constrains = new ConstrainList(consts);

			// At exactly DistanceEpsilon past the x of F1 the check fails, and 0.1 closer it
			// passes, so that boundary is excluded.
			Assert.False(constrains.Constrain4(consts.F1.x + consts.DistanceEpsilon, consts.F1.y));
			Assert.True(constrains.Constrain4(consts.F1.x + consts.DistanceEpsilon - 0.1, consts.F1.y));
			// Equal ends count as invalid, while ends one apart are valid.
			Assert.False(new DefRange("x", 5, 5).valide());
			Assert.True(new DefRange("x", 5, 6).valide());
		}
	}
}
