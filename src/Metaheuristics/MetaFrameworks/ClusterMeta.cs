/*
 * Base for clustering metaheuristics: holds the problem and the cluster count k, and each subclass
 * implements Run to return a PSet.
 */
using Laboratory.Parser;
using Metaheuristics.Components;
using Metaheuristics.MultiObj.concrete;

namespace Metaheuristics.MetaFrameworks
{
    public abstract class ClusterMeta
    {
        protected readonly ClusterProblemSpecification _problem;
        protected readonly int _k;

        protected ClusterMeta(ClusterProblemSpecification problem, int k)
        {
            _problem = problem;
            _k = k;
        }

        public abstract PSet Run(int iterations, TypeEvaluation eval);
    }
}
