using System;

namespace ConstrainPropagierung
{
	internal class MyPoint
	{
		public double x = 0;
		public double y = 0;

		public MyPoint(double Ax, double Ay)
		{
			x = Ax;
			y = Ay;
		}
	}

	internal class Consts
	{
		// Höhe der Kamera
		public int CamHeight = 50;

		// Blickwinkel zu den Flaggen
		public double BearingAngleF1 = -3;
		public double BearingAngleF2 = 25.5;
		public double BearingAngleF3 = 2;

		// Positionen der Fahnen
		public MyPoint F1 = new MyPoint(-1350,-1950);
		public MyPoint F2 = new MyPoint(-1350,1950);
		public MyPoint F3 = new MyPoint(1350,1950);

		public double DistanceEpsilon = 50;

		public int HeightOfF1 = 260; 
		public int HeightOfF2 = 340; 
		public int HeightOfF3 = 300; 

		// Die verbaute Fahne ist 40 cm hoch, deshalb ist die reale Fahne höher als
		// auf dem Schild angegeben.
		public int RealFlagHeight = 400; 

		/// <summary>
		/// Horizontal distance to the flag is the tangent of the angle (in degrees) times CamHeight; Abs keeps a
		/// negative angle such as F1's from giving a negative distance.
		/// </summary>
		public double DistanceToF1() 
		{
			return Math.Abs(Math.Tan(BearingAngleF1 * Math.PI / 180) * CamHeight);
		}

		public double DistanceToF2()
		{
			return Math.Abs(Math.Tan(BearingAngleF2 * Math.PI / 180) * CamHeight);
		}

		public double DistanceToF3()
		{
			return Math.Abs(Math.Tan(BearingAngleF3 * Math.PI / 180) * CamHeight);
		}

		// Die Mittellinie entspricht ungefähr 68 Grad
		public double SpaceToMiddleline() 
		{
			return Math.Abs(Math.Tan(68 * Math.PI / 180)*CamHeight);
		}
	}

	internal class DefRange 
	{
		public string Name = "";

		public double LeftEnd;
		public double RightEnd;

		public DefRange(string AName, double ALeftEnd, double ARightEnd)
		{
			Name = AName;
			LeftEnd = ALeftEnd;
			RightEnd = ARightEnd;
		}

		/// <summary>
		/// Strict comparison, so a range whose ends have met after narrowing counts as not valid.
		/// </summary>
		public  bool valide()
		{
			return (LeftEnd < RightEnd); 
		}

		public new string ToString()
		{
			return String.Format("[{0} bis {1}]", LeftEnd, RightEnd);
		}
	}

	internal class ConstrainList
	{
		protected Consts CConstants;

		public ConstrainList(Consts AConsts)
		{
			CConstants = AConsts;
		}

		/// <summary>
		/// The point passes only if its distance to F1 lies strictly inside the band; with an
		/// expected distance of 100 and DistanceEpsilon 50, that means between 50 and 150.
		/// </summary>
		public bool Constrain4(double x, double y)
		{
			double lDistanceToFlag = Math.Sqrt(Math.Pow(CConstants.F1.x -x,2)+Math.Pow(CConstants.F1.y -y,2));
			return CConstants.DistanceToF1() - CConstants.DistanceEpsilon < lDistanceToFlag &&
				CConstants.DistanceToF1() + CConstants.DistanceEpsilon > lDistanceToFlag;
		}

		public bool Constrain5(double x, double y)
		{
			double lDistanceToFlag = Math.Sqrt(Math.Pow(CConstants.F2.x - x,2)+Math.Pow(CConstants.F2.y - y,2));
			return CConstants.DistanceToF2() - CConstants.DistanceEpsilon < lDistanceToFlag &&
				CConstants.DistanceToF2() + CConstants.DistanceEpsilon > lDistanceToFlag;
		}

		public bool Constrain6(double x, double y)
		{
			double lDistanceToFlag = Math.Sqrt(Math.Pow(CConstants.F3.x - x,2)+Math.Pow(CConstants.F3.y - y,2));
			return CConstants.DistanceToF3() - CConstants.DistanceEpsilon < lDistanceToFlag &&
				CConstants.DistanceToF3() + CConstants.DistanceEpsilon > lDistanceToFlag;
		}
	}

	/// <summary>
	/// Shared signature for Constrain4, Constrain5 and Constrain6, so limitx and limity can test
	/// any of the three flags.
	/// </summary>
	public delegate bool Constrain456(double x, double y);

}
