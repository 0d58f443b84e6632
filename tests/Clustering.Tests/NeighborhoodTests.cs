/*
 * Tests how a ClusterSolution builds its neighborhood of center and element swaps. There is one
 * candidate for each center and element; a candidate is dropped when the tabu list holds it, and
 * with two reference solutions only candidates that meet the goal are kept. A neighbor is not
 * offered swaps of the center or the element it just swapped. The last test covers the tabu list's
 * capacity on its own.
 */
using System.Collections.Generic;
using Metaheuristics.Components;
using Metaheuristics.MultiObj.concrete;
using Xunit;

namespace Clustering.Tests
{
    public class NeighborhoodTests
    {
        [Fact]
        public void OneReferenceSolutionAdmitsEverySwapThatIsNotTabu()
        {
            var problem = Problems.Groups();
            // Nine elements and three centers over the twelve points give 3 * 9 = 27 swaps.
            var solution = new ClusterSolution(9, 3, problem, TypeEvaluation.Complete);
            var tabuList = new TabuList<GenericSolution>(100);
            GenericSolution[] refPoints = { solution };

            List<GenericSolution> all = solution.GetNeighborhood(problem, refPoints, tabuList).Solutions;
            // Tabu status is checked while the neighborhood is built, so the second call loses
            // only the neighbor equal to all[4], leaving 26.
            tabuList.Add(new List<GenericSolution> { all[4] });
            List<GenericSolution> left = solution.GetNeighborhood(problem, refPoints, tabuList).Solutions;

            Assert.Equal(3 * 9, all.Count);
            Assert.Equal(3 * 9 - 1, left.Count);
            Assert.DoesNotContain(left, s => s.Equals(all[4]));
        }

        [Fact]
        public void TwoReferenceSolutionsAdmitOnlySwapsThatSatisfyTheGoal()
        {
            var problem = Problems.Groups();
            var solution = new ClusterSolution(9, 3, problem, TypeEvaluation.Complete);
            double[] first = solution.Evaluations;
            // The second reference is worse by 1 and by 1000 than the solution's own evaluations,
            // so some swaps meet the goal but not all: the list is non-empty yet under 27.
            GenericSolution[] refPoints =
            {
                Problems.Solution(first[0], first[1]),
                Problems.Solution(first[0] + 1, first[1] + 1000)
            };

            List<GenericSolution> neighbors =
                solution.GetNeighborhood(problem, refPoints, new TabuList<GenericSolution>(100)).Solutions;

            Assert.NotEmpty(neighbors);
            Assert.True(neighbors.Count < 3 * 9);
            Assert.All(neighbors, s => Assert.True(PSet.GoalSatisfied((ClusterSolution)s, refPoints)));
        }

        [Fact]
        public void ANeighborSwapsNeitherItsSwappedCenterNorItsSwappedElementAgain()
        {
            var problem = Problems.Groups();
            var start = new ClusterSolution(9, 3, problem, TypeEvaluation.Complete);
            var tabuList = new TabuList<GenericSolution>(100);
            // A reference point of double.MaxValue in each objective goes through the double[]
            // overload of GetNeighborhood.
            double[] refPoint = { double.MaxValue, double.MaxValue };
            // The neighbors come center by center, element by element: this one swapped center 1 with element 5.
            var neighbor = (ClusterSolution)start.GetNeighborhood(problem, refPoint, tabuList).Solutions[1 * 9 + 5];

            // Both overloads, by reference point and by a single reference solution, must leave
            // out the last swap: the two other centers times the eight other elements give 16.
            foreach (Neighborhood neighborhood in new[] {
                neighbor.GetNeighborhood(problem, refPoint, tabuList),
                neighbor.GetNeighborhood(problem, new GenericSolution[] { neighbor }, tabuList) })
            {
                Assert.Equal(2 * 8, neighborhood.Solutions.Count);
                // Swapped holds the center index first and the element index second.
                Assert.DoesNotContain(neighborhood.Solutions,
                    s => ((ClusterSolution)s).Swapped.Item1 == 1 || ((ClusterSolution)s).Swapped.Item2 == 5);
            }
        }

        [Fact]
        public void TabuListForgetsTheOldestPastItsCapacity()
        {
            var tabuList = new TabuList<GenericSolution>(2);
            GenericSolution[] added = { Problems.Solution(1, 1), Problems.Solution(2, 2), Problems.Solution(3, 3) };

            // With capacity 2, adding a third solution pushes out the oldest one, added[0].
            tabuList.Add(new List<GenericSolution> { added[0], added[1] });
            tabuList.Add(new List<GenericSolution> { added[2] });

            Assert.False(tabuList.Contains(added[0]));
            Assert.True(tabuList.Contains(added[1]));
            Assert.True(tabuList.Contains(added[2]));
            // Each duplicate takes a slot of its own, so four copies of added[0] also push out
            // added[2].
            tabuList.Add(new List<GenericSolution> { added[0], added[0], added[0], added[0] });
            Assert.False(tabuList.Contains(added[2]));
            Assert.True(tabuList.Contains(added[0]));
        }
    }
}
