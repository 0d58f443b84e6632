/*
 * Parses one data set from the Files folder beside the executable and runs a TS search on it. It
 * then prints how closely the result matches the file's optimal clustering, by Rand and Jaccard
 * indices.
 */
using System;
using Laboratory.Parser;



using Metaheuristics.Utils;
using Metaheuristics.MultiObj.concrete;
using Metaheuristics;
using Metaheuristics.MetaFrameworks;
using Metaheuristics.Components;
using Metaheuristics.Evaluation;

namespace Laboratory
{
    class Program
    {
        static void Main(string[] args)
        {

            string[] files = { "test1", "Tolucaproblem-Datax001,003,007", "WineD","IRIS-Data", "HeartDataTF"};

            // Index 3 selects the IRIS-Data entry; change the index to run another listed set.
            var problem = ParseEngine.Parse(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Files", files[3] + ".txt"));

            var mh = new TS(problem,2);

            var sol = mh.Run(1000, Metaheuristics.Components.TypeEvaluation.Complete);

            Console.WriteLine("RandIndex: " + ExternalMeasure.RandIndex(sol, problem.Optimal));
            Console.WriteLine("JaccardIndex: " + ExternalMeasure.JaccardIndex(sol, problem.Optimal));
            
            Console.Read();
        }
    }
}
