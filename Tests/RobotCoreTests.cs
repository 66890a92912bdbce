/*
 * Checks the Robot.Core constraint solver. Solve builds scenario 1 at a given resolution, can drop
 * one constraint by index, runs CSPAlgorithm.Calculate and lists the remaining cells. The tests
 * compare that list with a brute-force scan, pin down inclusive bounds on a small field, and
 * confirm that Calculate starts from a fresh domain. Parallel test runs are turned off for the
 * whole assembly, because tests swap global console state and the thread's synchronization
 * context.
 */
using Robot.Core;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	public class RobotCoreTests
	{
		internal static List<Point> Solve(float Resolution, int RemovedConstraint = -1)
		{
			Field field;
			DomainRobotLocation domain;
			List<DistanceConstraint> constraints;
			new SpecificScenarioBuilder(Resolution).ConstructScenario1(out field, out domain, out constraints);
			if (RemovedConstraint >= 0)
				constraints.RemoveAt(RemovedConstraint);
			CSPAlgorithm.Calculate(domain, constraints);
			return domain.EnumPossiblePositions().ToList();
		}

		[Fact]
		public void Scenario1KeepsExactlyTheCellsWithinEveryBand()
		{
			float r = 0.1f;
			// Each band is a minimum and maximum distance scaled by r around a centre cell.
			var bands = new[]
			{
				Tuple.Create(1986.2F * r, 2176.58F * r, new Point(165, 5)),
				Tuple.Create(2302.67F * r, 2561.819F * r, new Point(165, 395)),
				Tuple.Create(2302.67F * r, 2561.819F * r, new Point(435, 5)),
			};
			var expected = new List<Point>();
			for (int x = 0; x < 600; x++)
				for (int y = 0; y < 400; y++)
					if (bands.All(b =>
					{
						double distance = Math.Sqrt(Math.Pow(b.Item3.X - x, 2) + Math.Pow(b.Item3.Y - y, 2));
						return distance >= b.Item1 && distance <= b.Item2;
					}))
						expected.Add(new Point(x, y));

			// A nonempty expectation keeps the equality below from passing trivially.
			Assert.NotEmpty(expected);
			Assert.Equal(expected, Solve(r));
		}

		[Fact]
		public void BothBoundsAreInclusive()
		{
			var domain = new DomainRobotLocation(new Field(10, 10, new Point(0, 0)));
			var constraint = new DistanceConstraint(3, 5, new Point(0, 0), "c");

			Assert.True(constraint.CalculateConstraint(domain));
			// (3,0) lies at distance 3 and (3,4) at 5, so both are kept; (2,2) at about 2.83 and
			// (4,4) at about 5.66 fall outside.
			Assert.True(domain[3, 0]);
			Assert.True(domain[3, 4]);
			Assert.False(domain[2, 2]);
			Assert.False(domain[4, 4]);
			// Applying the same constraint again reports false, unlike the first call.
			Assert.False(constraint.CalculateConstraint(domain));
		}

		[Fact]
		public void CalculateResetsTheDomainFirst()
		{
			Field field;
			DomainRobotLocation domain;
			List<DistanceConstraint> constraints;
			new SpecificScenarioBuilder(0.1f).ConstructScenario1(out field, out domain, out constraints);
			CSPAlgorithm.Calculate(domain, constraints);
			int all = domain.EnumPossiblePositions().Count();

			constraints.RemoveAt(2);
			CSPAlgorithm.Calculate(domain, constraints);

			// Getting more cells from fewer constraints shows that the second run kept none of the
			// first run's cuts.
			Assert.True(domain.EnumPossiblePositions().Count() > all);
		}
	}
}
