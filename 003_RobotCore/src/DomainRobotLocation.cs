/*
 * Holds one flag per field cell saying whether the robot may stand there. All flags start true,
 * constraints clear them, and ResetDomain sets them all back to true.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Robot.Core
{
	public class DomainRobotLocation
	{
		private bool[, ] _possiblePositions;

		private Field _field;

        public DomainRobotLocation(Field UsedField)
        {
            // Cells are indexed [x, y] with 0 <= x < Width and 0 <= y < Height; an index outside
            // these bounds throws IndexOutOfRangeException.
            _possiblePositions = new bool[UsedField.Width, UsedField.Height];
            for (int x = 0; x < UsedField.Width; x++)
            {
                for (int y = 0; y < UsedField.Height; y++)
                {
                    _possiblePositions[x, y] = true;
                }
            }
            _field = UsedField;
        }

		public void ResetDomain()
		{
			for (int x = 0; x < _field.Width; x++)
            {
                for (int y = 0; y < _field.Height; y++)
                {
                    _possiblePositions[x, y] = true;
                }
            }
		}

        public bool this[int x, int y]
        {
            get { return _possiblePositions[x, y]; }
            set { _possiblePositions[x, y] = value; }
        }

        public bool this[Point Position]
        {
            get { return this[Position.X, Position.Y]; }
            set { this[Position.X, Position.Y] = value; }
        }

        /// <summary>
        /// Returns the live array rather than a copy, so writes made through it change this domain
        /// directly.
        /// </summary>
        public bool[,] PossibePositions
        {
            get { return _possiblePositions; }
        }

		/// <summary>
		/// Yields points lazily, with x in the outer loop and y in the inner one. For a 2-by-2 grid
		/// where only (1,0) and (0,1) are true, it yields (0,1) and then (1,0).
		/// </summary>
		public IEnumerable<Point> EnumPossiblePositions()
		{
			for (int x = 0; x < _possiblePositions.GetLength(0); x++)
            {
                for (int y = 0; y < _possiblePositions.GetLength(1); y++)
                {
                    if (_possiblePositions[x, y])
                    {
						yield return new Point(x, y);
                    }
                }
            }
		}

	}
}
