/*
 * Builds scenario 1 at resolution 0.25, runs the constraint solver on the robot location with its
 * distance constraints, then prints each remaining possible position in origin-relative scaled
 * coordinates and waits for Enter.
 */
using Robot.Core;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Robot.Console
{
	internal class Program
	{
		private static void Main(string[] args)
		{
			Field field;
			DomainRobotLocation robotLocation;
			List<DistanceConstraint> distanceConstraints;
			float resolution = 0.25f;
			

			SpecificScenarioBuilder scenarioBuilder = new SpecificScenarioBuilder(resolution);
			scenarioBuilder.ConstructScenario1(out field, out robotLocation, out distanceConstraints);

			CSPAlgorithm.Calculate(robotLocation, distanceConstraints);

			foreach (Point point in robotLocation.EnumPossiblePositions())
			{
				// Shifts by the field origin, flips Y, then scales by 1/resolution: with origin
				// (1,5), point (3,2) becomes ((3-1)*4, (-2+5)*4) = (8,12).
				Point transformed_point = new Point((point.X + field.Origin.X * (-1)) * Convert.ToInt32(1 / resolution), (-point.Y + field.Origin.Y) * Convert.ToInt32(1 / resolution));
				System.Console.WriteLine(transformed_point.ToString());
			}

			System.Console.ReadLine();
		}
	}
}
