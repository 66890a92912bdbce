/*
 * Builds x and y ranges from the constants, narrows them with one Propagator pass over a
 * ConstrainList, then prints each range and its validity.
 */
using System;

namespace ConstrainPropagierung
{
	internal class Program
	{
		static void Main(string[] args)
		{
			Consts lConsts = new Consts();
			DefRange lx = new DefRange("x", lConsts.F1.x, lConsts.F3.x);
			DefRange ly = new DefRange("y", lConsts.F1.y, lConsts.F2.y);

			Propagator lPropagator = new Propagator(lx, ly);
			// The same Consts instance feeds both the propagator and the constraint list.
			lPropagator.Propagate(lConsts, new ConstrainList(lConsts));

			Console.WriteLine("{0}: {1} valide: {2}", lx.Name, lx.ToString(), lx.valide());
			Console.WriteLine("{0}: {1} valide: {2}", ly.Name, ly.ToString(), ly.valide());
		}
	}
}
