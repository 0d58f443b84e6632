/*
 * Contract for a multi-objective metaheuristic: run some iterations, return the PSet.
 */
using Metaheuristics.MultiObj.concrete;

namespace Metaheuristics.MultiObj.nonConcrete
{
    interface IMultiObjMetaheuristic
    {
        PSet Run(int iterations);
    }
}
