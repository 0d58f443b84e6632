/*
 * Computes the straight-line distance between two vectors; e.g. (0, 0) and (3, 4) give 5.
 */
using System;

namespace Metaheuristics.Utils {
    public class Distance {
        /// <summary>
        /// Iterates over v1's length, so v2 needs at least that many entries.
        /// </summary>
        public static double EuclideanDistance(Vector v1, Vector v2) {
            double sum = 0;
            for (int i = 0; i < v1.Dimension; i++)
                sum += Math.Pow((v1[i] - v2[i]), 2);
            return Math.Sqrt(sum);
        }
    }
}
