/*
 * Writes specification text to a temporary file and parses it. Each header opens a dissimilarity
 * block and gives its counts of objects and variables. Each "Caso n:" line gives one vector
 * labelled n, and the labels of the first block become the optimal partition.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using Laboratory.Parser;
using Xunit;

namespace Clustering.Tests
{
    public class ParserTests
    {
        private static string Write(string text)
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, text);
            return file;
        }

        [Fact]
        public void ParseReadsEveryBlockAndCase()
        {
            // "Caso" is matched in either case, and exponents and a leading dot are read: 3.5e1 is
            // 35, 0.5E+1 is 5 and .5 is 0.5.
            string file = Write(
                "Cluster problem specification (2 dissimilarity, 3 objects, 2 var) =\n" +
                "Caso 1: (0, 0)\n" +
                "caso 1: (3.5e1, 0.5E+1)\n" +
                "Caso 2: (-4.0, .5)\n" +
                "Cluster problem specification (2 dissimilarity, 3 objects, 3 var) =\n" +
                "Caso 1: (1, 2, 3)\n" +
                "Caso 1: (4, 5, 6)\n" +
                "caso 2: (7, 8, 9)\n");

            // The numbers read the same where the decimal separator is a comma.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            ClusterProblemSpecification problem;
            try
            {
                problem = ParseEngine.Parse(file);
            }
            finally
            {
                // Restoring the culture in finally keeps a failed parse from leaving de-DE on the
                // thread for later tests.
                Thread.CurrentThread.CurrentCulture = culture;
            }

            Assert.Equal(2, problem.Dissimilaritys);
            Assert.Equal(3, problem.Objects);
            Assert.Equal(new[] { 1, 1, 2 }, problem.Optimal);
            Assert.Equal(new[] { 35.0, 5.0 }, problem.DissimilarityMatrix[0].Vectors[1]);
            Assert.Equal(new[] { -4.0, 0.5 }, problem.DissimilarityMatrix[0].Vectors[2]);
            Assert.Equal(3, problem.DissimilarityMatrix[1].Variables);
            // Cell (1,0) is the Euclidean distance from (0,0) to (35,5).
            Assert.Equal(Math.Sqrt(35 * 35 + 5 * 5), problem.DissimilarityMatrix[0][1, 0], 10);
        }

        [Fact]
        public void ParseAnswersNullOnASyntaxError()
        {
            // The colon missing after "Caso 2" makes Parse answer null instead of throwing.
            string file = Write(
                "Cluster problem specification (1 dissimilarity, 2 objects, 2 var) =\n" +
                "Caso 1: (0, 0)\n" +
                "Caso 2 (1, 1)\n");

            Assert.Null(ParseEngine.Parse(file));
        }
    }
}
