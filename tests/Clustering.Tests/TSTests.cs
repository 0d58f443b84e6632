using System.Linq;
using System.Windows.Forms;
using Laboratory.Parser;
using Metaheuristics.Components;
using Metaheuristics.Evaluation;
using Metaheuristics.MetaFrameworks;
using Metaheuristics.MultiObj.concrete;
using Xunit;

namespace Clustering.Tests
{
    public class TSTests
    {
        // The first solution, centered on three objects of the first group, scores 0.74. Under DiameterAverageIntra
        // the search stops at 0.80, as a neighbor may not swap again the center or the element it swapped.
        [Theory]
        [InlineData(TypeEvaluation.Complete, 0.85)]
        [InlineData(TypeEvaluation.DiameterAverageIntra, 0.75)]
        [InlineData(TypeEvaluation.CompactnessHomogeneity, 0.85)]
        public void RunFindsTheGroups(TypeEvaluation evaluation, double rand)
        {
            var problem = Problems.Groups();

            PSet answer = new TS(problem, 3).Run(50, evaluation);

            Assert.NotEmpty(answer.Members);
            // Checker must also hold, so a non-empty answer cannot pass on its Rand index alone.
            Assert.True(answer.Checker());
            // The bound is strict: an index equal to the InlineData value fails.
            Assert.True(ExternalMeasure.RandIndex(answer, problem.Optimal) > rand);
        }

        [Fact]
        public void HomogeneityWeighsEveryVariable()
        {
            // The same points with their three variables in another order.
            var problem = new ClusterProblemSpecification(new[] { Problems.Matrix(Problems.Points),
                Problems.Matrix(Problems.Points.Select(p => new[] { p[0] + p[1], p[0], p[1] })) });

            double first = new ClusterSolution(9, 3, Problems.Groups(), TypeEvaluation.CompactnessHomogeneity).Evaluations[1];
            double second = new ClusterSolution(9, 3, problem, TypeEvaluation.CompactnessHomogeneity).Evaluations[1];

            // Ten decimal places allow for sums taken over the variables in another order.
            Assert.Equal(first, second, 10);
        }

        [Fact]
        public void RunStepsTheProgressBarToItsMaximum()
        {
            var bar = new ProgressBar();
            var ts = new TS(Problems.Groups(), 3) { Progress = bar };

            ts.Run(2, TypeEvaluation.Complete);

            // A new ProgressBar has Maximum 100, so even with only 2 passed to Run the bar must
            // end full.
            Assert.Equal(bar.Maximum, bar.Value);
        }
    }
}
