/*
 * Prints tab-separated time and value of the same model with fixed coefficients, sampled every 10
 * units from 0 to 1000.
 */
using System;
using Microsoft.Research.Oslo;
using System.Linq;
namespace ODE
{
    class Program
    {
        static void Main(string[] args)
        {
            Sethi();
        }

        public static void Sethi()
        {
            {

                // Here growth is 0.1 × 0.1 = 0.01 against decay 0.2.
                foreach (var p in OdeHelpers.SolveFromToStep(Ode.GearBDF(0.0, 1.0, (t, x) => 0.1 * 0.1 * Math.Sqrt(1 - x) - 0.2 * x), 0, 1000, 10).ToArray())
                    Console.WriteLine("{0}\t{1}", p.T, p.X);
                Console.WriteLine();
            }
        }
    }
}
