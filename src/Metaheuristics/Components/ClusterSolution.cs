/*
 * Defines the solutions used in multi-objective clustering. A base type compares solutions only by
 * their Evaluations vector. A concrete partition pairs each non-center object with the center of
 * its cluster. A partition is either built by assigning the objects after the first k to centers
 * 0..k-1 through FindMin, or taken from given arrays, and every constructor scores it at once with
 * the objectives chosen by TypeEvaluation. Neighborhood makes neighbours by swapping a center with
 * an element and building them through the copying constructor, and PSet then compares their
 * Evaluations through Dominates and Equals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Laboratory.Parser;
using Metaheuristics.Utils;

namespace Metaheuristics.Components
{
    public abstract class GenericSolution : IEquatable<GenericSolution>
    {
        /// <summary>
        /// One score per objective, filled by GetEvaluation, which every ClusterSolution
        /// constructor calls; every case of GetEvaluation produces two scores.
        /// </summary>
        public double[] Evaluations;
        /// <summary>
        /// Read by PSet.SearchbyAfv, which skips members whose flag is set.
        /// </summary>
        public bool NeighborhoodGenerated;

        public abstract Neighborhood GetNeighborhood(ClusterProblemSpecification problem, double[] refPoint,
            TabuList<GenericSolution> tabulist);

        public abstract Neighborhood GetNeighborhood(ClusterProblemSpecification problem, GenericSolution[] refPoints,
            TabuList<GenericSolution> tabulist);

        public abstract void GetEvaluation(ClusterProblemSpecification problem, TypeEvaluation evaluation);

        public abstract int[] ToArray();

        /// <summary>
        /// Lower is better: this solution dominates b when none of its evaluations is larger than
        /// b's, and equal vectors also count. Example: (1,2) dominates (1,3), but (1,4) and (2,3)
        /// do not dominate each other.
        /// </summary>
        public virtual bool Dominates(GenericSolution b)
        {
            if (Equals(b)) return true;
            for (int i = 0; i < Evaluations.Length; i++)
            {
                if (Evaluations[i] > b.Evaluations[i]) return false;
            }
            return true;
        }

        /// <summary>
        /// Compares only the scores, over other's length, so two different partitions with equal
        /// evaluations are equal; TabuList.Contains and PSet's duplicate handling rely on this.
        /// </summary>
        public virtual bool Equals(GenericSolution other)
        {
            for (int i = 0; i < other.Evaluations.Length; i++)
            {
                if (Evaluations[i] != other.Evaluations[i]) return false;
            }
            return true;
        }
    }

    public class ClusterSolution : GenericSolution
    {
        private readonly TypeEvaluation _eval;
        /// <summary>
        /// Each pair is (object id, center id of its cluster); centers are not listed here, so
        /// Elements.Length plus Centers.Length is the object count.
        /// </summary>
        public Tuple<int, int>[] Elements { get; set; }
        public int[] Centers { get; set; }
        /// <summary>
        /// Indices (center slot, element slot) of the swap that made this solution; Neighborhood
        /// skips any move reusing either index, and (-1,-1) blocks nothing.
        /// </summary>
        public Tuple<int, int> Swapped;

        /// <summary>
        /// Constructor para crear aleatoriamente una solución de clustering
        /// </summary>
        /// <param name="elements">
        ///     Número de elementos para hacer clustering
        /// </param>
        /// <param name="centers">
        ///     Número de centroides que se generar
        /// </param>
        /// <param name="problem">
        ///     vector de matrices de disimilitud
        /// </param>
        public ClusterSolution(int elements, int centers, ClusterProblemSpecification problem, TypeEvaluation eval)
        {
            Elements = new Tuple<int, int>[elements];
            Centers = new int[centers];
            Swapped = new Tuple<int, int>(-1, -1);
            // GenerateSolution replaces the Centers array allocated above with 0..centers-1.
            GenerateSolution(elements, centers, problem.GetDistanceMatrix);
            _eval = eval;
            GetEvaluation(problem, eval);
        }

        /// <summary>
        /// Constructor para inicializar valores de clusterSolution
        /// </summary>
        public ClusterSolution(Tuple<int, int>[] elements, int[] centers, ClusterProblemSpecification problem,
            TypeEvaluation eval)
        {
            // The arrays are copied, so later changes to the caller's arrays do not affect this
            // solution; the tuples themselves are immutable.
            Elements = (Tuple<int, int>[]) elements.Clone();
            Centers = (int[]) centers.Clone();
            Swapped = new Tuple<int, int>(-1, -1);
            _eval = eval;
            GetEvaluation(problem, eval);
        }

        /// <summary>
        /// Constructor para inicializar valores de clusterSolution
        /// </summary>
        public ClusterSolution(Tuple<int, int>[] elements, int[] centers, Tuple<int, int> swapped,
            ClusterProblemSpecification problem, TypeEvaluation eval)
        {
            Elements = (Tuple<int, int>[]) elements.Clone();
            Centers = (int[]) centers.Clone();
            Swapped = new Tuple<int, int>(swapped.Item1, swapped.Item2);
            _eval = eval;
            GetEvaluation(problem, eval);
        }

        /// <summary>
        /// Both overloads always use the center/element swap neighbourhood and the evaluation type
        /// this solution was built with.
        /// </summary>
        public override Neighborhood GetNeighborhood(ClusterProblemSpecification problem, double[] refPoint,
            TabuList<GenericSolution> tabulist)
        {
            return new Neighborhood(this, refPoint,
                problem, tabulist, Types.ByCenterElementSwapped, _eval);
        }

        public override Neighborhood GetNeighborhood(ClusterProblemSpecification problem, GenericSolution[] refPoints,
            TabuList<GenericSolution> tabulist)
        {
            return new Neighborhood(this, refPoints,
                problem, tabulist, Types.ByCenterElementSwapped, _eval);
        }

        /// <summary>
        /// Sealed, so subclasses cannot change the scoring the constructors run;
        /// CompactnessHomogeneity reads two matrices, while the other cases read only the first.
        /// </summary>
        public sealed override void GetEvaluation(ClusterProblemSpecification problem, TypeEvaluation evaluation)
        {
            switch (evaluation)
            {
                case TypeEvaluation.CompactnessHomogeneity:
                    Evaluations = new double[] { IntraCenter(problem.DissimilarityMatrix[0]), Homogeneity(problem.DissimilarityMatrix[1]) };
                    break;

                case TypeEvaluation.DiameterAverageIntra:
                    Evaluations = new double[] { ClusterDiameter(problem.DissimilarityMatrix[0]), AverageIntra(problem.DissimilarityMatrix[0]) };
                    break;

                default:
                    // Any other TypeEvaluation value pairs center distance with negated center
                    // separation.
                    Evaluations = new double[] { IntraCenter(problem.DissimilarityMatrix[0]), CentroidLinkage(problem.DissimilarityMatrix[0]) };
                    break;
            }   
        }

        /// <summary>
        /// For each cluster, sums the absolute deviation of the first three components of each
        /// member's vector from the cluster mean. Example: values 1, 3 and 5 in one component have
        /// mean 3 and add 2+0+2 = 4. An empty cluster adds 0, since its NaN means are never used.
        /// </summary>
        private double Homogeneity(DissimilarityMatrix homogeneityMatrix)
        {
            double evaluation = 0;
            foreach (int center in Centers)
            {
                List<int> cluster = Elements.GetFromKey(center);//Generar el cluster
                double av4, av5, av6, av1, av2, av3;
                av1 = av2 = av3 = av4 = av5 = av6 = 0;
                foreach (int ind in cluster)
                {
                    av1 += homogeneityMatrix.Vectors[ind][0];
                    av2 += homogeneityMatrix.Vectors[ind][1];
                    av3 += homogeneityMatrix.Vectors[ind][2];
                }
                double avg1 = av1/cluster.Count;
                double avg2 = av2/cluster.Count;
                double avg3 = av3/cluster.Count;
                foreach (int ind in cluster)
                {
                    av4 += Math.Abs(avg1 - homogeneityMatrix.Vectors[ind][0]);
                    av5 += Math.Abs(avg2 - homogeneityMatrix.Vectors[ind][1]);
                    av6 += Math.Abs(avg3 - homogeneityMatrix.Vectors[ind][2]);
                }
                evaluation += av4 + av5 + av6;
            }
            return evaluation;
        }

        /// <summary>
        /// Largest cluster diameter; a cluster with fewer than two members reports double.MinValue,
        /// so it only wins when every cluster does.
        /// </summary>
        private double ClusterDiameter(DissimilarityMatrix distancesMatrix)
        {
            double evaluation = double.MinValue;
            foreach (int center in Centers)
            {
                double element = Diameter(center, distancesMatrix);
                if (element > evaluation)
                    evaluation = element;
            }
            return evaluation;
        }

        private double Diameter(int center, DissimilarityMatrix distancesMatrix)
        {
            List<int> cluster = Elements.GetFromKey(center);//Generar el cluster
            double max = double.MinValue;
            for (int i = 0; i < cluster.Count - 1; i++)
            {
                for (int j = i + 1; j < cluster.Count; j++)
                {
                    if (max < distancesMatrix[cluster[i], cluster[j]])
                        max = distancesMatrix[cluster[i], cluster[j]];
                }
            }
            return max;
        }

        /// <summary>
        /// Sum of distances from each center to the elements assigned to it, scanning all Elements
        /// for every center.
        /// </summary>
        private double IntraCenter(DissimilarityMatrix distancesMatrix)
        {
            double evaluation = 0;
            for (int i = 0; i < Centers.Length; i++)
            {
                for (int j = 0; j < Elements.Length; j++)
                {
                    if (Elements[j].Item2 == Centers[i])
                    {
                        evaluation += distancesMatrix[Centers[i], Elements[j].Item1];
                    }
                }
            }
            return evaluation;
        }

        /// <summary>
        /// Sum over clusters of the mean pairwise distance, skipping clusters of size 0 or 1.
        /// Example: 4 members give 6 pairs, so their Intra sum is divided by 6.
        /// </summary>
        private double AverageIntra(DissimilarityMatrix distancesMatrix)
        {
            double evaluation = 0;
            foreach (int center in Centers)
            {
                List<int> cluster = Elements.GetFromKey(center);//Generar el cluster
                if (cluster.Count > 1)
                {
                    int pairs = (cluster.Count*(cluster.Count - 1))/2;
                    evaluation += Intra(cluster, distancesMatrix)/pairs;
                }
            }
            return evaluation;
        }

        private double Intra(List<int> cluster, DissimilarityMatrix distancesMatrix)
        {
            double result = 0;
            for (int i = 0; i < cluster.Count - 1; i++)
            {
                for (int j = i + 1; j < cluster.Count; j++)
                {
                    result += distancesMatrix[cluster[i], cluster[j]];
                }
            }
            return result;
        }

        /// <summary>
        /// Negated so that better separated centers give smaller values, matching the
        /// lower-is-better rule of Dominates. Example: three centers with pair distances 2, 3 and 4
        /// give -9.
        /// </summary>
        private double CentroidLinkage(DissimilarityMatrix distancesMatrix)
        {
            double evaluation = 0;
            for (int i = 0; i < Centers.Length - 1; i++)
            {
                for (int j = i + 1; j < Centers.Length; j++)
                {
                    evaluation += distancesMatrix[Centers[i], Centers[j]];
                }
            }
            return -evaluation;
        }

        //funcion de inicializacion aleatoria
        private void GenerateRandom(int e, int k)
        {
            // Centers become a random permutation of 0..k-1, and each object id from k to k+e-1
            // goes into the next slot with a randomly chosen center.
            List<int> elements = Enumerable.Range(k, e).ToList();
            List<int> centersToCopy = Enumerable.Range(0, k).ToList();
            Random rnd = new Random();
            //Generar ks centros
            for (int i = 0; centersToCopy.Count > 0; i++)
            {
                int index = rnd.Next(centersToCopy.Count);
                Centers[i] = centersToCopy[index];
                centersToCopy.RemoveAt(index);
            }
            for (int i = 0; elements.Count > 0; i++)
            {
                int index = rnd.Next(elements.Count);
                int center = rnd.Next(k);
                Elements[i] = new Tuple<int, int>(elements[index], Centers[center]);
                elements.RemoveAt(index);
            }
        }

        private void GenerateSolution(int elements, int centers, DissimilarityMatrix distanceMatrix)
        {
            // Element ids follow the center ids: with 3 centers and 5 elements, elements are 3..7.
            List<int> elementToCopy = Enumerable.Range(centers, elements).ToList();
            Centers = Enumerable.Range(0, centers).ToArray();
            for (int i = 0; i < elementToCopy.Count; i++)
                Elements[i] = new Tuple<int, int>(elementToCopy[i],
                    distanceMatrix.FindMin(elementToCopy[i], Centers.ToList()));
        }

        /// <summary>
        /// Flattens the partition to one label per object id, as ExternalMeasure expects: centers
        /// label themselves and elements get their center's id. Example: Centers {0,1} with
        /// Elements (2,1),(3,0) give [0,1,1,0]. This relies on the ids covering 0..n-1.
        /// </summary>
        public override int[] ToArray()
        {
            int[] solution = new int[Elements.Length + Centers.Length];
            foreach (int center in Centers)
                solution[center] = center;
            foreach (Tuple<int, int> element in Elements)
                solution[element.Item1] = element.Item2;
            return solution;
        }

        /// <summary>
        /// Prints only the evaluations, each followed by two spaces.
        /// </summary>
        public override string ToString()
        {
            string result = "";
            result += "Evaluations: ";
            foreach (double val in Evaluations)
                result += val + "  ";
            return result;
        }
    }
}
