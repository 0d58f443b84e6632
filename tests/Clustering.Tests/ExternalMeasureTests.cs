using System;
using System.Collections.Generic;
using System.Linq;
using Laboratory.Parser;
using Metaheuristics.Components;
using Metaheuristics.Evaluation;
using Metaheuristics.MultiObj.concrete;
using Xunit;

namespace Clustering.Tests
{
    public class ExternalMeasureTests
    {
        // Of the six pairs, one is together in both, two apart in both, one together only in current
        // and two together only in optimal.
        private static readonly int[] Current = { 1, 1, 2, 2 };
        private static readonly int[] Optimal = { 1, 1, 1, 2 };

        [Fact]
        public void MeasuresOfLabelArrays()
        {
            // Rand: 1 pair together plus 2 pairs apart, out of 6 pairs.
            Assert.Equal(3.0 / 6, ExternalMeasure.RandIndex(Current, Optimal), 10);
            // Jaccard: 1 pair together in both, over 6 - 2 pairs that are not apart in both.
            Assert.Equal(1.0 / 4, ExternalMeasure.JaccardIndex(Current, Optimal), 10);
            // F weighs precision and recall alike: 1/2 and 1/3 one way, 1/3 and 1/2 the other.
            Assert.Equal(2.0 / 5, ExternalMeasure.F(Current, Optimal), 10);
            Assert.Equal(2.0 / 5, ExternalMeasure.F(Optimal, Current), 10);
            // Current puts no pair together and optimal's only pair is split, so P and R are both
            // 0 and F answers 0.
            Assert.Equal(0.0, ExternalMeasure.F(new[] { 1, 2, 3 }, new[] { 1, 1, 2 }));
        }

        [Fact]
        public void MeasuresOfAParetoSetAnswerTheBestMember()
        {
            var problem = Problems.Groups();
            // The first member puts everything with center 0; the second follows the groups of
            // four, matching Optimal.
            var pSet = new PSet(Assign(problem, i => 0));
            pSet.Members.Add(Assign(problem, i => i / 4 * 4));

            Assert.Equal(1.0, ExternalMeasure.RandIndex(pSet, problem.Optimal));
            Assert.Equal(1.0, ExternalMeasure.JaccardIndex(pSet, problem.Optimal));
            // The single-cluster member alone scores below 1, so the set's 1.0 comes from the
            // other member.
            Assert.True(ExternalMeasure.RandIndex(pSet.Members[0].ToArray(), problem.Optimal) < 1.0);
        }

        // The centers are the objects 0, 4 and 8; every other object goes to the center that center answers.
        private static ClusterSolution Assign(ClusterProblemSpecification problem, Func<int, int> center)
        {
            int[] centers = { 0, 4, 8 };
            var elements = new List<Tuple<int, int>>();
            for (int i = 0; i < problem.Objects; i++)
                if (!centers.Contains(i))
                    elements.Add(new Tuple<int, int>(i, center(i)));
            return new ClusterSolution(elements.ToArray(), centers, problem, TypeEvaluation.Complete);
        }
    }
}
