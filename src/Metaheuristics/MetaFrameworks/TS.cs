/*
 * Runs a tabu search over clusterings defined by k center objects, keeping a set of solutions and
 * steering it with a tabu list and a count of how often each object has served as a center. Run
 * starts from one solution and expands its neighborhood. It records the neighbors' centers in the
 * frequency memory, marks them tabu, then moves to the member the PSet selects for the current
 * reference point. When Analize reports false, and on every fifth iteration, diversification
 * builds solutions around rarely used centers. SetElems assigns the remaining objects to their
 * nearest center and also counts the chosen centers, so each build shifts later frequency picks.
 */
using System;
using Metaheuristics.Utils;
using Metaheuristics.Components;
using System.Linq;
using Metaheuristics.MultiObj.concrete;
using System.Collections.Generic;
using System.Windows.Forms;
using Laboratory.Parser;

namespace Metaheuristics.MetaFrameworks {
    public class TS : ClusterMeta {
        private TabuList<GenericSolution> _tabuList;
        /// <summary>
        /// Maps an object index to how many times it has appeared as a center, counting both
        /// neighborhood solutions and every solution built through SetElems.
        /// </summary>
        private Dictionary<int, int> _freqMemory;
        /// <summary>
        /// Optional; when it is null, Run reports no progress.
        /// </summary>
        public ProgressBar Progress;
        public TS(ClusterProblemSpecification problem, int k) : base(problem, k) {
            // The tabu list is sized as the object count times k plus 100; RestartComponents
            // repeats the same sizing.
            _tabuList = new TabuList<GenericSolution>(_problem.DissimilarityMatrix[0].Vectors.Count * k + 100);
            _freqMemory = new Dictionary<int, int>();
        }

        public override PSet Run(int iterations, TypeEvaluation typeEval) {
            // Integer division: 30 iterations give a step of 3 + 1 = 4, while more than 100
            // iterations give 0 + 1 = 1; iterations must be positive here, since dividing by zero
            // throws.
            if (Progress != null)
                Progress.Step = 100/iterations + 1;
            // Clears the tabu entries and frequencies left by an earlier Run on the same instance.
            RestartComponents();
            ClusterSolution solution = new ClusterSolution(_problem.DissimilarityMatrix[0].Vectors.Count - _k, _k, _problem, typeEval);
            PSet pSet = new PSet(solution);
            int iter = 0;
            // The reference point starts at the initial solution's evaluations and is replaced
            // each iteration by the PSet's update.
            double[] refPoint = solution.Evaluations;
            while (iter < iterations) {
                ++iter;
                if (Progress != null)
                    Progress.PerformStep();
                Neighborhood neighborhood = solution.GetNeighborhood(_problem, refPoint, _tabuList);
                UpdateFrequencyMemory(neighborhood);
                // Diversification runs when Analize reports false for the neighbors, and also on
                // every fifth iteration (5, 10, 15, ...) whatever Analize returns.
                if (!pSet.Analize(neighborhood.Solutions) || iter % 5 == 0) {

                    Diversification(pSet, _tabuList, refPoint, typeEval);
                }

                // Neighbors become tabu only after diversification, which may already have added
                // its own candidates to the same list.
                _tabuList.Add(neighborhood.Solutions);
                refPoint = pSet.UpdatebyMinRefPoint(refPoint);
                solution.NeighborhoodGenerated = true;
                // The next current solution comes from the PSet; a null result ends the search
                // early, and the PSet is returned as it stands.
                solution = (ClusterSolution)pSet.SearchbyAfv(refPoint);
                if (solution == null) break;
            }
            return pSet;
        }

        private void RestartComponents() {
            _tabuList = new TabuList<GenericSolution>(_problem.DissimilarityMatrix[0].Vectors.Count * _k + 100);
            _freqMemory = new Dictionary<int, int>();
        }

        //The frequency memory is updated by every center that was part of some solution
        private void UpdateFrequencyMemory(Neighborhood neighborhood) {
            // Every neighbor is cast to ClusterSolution, so the neighborhood must hold only that
            // type.
            foreach (GenericSolution solution in neighborhood.Solutions) {
                int[] centers = ((ClusterSolution)solution).Centers;
                for (int i = 0; i < centers.Length; i++) {
                    int key = centers[i];
                    _freqMemory.Update(key);
                }
            }
        }

        /// <summary>
        /// Tries at most 300 candidates, each built around the currently least frequent center and
        /// added to the tabu list. It stops at the first candidate that meets the goal for refPoint
        /// and for which Analize reports false. Building a candidate raises its centers' counts, so
        /// successive tries can start from different centers.
        /// </summary>
        private void Diversification(PSet pSet, TabuList<GenericSolution> tabuList, double[] refPoint, TypeEvaluation eval) {
            int number = 0;
            while (number < 300) {
                ClusterSolution solution = MinFreqCenter(eval);
                tabuList.Add(new List<GenericSolution>() { solution });
                if (PSet.GoalSatisfied(solution, refPoint) && !pSet.Analize(new List<GenericSolution>() { solution }))
                    return;
                number++;
            }
        }

        private void Diversification(PSet pSet, TabuList<GenericSolution> tabuList, GenericSolution[] refPoints, TypeEvaluation eval) {
            int number = 0;
            while (number < 100) {
                List<ClusterSolution> solutions = MinFreqSolution(pSet, eval);
                tabuList.Add(new List<GenericSolution>(solutions));
                foreach (ClusterSolution solution in solutions) {
                    if (PSet.GoalSatisfied(solution, refPoints) && !pSet.Analize(new List<GenericSolution>() { solution }))
                        break;
                    else
                        number++;
                }
            }
        }

        private ClusterSolution MinFreqCenters(TypeEvaluation eval) {
            List<int> centers = _freqMemory.GetKMin(_k);
            return new ClusterSolution(SetElems(centers), centers.ToArray(), _problem, eval);
        }

        private ClusterSolution MinFreqCenter(TypeEvaluation eval) {
            // If the frequency memory is empty, GetKMin puts -1 here.
            List<int> centers = _freqMemory.GetKMin(1); //Select least frequent center
            DissimilarityMatrix distanceMat = _problem.GetDistanceMatrix;
            // Closest returns other object indices followed by the chosen center, and that list
            // becomes the center set of the new solution.
            List<int> posibleCenters = Closest(centers[0], distanceMat);
            return new ClusterSolution(SetElems(posibleCenters), posibleCenters.ToArray(), _problem, eval);
        }

        private List<int> Closest(int center, DissimilarityMatrix distanceMatrix) {
            List<int> closestCenters = new List<int>();

            //Encuentra los centros mas cercanos al pasado como parametro
            int j = 0;

            while (j < distanceMatrix.Dimension) {
                double distance = distanceMatrix[center, j];
                if (j != center && closestCenters.Count < (_k - 1))
                    closestCenters.Add(j);
                else if (j != center) {
                    Tuple<int, int> minIndexValue = closestCenters.MinIndexValue();
                    if (minIndexValue.Item1 < distance)
                        closestCenters[minIndexValue.Item2] = j;
                }
                j++;
            }

            // The center is appended last, after at most k - 1 other indices.
            closestCenters.Add(center);

            return closestCenters;
        }

        private List<ClusterSolution> MinFreqSolution(PSet pSet, TypeEvaluation eval) {
            List<ClusterSolution> minSolution = new List<ClusterSolution>();

            foreach (GenericSolution temp in pSet.Members) {
                for (int i = 0; i < temp.Evaluations.Length - 1; i++) {
                    for (int j = i + 1; j < temp.Evaluations.Length; j++) {
                        List<int> centers = ((ClusterSolution)temp).Centers.ToList();
                        List<int> minFreqCenters = _freqMemory.GetKMin(2);
                        centers[i] = minFreqCenters[0];
                        centers[j] = minFreqCenters[1];
                        Tuple<int, int>[] elements = SetElems(centers);
                        minSolution.Add(new ClusterSolution(elements, centers.ToArray(), _problem, eval));
                    }
                }
            }

            return minSolution;
        }

        private Tuple<int, int>[] SetElems(List<int> centers) {
            // The array has one entry per non-center object, so centers must hold exactly k
            // distinct in-range indices for it to fill exactly; e.g. Objects = 5, k = 2 and
            // centers [1, 3] yield entries for objects 0, 2 and 4.
            Tuple<int, int>[] elements = new Tuple<int, int>[_problem.Objects - _k];
            DissimilarityMatrix distanceMatrix = _problem.GetDistanceMatrix;
            IEnumerable<int> range = Enumerable.Range(0, _problem.Objects); //0 to Objects - 1
            int index = 0;
            foreach (var row in range) {
                if (!centers.Contains(row)) {
                    // Pairs the object with its nearest center; on ties, the center listed first
                    // wins.
                    int minIndex = distanceMatrix.FindMin(row, centers); //search a center with the minimun distance 
                    elements[index] = new Tuple<int, int>(row, minIndex);
                    index++;
                }
            }
            // Counting the centers here means every solution built during diversification also
            // feeds the frequency memory.
            _freqMemory.Update(centers.ToArray());
            return elements;
        }

    }
}
