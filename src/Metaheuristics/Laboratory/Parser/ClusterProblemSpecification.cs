/*
 * Wraps the dissimilarity matrices of one clustering instance. The first matrix serves as the
 * distance matrix, and the Id values of its vectors give the reference labelling kept in Optimal.
 */
using System;
using System.Collections.Generic;
using Metaheuristics.Utils;

namespace Laboratory.Parser
{
    public class ClusterProblemSpecification
    {
        public int Dissimilaritys;
        public List<DissimilarityMatrix> DissimilarityMatrix;
        public int[] Optimal;

        public ClusterProblemSpecification(IEnumerable<DissimilarityMatrix> dissimilaritys)
        {
            DissimilarityMatrix = new List<DissimilarityMatrix>(dissimilaritys);
            Dissimilaritys = DissimilarityMatrix.Count;
            // With no matrices, Optimal stays null and both GetDistanceMatrix and Objects throw.
            if (Dissimilaritys > 0)
                Optimal = GetOptimalClustering(DissimilarityMatrix[0]);
        }

        private int[] GetOptimalClustering(DissimilarityMatrix dissimilarity)
        {
            int[] result = new int[dissimilarity.Vectors.Count];
            for (int i = 0; i < dissimilarity.Vectors.Count; i++)
            {
                // Entry i is the Id of vector i, so Optimal is indexed like the vectors and can be
                // compared label by label in ExternalMeasure.
                result[i] = dissimilarity.Vectors[i].Id;
            }
            return result;
        }

        public int Objects
        {
            get { return GetDistanceMatrix.Dimension; }
        }

        public DissimilarityMatrix GetDistanceMatrix
        {
            get
            {
                if (Dissimilaritys > 0)
                    return DissimilarityMatrix[0];
                else throw new Exception("No distance matrix to return");
            }
        }
    }
}
