/*
 * Keeps an archive of solutions compared by their Evaluations, where lower is better according to
 * Dominates. Analize merges new solutions and drops dominated ones. SearchbyMin and SearchbyAfv
 * pick the next member to expand, and the static GoalSatisfied methods filter neighbours against
 * one reference point or a set of reference solutions. The Update methods derive new references
 * from per-objective minima, and Checker reports whether no member dominates another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Metaheuristics.Components;
using Laboratory.Parser;
using Metaheuristics.Utils;

namespace Metaheuristics.MultiObj.concrete
{
    public class PSet
    {
        public List<GenericSolution> Members { get; set; }

        /// <summary>
        /// Constructor para instanciar con un miembro inicial
        /// </summary>
        /// <param name="s"></param>
        public PSet(GenericSolution s)
        {
            Members = new List<GenericSolution>() {s};
        }

        /// <summary>
        /// Metodo que añade nuevas soluciones al repositorio, donde purifica el conjunto
        /// </summary>
        /// <returns>
        /// Retorna si una solucion nueva ha logrado incluirse
        /// </returns>
        public bool Analize(List<GenericSolution> solutions)
        {
            bool changed = false;
            // New solutions are appended first so they are compared with old members and with each
            // other in one pass.
            Members.AddRange(solutions);
            List<GenericSolution> dominatedSolutions = new List<GenericSolution>();
            List<int> indexRemoved = new List<int>();
            // Each member marks the members it dominates; removal waits until after the loop so
            // the indices stay valid.
            for (int i = 0; i < Members.Count; i++)
            {
                if (Purify(Members[i], i, ref dominatedSolutions, ref indexRemoved))
                    changed = true;
            }
            //eliminar soluciones dominadas
            Members.RemoveCollection(dominatedSolutions);
            // True whenever some member dominated another in this pass, whether the removed one
            // was old or new.
            return changed;
        }

        /// <summary>
        /// Metodo que verifica cuales soluciones domina y las añade en el array proporcionado
        /// </summary>
        private bool Purify(GenericSolution solution, int index,  ref List<GenericSolution> dominatedSolutions, ref List<int> indexRemoved)
        {
            bool changed = false;
            for (int i = 0; i < Members.Count; i++)
            {
                // Dominates holds for equal vectors, so without this check duplicates would remove
                // each other; the lower-indexed copy marks the other first, and the later copy
                // then skips it. A member already marked can still mark others.
                if (i == index) continue;
                //verifico que las soluciones no sean iguales para que no me tome alguna que se eliminovia
                if (solution.Equals(Members[i]))
                    if (indexRemoved.Contains(i) || indexRemoved.Contains(index)) continue;
                if (solution.Dominates(Members[i]) && !indexRemoved.Contains(i))
                {
                    if (!changed)
                        changed = true;
                    dominatedSolutions.Add(Members[i]);
                    indexRemoved.Add(i);
                }
            }
            return changed;
        }

        /// <summary>
        /// Metodo de selección que elige la solución más cercana al punto de referencia
        /// </summary>
        public GenericSolution SearchbyMin()
        {
            //encontrar la solucion actual más cercana al punto de referencia
            GenericSolution solution = null;
            double minaux = double.MaxValue;
            foreach (var newSolution in Members)
            {
                // Picks the member with the smallest Extensor.Min of its evaluations; ties keep
                // the first, and an empty set returns null.
                double thisDist = Extensor.Min(newSolution.Evaluations);
                if (minaux > thisDist)
                {
                    minaux = thisDist;
                    solution = newSolution;
                }
            }
            return solution;
        }

        /// <summary>
        /// Función de campos de fuerzas
        /// </summary>
        public GenericSolution SearchbyAfv(double[] refPoint)
        {
            double max = double.MinValue;
            GenericSolution solution = null;
            foreach (var member in Members)
            {
                // Members whose neighbourhood is already generated are skipped; if all are, the
                // result is null.
                if(member.NeighborhoodGenerated) continue;
                double val = 0;
                for (int i = 0; i < member.Evaluations.Length; i++)
                {
                    // Relative gap to the reference point, or the absolute gap when that component
                    // of the reference is 0.
                    double r = ((refPoint[i] != 0) ?
                        (refPoint[i] - member.Evaluations[i])/refPoint[i]
                        : (refPoint[i] - member.Evaluations[i]));
                    const double feasible = 2.0; //mientras mayor sea valor, mayor es la atraccion
                    // ft = 2 - e^-r. Example: reference 10 and evaluation 5 give r=0.5, ft about
                    // 1.39, adding about 6.97; a member on the reference adds 0, so members
                    // further below the reference score higher.
                    double ft = feasible - Math.Exp(-r);
                    val += ft*(refPoint[i] - member.Evaluations[i]);
                }
                if (val > max)
                {
                    max = val;
                    solution = member;
                }
            }
            return solution;
        }

        public static bool GoalSatisfied(ClusterSolution newSolution, double[] refPoint)
        {
            double val = 0;
            bool diferent = false;
            for (int i = 0; i < newSolution.Evaluations.Length; i++)
            {
                // The result is true when at least one evaluation does not exceed its reference
                // component. Example: reference (5,5) accepts (6,4) but rejects (6,7).
                if (refPoint[i] - newSolution.Evaluations[i] >= 0)
                {
                    diferent = true;
                    break;
                }
                val += refPoint[i] - newSolution.Evaluations[i];
            }
            return diferent || val == 0;
        }

        public static bool GoalSatisfied(ClusterSolution newSolution, GenericSolution[] refPoints)
        {
            // A single reference solution accepts every neighbour.
            if (refPoints.Length == 1) return true;
            Line line = new Line(Extensor.ToPoints(refPoints));
            // A neighbour must lie above the line through the first two reference points and be no
            // worse in any component than the minimum from GetMinComp.
            return line.LessthanLine(newSolution.Evaluations) && Lessthan(newSolution, refPoints);
        }

        private static bool Lessthan(ClusterSolution newSolution, GenericSolution[] refPoints)
        {
            double[] min = refPoints.GetMinComp();
            for (int i = 0; i < newSolution.Evaluations.Length; i++)
            {
                if (newSolution.Evaluations[i] > min[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Metodo actualizar el punto de referencia, verificando en los individuos con la minima distancia mayor a umbral.
        /// </summary>
        public double[] UpdatebyMinRefPoint(double[] refPoint)
        {
            // refPoint supplies only the length; each component ends as the smallest evaluation
            // any member has for that objective.
            double[] minDist = new double[refPoint.Length];
            minDist.InittoValue(double.MaxValue);
            foreach (var member in Members)
            {
                for (int i = 0; i < member.Evaluations.Length; i++)
                {
                    minDist[i] = Math.Min(minDist[i], member.Evaluations[i]);
                }
            }
            return minDist;
        }

        public GenericSolution[] UpdatebySwapRefPoint(double[] refPoint)
        {
            double[] minDist = new double[refPoint.Length];
            minDist.InittoValue(double.MaxValue);
            // Slot i holds the member with the lowest i-th evaluation, with ties going to the
            // first; slots stay null when there are no members.
            GenericSolution[] solutions = new GenericSolution[refPoint.Length];
            foreach (var member in Members)
            {
                for (int i = 0; i < member.Evaluations.Length; i++)
                {
                    if (minDist[i] > member.Evaluations[i])
                    {
                        solutions[i] = member;
                        minDist[i] = member.Evaluations[i];
                    }
                }
            }
            return solutions;
        }

        public bool Checker()
        {
            for (int i = 0; i < Members.Count; i++)
            {
                for (int j = i+1; j < Members.Count; j++)
                {
                    // Because Dominates holds for equal vectors, duplicate evaluations also make
                    // the result false.
                    if (Members[i].Dominates(Members[j]) || Members[j].Dominates(Members[i]))
                        return false;
                }
            }
            return true;
        }
    }
}
