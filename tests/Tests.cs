/*
 * Tests the Sethi model in two ways: by capturing what Program.Sethi writes to the console and
 * checking how two lines begin, and by checking chosen cells of the array that ModelSethi.Solve
 * returns.
 */
namespace ODE
{
    [TestClass]
    public class Tests
    {
        [TestMethod]
        public void SethiPrintsTheSolution()
        {
            var output = new StringWriter();
            Console.SetOut(output);
            Program.Sethi();
            var lines = output.ToString().Split(Environment.NewLine);
            Assert.StartsWith("10\t0.1700", lines[1]);
            Assert.StartsWith("1000\t0.04876", lines[100]);
        }

        [TestMethod]
        public void SolveReachesTheSteadyState()
        {
            var resolve = new ModelSethi(0.5f, 0.1f, 0.2f).Solve();
            Assert.AreEqual(0.9233, resolve[1, 1], 1e-4);
            Assert.AreEqual(100f, resolve[100, 0]);
            // (√5 − 1) / 2 is about 0.6180, and the check allows 1e-4 either way.
            Assert.AreEqual((Math.Sqrt(5) - 1) / 2, resolve[100, 1], 1e-4);
        }
    }
}
