/*
 * Builds one fixed setup: a field scaled by the resolution, four markers, a domain covering that
 * field, and three ring constraints around three of the markers, ready to pass to
 * CSPAlgorithm.Calculate.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Robot.Core
{
	public class SpecificScenarioBuilder
	{
		private float _resolution;

		public SpecificScenarioBuilder(float Resolution)
		{
			_resolution = Resolution;
		}

		public void ConstructScenario1(out Field SoccerField, out DomainRobotLocation LocationDomain, out List<DistanceConstraint> Constraints)
		{
			// Each fixed coordinate is multiplied by the resolution and rounded by
			// Convert.ToInt32. With resolution 0.1 the field becomes 600 by 400 cells with origin
			// (300, 200), and Marker1 lands at (165, 5).
			SoccerField = new Field(Convert.ToInt32(6000.0F * _resolution), Convert.ToInt32(4000.0F * _resolution), new Point(Convert.ToInt32(3000.0F * _resolution), Convert.ToInt32(2000.0F * _resolution)));
			SoccerField.Marker1 = new Point(Convert.ToInt32(1650.0F * _resolution), Convert.ToInt32(50.0F * _resolution));
			SoccerField.Marker2 = new Point(Convert.ToInt32(1650.0F * _resolution), Convert.ToInt32(3950.0F * _resolution));
			SoccerField.Marker3 = new Point(Convert.ToInt32(4350.0F * _resolution), Convert.ToInt32(50.0F * _resolution));
			SoccerField.Marker4 = new Point(Convert.ToInt32(4350.0F * _resolution), Convert.ToInt32(3950.0F * _resolution));

			LocationDomain = new DomainRobotLocation(SoccerField);

			Constraints = new List<DistanceConstraint>();
			// The range bounds are scaled but stay floats, so with resolution 0.1 this constraint
			// keeps cells between 198.62 and 217.658 cells from Marker1.
			Constraints.Add(new DistanceConstraint(1986.2F * _resolution, 2176.58F * _resolution, SoccerField.Marker1, "Blick ach vorn (Flagge1)"));
			Constraints.Add(new DistanceConstraint(2302.67F * _resolution, 2561.819F * _resolution, SoccerField.Marker2, "Blick nach links (flagge2)"));
			Constraints.Add(new DistanceConstraint(2302.67F * _resolution, 2561.819F * _resolution, SoccerField.Marker3, "Blick nach rechts (flagge4)"));
		}
	}
}
