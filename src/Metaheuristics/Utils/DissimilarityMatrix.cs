/*
 * Stores the pairwise Euclidean distances between vectors, using the symmetric storage and
 * indexing of Matrix. FindMin picks, among given columns, the one nearest to a row. The vectors
 * are kept alongside the distances, and their order defines the row and column indices.
 */
using System.Collections.Generic;

namespace Metaheuristics.Utils {
    /// <summary>
    ///   Matriz where is saved euclidean distance
    /// </summary>
    public class DissimilarityMatrix : Matrix {
        public List<Vector> Vectors;
        public int Variables;
        public DissimilarityMatrix(int objects)
            : base(objects) {
        }
        public DissimilarityMatrix(IEnumerable<Vector> vectors, int objects, int variables)
            : base(objects) {
            this._cells = new double[objects, objects];
            this.Variables = variables;
            // The sequence must really be a List<Vector>: the cast keeps the same list rather than
            // copying it, and any other sequence type throws InvalidCastException.
            this.Vectors = (List<Vector>)vectors;
            this.BuildMatrix();
        }
        /// <summary>
        /// Returns the element of elems closest to row, keeping the first one on ties because the
        /// comparison is strict; an empty elems gives -1.
        /// </summary>
        public int FindMin(int row, List<int> elems) {
            int col = -1;
            double min = double.MaxValue;
            foreach (var item in elems) {
                if (this[row, item] < min) {
                    min = this[row, item];
                    col = item;
                }
            }
            return col;
        }
        /// <summary>
        /// Only cells with i &lt; j are computed; the indexer mirrors them for j &lt; i, and the
        /// diagonal stays 0.
        /// </summary>
        private void BuildMatrix() {
            for (int i = 0; i < this.Dimension - 1; i++) {
                for (int j = i + 1; j < this.Dimension; j++) {
                    this._cells[i, j] = Distance.EuclideanDistance(this.Vectors[i], this.Vectors[j]);
                }
            }
        }
    }
}
