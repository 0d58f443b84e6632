/*
 * Tests the Pareto set kept by PSet, with both objectives minimized. Analize adds and drops
 * members by dominance, and SearchbyAfv picks the next member to explore. The reference-point
 * helpers read the members' best values, and GoalSatisfied filters a solution against a reference.
 */
using System.Collections.Generic;
using Metaheuristics.Components;
using Metaheuristics.MultiObj.concrete;
using Metaheuristics.Utils;
using Xunit;

namespace Clustering.Tests
{
    public class PSetTests
    {
        [Fact]
        public void AnalizeDropsDominatedMembers()
        {
            var pSet = new PSet(Problems.Solution(2, 2));
            var better = Problems.Solution(1, 1);

            // (1,3) beats (2,2) in one objective and loses in the other, so both stay and Analize
            // answers false.
            Assert.False(pSet.Analize(new List<GenericSolution> { Problems.Solution(1, 3) }));
            Assert.Equal(2, pSet.Members.Count);
            // (1,1) dominates both members and is left alone.
            Assert.True(pSet.Analize(new List<GenericSolution> { better }));
            Assert.Same(better, Assert.Single(pSet.Members));
            // (5,5) is dominated, and the two (1,1) solutions end as a single member.
            Assert.True(pSet.Analize(new List<GenericSolution> { Problems.Solution(5, 5), Problems.Solution(1, 1) }));
            Assert.Equal(new double[] { 1, 1 }, Assert.Single(pSet.Members).Evaluations);
            // Checker holds while no member dominates another; (3,3) lies under (1,1) and breaks
            // it.
            Assert.True(pSet.Checker());
            pSet.Members.Add(Problems.Solution(3, 3));
            Assert.False(pSet.Checker());
        }

        [Fact]
        public void SearchbyAfvSkipsMembersWhoseNeighborhoodWasGenerated()
        {
            var far = Problems.Solution(1, 4);
            var near = Problems.Solution(2, 2);
            var pSet = new PSet(near);
            pSet.Members.Add(far);
            double[] refPoint = { 1, 2 };

            // Against (1,2), far differs by 0 and 2 and near by 1 and 0; the larger gap is chosen
            // first. Members flagged NeighborhoodGenerated are skipped, and null comes back once
            // none remain.
            Assert.Same(far, pSet.SearchbyAfv(refPoint));
            far.NeighborhoodGenerated = true;
            Assert.Same(near, pSet.SearchbyAfv(refPoint));
            near.NeighborhoodGenerated = true;
            Assert.Null(pSet.SearchbyAfv(refPoint));
        }

        [Fact]
        public void ReferencePointsComeFromTheBestOfEachObjective()
        {
            var first = Problems.Solution(1, 4);
            var second = Problems.Solution(2, 2);
            var pSet = new PSet(first);
            pSet.Members.Add(second);

            // The per-objective minima are 1 from first and 2 from second, both below the 9s
            // passed in; UpdatebySwapRefPoint answers the member that holds each minimum.
            Assert.Equal(new double[] { 1, 2 }, pSet.UpdatebyMinRefPoint(new double[] { 9, 9 }));
            Assert.Equal(new GenericSolution[] { first, second }, pSet.UpdatebySwapRefPoint(new double[] { 9, 9 }));
            Assert.Equal(new double[] { 2, 3 }, new GenericSolution[] { first, second, Problems.Solution(3, 3) }.GetRefPoint());
        }

        [Fact]
        public void GoalSatisfiedWantsNoObjectiveWorseThanAllTheReference()
        {
            double[] refPoint = { 3, 3 };

            // The goal fails only when both objectives exceed the reference: (4,3) ties one
            // objective and (2,5) beats one.
            Assert.True(PSet.GoalSatisfied(Problems.Solution(4, 3), refPoint));
            Assert.True(PSet.GoalSatisfied(Problems.Solution(2, 5), refPoint));
            Assert.False(PSet.GoalSatisfied(Problems.Solution(4, 4), refPoint));
            // Against the single reference solution (3,3), the worse (9,9) still passes.
            Assert.True(PSet.GoalSatisfied(Problems.Solution(9, 9), new GenericSolution[] { Problems.Solution(3, 3) }));
        }
    }
}
