using System.Collections.Generic;
using System.Linq;
using Laboratory.Parser;
using Metaheuristics.Components;
using Metaheuristics.Utils;

namespace Clustering.Tests
{
    // Small problems built the way the parser builds them: labelled vectors, one DissimilarityMatrix each.
    static class Problems
    {
        // Three well separated groups of four points, labelled 1, 2 and 3 in this order.
        public static readonly double[][] Points =
        {
            new[] { 0.0, 0.3 }, new[] { 1.1, 0.0 }, new[] { 0.2, 1.4 }, new[] { 1.3, 1.2 },
            new[] { 20.1, 0.2 }, new[] { 21.0, 1.3 }, new[] { 19.7, 0.9 }, new[] { 20.8, 1.6 },
            new[] { 0.4, 19.8 }, new[] { 1.2, 21.1 }, new[] { 0.1, 20.6 }, new[] { 1.7, 20.3 }
        };

        public static DissimilarityMatrix Matrix(IEnumerable<double[]> points)
        {
            // i/4+1 labels the four points of each group 1, 2 and 3.
            List<Vector> vectors = points.Select((p, i) => new Vector(p, i / 4 + 1)).ToList();
            return new DissimilarityMatrix(vectors, vectors.Count, vectors[0].Count);
        }

        public static ClusterProblemSpecification Groups()
        {
            // The second matrix carries three variables a point, read by CompactnessHomogeneity.
            DissimilarityMatrix third = Matrix(Points.Select(p => new[] { p[0], p[1], p[0] + p[1] }));
            return new ClusterProblemSpecification(new[] { Matrix(Points), third });
        }

        public static ClusterSolution Solution(params double[] evaluations)
        {
            // 12 points less 3 centers. The evaluations are then overwritten, so tests set the
            // objectives directly.
            var solution = new ClusterSolution(Points.Length - 3, 3, Groups(), TypeEvaluation.Complete);
            solution.Evaluations = evaluations;
            return solution;
        }
    }
}
