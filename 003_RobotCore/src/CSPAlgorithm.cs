/*
 * Narrows a location grid by resetting it, then applying each distance constraint in passes until
 * a whole pass removes no cell.
 */
using System.Collections.Generic;

namespace Robot.Core
{
	public class CSPAlgorithm
	{
		public static void Calculate(DomainRobotLocation Domain, List<DistanceConstraint> Constraints)
		{
			bool domainChanged = false;
			Domain.ResetDomain();
			do
			{
				domainChanged = false;
				foreach (DistanceConstraint constraint in Constraints)
				{
					// The call sits first so the || never short-circuits it once an earlier
					// constraint has already reported a change.
					domainChanged = constraint.CalculateConstraint(Domain) || domainChanged;
				}
			}while (domainChanged);
		}
	}
}
