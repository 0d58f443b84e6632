/*
 * Enumerations for a neighborhood move kind and the evaluation options that the tabu search passes
 * into each ClusterSolution it builds.
 */
using Metaheuristics.MetaFrameworks;


namespace Metaheuristics.Components
{
    public enum Types {
        ByCenterElementSwapped
    }

    public enum TypeEvaluation
    {
        Compactness,
        DiameterAverageIntra,
        CompactnessHomogeneity,
        Complete


    }
}
