/*
 * Describes a rectangular field by its width, height, an origin point and four marker points; each
 * marker stays at (0,0) until it is set.
 */
using System.Drawing;

namespace Robot.Core
{
	public class Field
	{
		private int _width;

		private int _height;

		private Point _origin;

		private Point _marker1;

		private Point _marker2;

		private Point _marker3;

		private Point _marker4;

		public Field(int Width, int Height, Point Origin)
		{
			_width = Width;
			_height = Height;
			_origin = Origin;
		}

		public int Width
		{
			get { return _width; }
			set { _width = value; }
		}

		public int Height
		{
			get { return _height; }
			set { _height = value; }
		}

		public Point Marker4
		{
			get { return _marker4; }
			set { _marker4 = value; }
		}

		public Point Marker3
		{
			get { return _marker3; }
			set { _marker3 = value; }
		}

		public Point Marker2
		{
			get { return _marker2; }
			set { _marker2 = value; }
		}

		public Point Marker1
		{
			get { return _marker1; }
			set { _marker1 = value; }
		}

		public Point Origin
		{
			get { return _origin; }
			set { _origin = value; }
		}


		/// <summary>
		/// Builds a new 6000 by 4000 field on every get, with its origin at (3000, 2000) and no
		/// markers set.
		/// </summary>
		public static Field Default 
		{ 
			get { return new Field(6000, 4000, new Point(3000, 2000)); }
		}
	}
}
