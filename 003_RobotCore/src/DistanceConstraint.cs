/*
 * Keeps only the grid cells whose straight-line distance from a fixed point falls inside a closed
 * range, and clears every other cell in a shared location domain.
 */
using System;
using System.Drawing;

namespace Robot.Core
{
	public class DistanceConstraint
	{
		private float _distanceMin;

		private float _distanceMax;

		private Point _origin;

		private string _constraintName;

		public DistanceConstraint(float DistanceMin, float DistanceMax, Point Origin, string ConstraintName)
		{
			_distanceMin = DistanceMin;
			_distanceMax = DistanceMax;
			_origin = Origin;
			_constraintName = ConstraintName;
		}

		/// <summary>
		/// Returns true if any cell went from possible to impossible. Cells that are already false
		/// are skipped and never set back to true, so repeated calls can only shrink the domain.
		/// </summary>
		public bool CalculateConstraint(DomainRobotLocation domain)
		{
			bool changed = false;

			bool[, ] possible = domain.PossibePositions;

			for (int x = 0; x < possible.GetLength(0); x++)
			{
				for (int y = 0; y < possible.GetLength(1); y++)
				{
					if (!possible[x, y])
					{
						continue;
					}

					bool oldValue = domain[x, y];
					bool newValue = CheckConstraint(x, y);
					if (oldValue && !newValue)
					{
						changed = true;
						domain[x, y] = newValue;
					}
				}
			}

			return changed;
		}

		private bool CheckConstraint(int x, int y)
		{
			// Euclidean distance in cell units: origin (3,4) and cell (0,0) give 5, which is kept
			// for a range of 4 to 6 and dropped for 5.5 to 6.
			double distance = Math.Sqrt(Math.Pow(_origin.X - x, 2) + Math.Pow(_origin.Y - y, 2));
			if (distance >= _distanceMin && distance <= _distanceMax)
			{
				return true;
			}
			return false;
		}

		public string ConstraintName
		{
			get { return _constraintName; }
			set { _constraintName = value; }
		}

		public override string ToString()
		{
			return _constraintName + String.Format("  [{0}...{1}]", _distanceMin.ToString(), _distanceMax.ToString());
		}
	}
}
