/*
 * Integrates a one-variable advertising model in which a share x grows by brandStrength ×
 * advertisementRank × √(1−x) and decays by obsolence × x. Solve returns sampled (time, value)
 * rows.
 */
using System;
using System.Linq;
using Microsoft.Research.Oslo;

namespace ODE
{
    public class ModelSethi
    {
        float brandStrength { get; set; }

        float obsolence { get; set; }

        float advertisementRank { get; set; }


        public ModelSethi(float brandStrength, float obsolence, float advertisementRank)
        {

            this.brandStrength = brandStrength;

            this.obsolence = obsolence;

            this.advertisementRank = advertisementRank;
        }

        public float[,] Solve()
        {
            int count = 0;

            // Each row holds one (time, value) pair. Unit steps from 0 to 100 fill fewer than 110
            // rows, so the trailing rows stay zero.
            float[,] resolve = new float[110, 2];

            // Starting at x = 1 makes √(1−x) zero, so x first moves at rate −obsolence.
            foreach (var p in OdeHelpers.SolveFromToStep(Ode.GearBDF(0.0, 1.0, (t, x) => brandStrength * advertisementRank * Math.Sqrt(1 - x) - obsolence * x), 0, 100, 1).ToArray())
            {
                resolve[count, 0] = (float)p.T;

                resolve[count, 1] = (float)p.X;

                count++;
            }

            

            return resolve;
        }
    }
}
