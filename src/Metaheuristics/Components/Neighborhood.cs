using System;
using System.Collections.Generic;
using System.Linq;
using Laboratory.Parser;
using Metaheuristics.MultiObj.concrete;

namespace Metaheuristics.Components
{
    /// <summary>
    /// Holds the candidate moves that pass the reference-point goal check and are not in the tabu
    /// list.
    /// </summary>
    public class Neighborhood
    {
        public List<GenericSolution> Solutions;

        public Neighborhood(ClusterSolution clusterSolution, double[] refPoint,
            ClusterProblemSpecification problem, TabuList<GenericSolution> tabulist, Types type, TypeEvaluation eval)
        {
            Solutions = new List<GenericSolution>();
            switch (type)
            {
                case Types.ByCenterElementSwapped:
                    CenterElementSwapped(clusterSolution, refPoint, problem, tabulist, eval);
                    break;
            }
        }

        public Neighborhood(ClusterSolution clusterSolution, GenericSolution[] refPoints,
            ClusterProblemSpecification problem, TabuList<GenericSolution> tabulist, Types type,
            TypeEvaluation eval)
        {
            Solutions = new List<GenericSolution>();
            switch (type)
            {
                case Types.ByCenterElementSwapped:
                    CenterElementSwapped(clusterSolution, refPoints, problem, tabulist, eval);
                    break;
            }
        }

        /// <summary>
        ///     Metodo que genera una vecindad de una solucion evaluando una sola referencia , la funcion objetivo es la
        ///     distancia intra-cluster con una distancia hacia los centros.
        /// </summary>
        /// <param name="clusterSolution">
        ///     Solucion que se le evaluara su vecindad
        /// </param>
        /// <param name="refPoint">
        ///     Punto de Referencia para analizar con que soluciones de la vecindad se agregaran a la busqueda
        /// </param>
        private void CenterElementSwapped(ClusterSolution clusterSolution, double[] refPoint,
            ClusterProblemSpecification problem, TabuList<GenericSolution> tabulist, TypeEvaluation eval)
        {
            // This produces up to k*n candidates, and each one is built and fully evaluated before
            // it is filtered.
            for (int i = 0; i < clusterSolution.Centers.Length; i++)
            {
                // Candidates that reuse the center slot or the element slot of the move that
                // produced this solution are skipped.
                for (int j = 0; j < clusterSolution.Elements.Length; j++)
                {
                    //Vericacion si no se ha hecho un intercambio de los mismos centros y elementos
                    if ((clusterSolution.Swapped.Item1 == i) || (clusterSolution.Swapped.Item2 == j)) continue;
                    ClusterSolution newSolution = SwapElemCenter(clusterSolution, i, j, eval, problem);
                    // This is set after construction because the constructor resets Swapped to
                    // (-1,-1). It records slot indexes, not element ids.
                    newSolution.Swapped = new Tuple<int, int>(i, j);
                    //verificacion meta darse a cabo y solucion no sea tabu
                    if (PSet.GoalSatisfied(newSolution, refPoint) && !tabulist.Contains(newSolution))
                    {
                        Solutions.Add(newSolution);
                    }
                }
            }
        }

        /// <summary>
        ///     Metodo que genera una vecindad de una solucion evaluando varias soluciones de referencia
        /// </summary>
        /// <param name="refPoints">
        ///     Soluciones de referencia para analizar con que soluciones de la vecindad se agregaran a la busqueda
        /// </param>
        private void CenterElementSwapped(ClusterSolution clusterSolution, GenericSolution[] refPoints,
            ClusterProblemSpecification problem, TabuList<GenericSolution> tabulist, TypeEvaluation eval)
        {
            for (int i = 0; i < clusterSolution.Centers.Length; i++)
            {
                for (int j = 0; j < clusterSolution.Elements.Length; j++)
                {
                    // Same slot exclusion as the single-reference version.
                    if ((clusterSolution.Swapped.Item1 == i) || (clusterSolution.Swapped.Item2 == j)) continue;
                    ClusterSolution newSolution = SwapElemCenter(clusterSolution, i, j, eval, problem);
                    newSolution.Swapped = new Tuple<int, int>(i, j);
                    if (PSet.GoalSatisfied(newSolution, refPoints) && !tabulist.Contains(newSolution))
                    {
                        Solutions.Add(newSolution);
                    }
                }
            }
        }

        /// <summary>
        /// Element j becomes the center in slot i, the old center joins the cluster as an element,
        /// and the whole old cluster moves to the new center. With Centers {0,1}, Elements
        /// [(2,0),(3,1),(4,0)] and a swap of slot 0 with position 0, the result is Centers {2,1}
        /// and Elements [(0,2),(3,1),(4,2)].
        /// </summary>
        private ClusterSolution SwapElemCenter(ClusterSolution solution, int center, int element, TypeEvaluation eval,
            ClusterProblemSpecification problem)
        {
            int[] newcenters = (int[]) solution.Centers.Clone();
            newcenters[center] = solution.Elements[element].Item1;
            Tuple<int, int>[] newelements = (Tuple<int, int>[]) solution.Elements.Clone();
            newelements[element] = new Tuple<int, int>(solution.Centers[center], solution.Elements[element].Item1);
            for (int i = 0; i < newelements.Length; i++)
            {
                // The check is against the original center id. The entry written above already
                // points to the new center, so it is left as it is.
                if (newelements[i].Item2 == solution.Centers[center])
                {
                    newelements[i] = new Tuple<int, int>(newelements[i].Item1, solution.Elements[element].Item1);
                }
            }
            // Only fresh arrays and tuples are used, so the source solution is left unchanged.
            return new ClusterSolution(newelements, newcenters, problem, eval);
        }
    }
}
