/*
 * Extension helpers for arrays, lists, frequency dictionaries and solution sets. The dictionary
 * helpers form the tabu search's frequency memory: Update counts occurrences, and Min finds the
 * least counted key outside an exclusion list. GetKMin calls Min repeatedly, excluding earlier
 * picks, to get k distinct rarely counted keys. The GenericSolution helpers turn evaluation
 * vectors into plain points, their average and their componentwise minimum.
 */
using Metaheuristics.Components;
using Metaheuristics.MultiObj.concrete;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Metaheuristics.Utils {
    public static class Extensor {

        public static void InittoValue(this double[] array, double value) {
            for (int i = 0; i < array.Length; i++)
                array[i] = value;
        }

        public static double Min(this double[] a) {
            // The leading double.MaxValue makes an empty array return double.MaxValue instead of
            // throwing.
            return (new double[] { double.MaxValue }).Concat(a).Min();
        }

        /// <summary>
        /// Removes only one occurrence of each item in toRemove.
        /// </summary>
        public static void RemoveCollection<T>(this List<T> source, List<T> toRemove) {
            foreach (var item in toRemove)
                source.Remove(item);
        }

        /// <summary>
        /// Appends only items not already present, so source gains no new duplicates.
        /// </summary>
        public static void Union<T>(this List<T> source, List<T> set) {
            foreach (var item in set)
                if (!source.Contains(item))
                    source.Add(item);
        }
        
        /// <summary>
        /// A key seen for the first time starts at 1.
        /// </summary>
        public static void Update<T>(this Dictionary<T, int> source, T elem) {
            if (!source.ContainsKey(elem))
                source.Add(elem, 1);
            else
                source[elem]++;
        }

        public static void Update<T>(this Dictionary<T, int> source, T[] elems) {
            foreach (T elem in elems)
                source.Update<T>(elem);
        }

        //Find the minimun number of pair element-frequency, that are not in the input list 
        public static int Min(this Dictionary<int, int> source, List<int> elems) {
            // Only larger counts are skipped, so a later key with an equal count replaces an
            // earlier one, and the last least-count key in enumeration order wins; e.g. {3: 2, 5:
            // 1, 7: 1} with nothing excluded returns 7. An empty dictionary, or one whose keys are
            // all excluded, returns -1.
            int minValue = int.MaxValue;
            int index = -1;
            foreach (KeyValuePair<int, int> kvp in source) {
                if (elems.Contains(kvp.Key) || kvp.Value > minValue)
                    continue;
                else {
                    index = kvp.Key;
                    minValue = kvp.Value;
                }
            }
            return index;
        }

        /// <summary>
        /// Each pick is excluded from the next, so the example {3: 2, 5: 1, 7: 1} with k = 2 gives
        /// [7, 5]. When fewer than k keys are usable, -1 is added, and since -1 is not a key, it
        /// can be added again.
        /// </summary>
        public static List<int> GetKMin(this Dictionary<int, int> source, int k) {
            List<int> elements = new List<int>();
            for (int i = 0; i < k; i++)
                elements.Add(source.Min(elements));
            return elements;
        }

        /// <summary>
        /// The result starts with key itself, followed by every element whose Item2 equals key;
        /// e.g. key 3 with (0, 3), (2, 1), (4, 3) gives [3, 0, 4].
        /// </summary>
        public static List<int> GetFromKey(this Tuple<int, int>[] elements, int key) {
            List<int> result = new List<int> { key };
            foreach (Tuple<int, int> element in elements)
                if (element.Item2 == key)
                    result.Add(element.Item1);
            return result;
        }

        /// <summary>
        /// Copies each evaluation array into a new array, so the points do not share storage with
        /// the solutions.
        /// </summary>
        public static List<double[]> ToPoints(this GenericSolution[] points) {
            List<double[]> temp = new List<double[]>();
            foreach (GenericSolution refPoint in points) {
                double[] point = new double[refPoint.Evaluations.Length];
                for (int i = 0; i < refPoint.Evaluations.Length; i++)
                    point[i] = refPoint.Evaluations[i];
                temp.Add(point);
            }
            return temp;
        }

        /// <summary>
        /// Averages the evaluations per objective; e.g. (1, 4) and (3, 2) give (2, 3). Points must
        /// be non-empty, and none may have more evaluations than the first.
        /// </summary>
        public static double[] GetRefPoint(this GenericSolution[] points) {
            int times = points[0].Evaluations.Length;
            double[] refPoint = new double[times];
            foreach (GenericSolution point in points)
                for (int j = 0; j < point.Evaluations.Length; j++)
                    refPoint[j] += point.Evaluations[j];
            for (int i = 0; i < refPoint.Length; i++)
                refPoint[i] /= points.Length;
            return refPoint;
        }

        /// <summary>
        /// Takes the componentwise minimum over all points; e.g. (1, 4) and (3, 2) give (1, 2).
        /// </summary>
        public static double[] GetMinComp(this GenericSolution[] points) {
            double[] minPoint = new double[points[0].Evaluations.Length];
            minPoint.InittoValue(double.MaxValue);
            foreach (GenericSolution point in points)
                for (int i = 0; i < point.Evaluations.Length; i++)
                    minPoint[i] = Math.Min(minPoint[i], point.Evaluations[i]);
            return minPoint;
        }

        /// <summary>
        /// Returns (value, index) of the first smallest entry; an empty list gives (0, 0).
        /// </summary>
        public static Tuple<int, int> MinIndexValue(this List<int> source) {
            int minValue = int.MaxValue;
            int value = 0, index = 0;
            for (int i = 0; i < source.Count; i++) {
                if (source[i] < minValue) {
                    minValue = source[i];
                    value = source[i];
                    index = i;
                }
            }
            return new Tuple<int, int>(value, index);
        }
    }
}
