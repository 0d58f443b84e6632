/*
 * Checks Matrix addition, the Matrix indexer and the Euclidean distances a DissimilarityMatrix
 * derives from points. The fills write only the upper triangle and rely on the indexer mirroring
 * each cell.
 */
using System;
using Metaheuristics.Utils;
using Xunit;

namespace Clustering.Tests
{
    public class MatrixTests
    {
        private static Matrix Filled(int dimension, double value)
        {
            var matrix = new Matrix(dimension);
            // Cell (i, j) with j >= i gets value * (i + 1) + j, so Filled(2, 1) holds 1, 2 and 3
            // in (0,0), (0,1) and (1,1).
            for (int i = 0; i < dimension; i++)
                for (int j = i; j < dimension; j++)
                    matrix[i, j] = value * (i + 1) + j;
            return matrix;
        }

        [Fact]
        public void SumAddsCellByCell()
        {
            // Each cell of the result adds the three fills at that cell: (1,1) is 3 + 21 + 201 =
            // 225.
            Matrix total = Matrix.NSum(Filled(2, 1), Filled(2, 10), Filled(2, 100));

            Assert.Equal(111.0, total[0, 0]);
            Assert.Equal(114.0, total[0, 1]);
            Assert.Equal(225.0, total[1, 1]);
            // NSum of a single matrix answers null rather than that matrix, and Sum of sizes 2 and
            // 3 throws.
            Assert.Null(Matrix.NSum(Filled(2, 1)));
            Assert.Throws<ArgumentException>(() => Matrix.Sum(Filled(2, 1), Filled(3, 1)));
        }

        [Fact]
        public void IndexerChecksTheRangeAndMirrorsTheCells()
        {
            var matrix = new Matrix(2);
            matrix[1, 0] = 7;

            Assert.Equal(7.0, matrix[1, 0]);
            Assert.Equal(7.0, matrix[0, 1]);

            // Assert.Throws wants exactly Exception, not a subclass, for an index past the
            // dimension or below zero.
            Assert.Throws<Exception>(() => matrix[2, 0]);
            Assert.Throws<Exception>(() => matrix[0, -1] = 1);
        }

        [Fact]
        public void DissimilarityMatrixHoldsEuclideanDistances()
        {
            DissimilarityMatrix matrix = Problems.Matrix(new[] { new[] { 0.0, 0.0 }, new[] { 3.0, 4.0 }, new[] { 6.0, 8.0 } });

            // The points (0,0), (3,4) and (6,8) lie 5, 5 and 10 apart.
            Assert.Equal(5.0, matrix[0, 1]);
            Assert.Equal(10.0, matrix[2, 0]);
            Assert.Equal(0.0, matrix[1, 1]);
            // FindMin answers the candidate nearest to object 2: object 1 at distance 5 beats
            // object 0 at 10.
            Assert.Equal(1, matrix.FindMin(2, new System.Collections.Generic.List<int> { 0, 1 }));
        }
    }
}
