using System.Windows.Forms;
using Metaheuristics.Components;
using Metaheuristics.Evaluation;
using Metaheuristics.MetaFrameworks;
using Metaheuristics.MultiObj.concrete;
using Xunit;

namespace Clustering.Tests
{
    public class TSTests
    {
        [Theory]
        [InlineData(TypeEvaluation.Complete)]
        [InlineData(TypeEvaluation.DiameterAverageIntra)]
        [InlineData(TypeEvaluation.CompactnessHomogeneity)]
        public void RunFindsTheGroups(TypeEvaluation evaluation)
        {
            var problem = Problems.Groups();

            PSet answer = new TS(problem, 3).Run(50, evaluation);

            Assert.NotEmpty(answer.Members);
            Assert.True(answer.Checker());
            // The first solution, centered on three objects of the first group, scores 0.74.
            Assert.True(ExternalMeasure.RandIndex(answer, problem.Optimal) > 0.85);
        }

        [Fact]
        public void RunStepsTheProgressBarToItsMaximum()
        {
            var bar = new ProgressBar();
            var ts = new TS(Problems.Groups(), 3) { Progress = bar };

            ts.Run(2, TypeEvaluation.Complete);

            Assert.Equal(bar.Maximum, bar.Value);
        }
    }
}
