// Stand-in for the OSLO ODE library: only the calls this program makes.
using Solution = System.Collections.Generic.IEnumerable<(double T, double X)>;

namespace Microsoft.Research.Oslo
{
    public static class Ode
    {
        // Fixed-step BDF2 (Gear) started by backward Euler, Newton's method per step
        public static Solution GearBDF(double t0, double x0, System.Func<double, double, double> f)
        {
            // The step size is fixed at 0.03 here, while OSLO's GearBDF varies its step to meet
            // error tolerances.
            double h = 0.03, e = 1e-8, previous = x0, x = x0;
            for (int n = 0; ; n++)
            {
                yield return (t0 + n * h, x);
                double t = t0 + n * h + h, b = n == 0 ? h : h * 2 / 3, a = n == 0 ? x : (4 * x - previous) / 3, y = x;
                for (int i = 0; i < 20; i++)
                    y -= (y - a - b * f(t, y)) / (1 - b * (f(t, y) - f(t, y - e)) / e);
                (previous, x) = (x, y);
            }
        }
    }

    public static class OdeHelpers
    {
        public static Solution SolveFromToStep(Solution solution, double from, double to, double step)
        {
            var next = solution.GetEnumerator();
            next.MoveNext();
            var last = next.Current;
            for (double t = from; t <= to; t += step)
            {
                while (next.Current.T < t)
                {
                    last = next.Current;
                    next.MoveNext();
                }
                var p = next.Current;
                yield return (t, p.T == t ? p.X : last.X + (p.X - last.X) * (t - last.T) / (p.T - last.T));
            }
        }
    }
}
