/*
 * Narrows a box of x and y intervals to the points that can satisfy each flag's distance
 * constraint, moving each interval end inward in StepSize steps. Both DefRange objects are changed
 * in place. Propagate runs the x and y narrowing for each of three constraints in turn, so every
 * pass starts from the bounds left by the one before.
 */
namespace ConstrainPropagierung
{
	internal class Propagator
	{
		public DefRange x = null;
		public DefRange y = null;

		public double StepSize = 1;

		public Propagator(DefRange Ax, DefRange Ay)
		{
			x = Ax;
			y = Ay;
		}

		/// <summary>
		/// Each end of x moves inward one step at a time until some y value in the y range
		/// satisfies the constraint. For each x, y is scanned upward from y.LeftEnd until it
		/// reaches or passes y.RightEnd.
		/// </summary>
		protected void limitx(Constrain456 AConstrainFunction)
		{
			bool lResult = false;
			double lYAsStartPoint = y.LeftEnd;
			do 
			{
				lResult = AConstrainFunction(x.LeftEnd, lYAsStartPoint);
				if (!lResult)
				{
					if (lYAsStartPoint < y.RightEnd)
					{
						lYAsStartPoint = lYAsStartPoint + StepSize;
					} else 
					{
						x.LeftEnd = x.LeftEnd + StepSize;
						lYAsStartPoint = y.LeftEnd;
					}
				}
				// If the constraint never holds, this stops the loop once the ends meet, which
				// leaves valide() false.
				if (!lResult) lResult = (x.LeftEnd >= x.RightEnd);
			} while (!lResult);

			// Rechtes Ende
			lResult = false;
			lYAsStartPoint = y.LeftEnd;
			do  
			{  
				lResult = AConstrainFunction(x.RightEnd, lYAsStartPoint);
				if (!lResult)
				{
					if (lYAsStartPoint < y.RightEnd)
					{
						lYAsStartPoint = lYAsStartPoint + StepSize;
					} else 
					{
						x.RightEnd = x.RightEnd - StepSize;
						lYAsStartPoint = y.LeftEnd;
					}
				}
				if (!lResult) lResult = (x.RightEnd <= x.LeftEnd);
			} while (!lResult);
		}

		/// <summary>
		/// Mirrors limitx with the axes swapped, so here x is scanned and the ends of y move.
		/// </summary>
		protected void limity(Constrain456 AConstrainFunction)
		{
			bool lResult = false;
			double lXAsStartPoint = x.LeftEnd;
			do 
			{
				lResult = AConstrainFunction(lXAsStartPoint, y.LeftEnd);
				if (!lResult) 
				{
					if (lXAsStartPoint < x.RightEnd)
					{
						lXAsStartPoint = lXAsStartPoint + StepSize;
					} else 
					{
						y.LeftEnd = y.LeftEnd + StepSize;
						lXAsStartPoint = x.LeftEnd;
					}
				}
				if (!lResult) lResult = (y.LeftEnd >= y.RightEnd);
			} while (!lResult);

			// Rechtes Ende
			lResult = false;
			lXAsStartPoint = x.LeftEnd;
			do 
			{
				lResult =  AConstrainFunction(lXAsStartPoint, y.RightEnd);
				if (!lResult) 
				{
					if (lXAsStartPoint < x.RightEnd)
					{
						lXAsStartPoint = lXAsStartPoint + StepSize;
					}else
					{
						y.RightEnd = y.RightEnd - StepSize;
						lXAsStartPoint = x.LeftEnd;
					}
				}
				if (!lResult) lResult = (y.RightEnd <= y.LeftEnd);
			} while (!lResult);
		}

		public void Propagate(Consts AConsts, ConstrainList AConstrains)
		{
			// The six calls run in sequence, and each one sees the ranges already narrowed by the
			// calls before it.
			limitx(new Constrain456(AConstrains.Constrain4));
			limity(new Constrain456(AConstrains.Constrain4));
			limitx(new Constrain456(AConstrains.Constrain5));
			limity(new Constrain456(AConstrains.Constrain5));
			limitx(new Constrain456(AConstrains.Constrain6));
			limity(new Constrain456(AConstrains.Constrain6));
		}
	}

}
