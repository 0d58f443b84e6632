/*
 * Scores partitions, given as one label per object, against a reference labelling by counting
 * object pairs: Rand index, Jaccard index and an F-measure built from pair precision and recall.
 * The PSet overloads flatten each member with ToArray and keep the best score among members.
 */
using Laboratory.Parser;
using Metaheuristics.Components;
using Metaheuristics.MultiObj.concrete;

namespace Metaheuristics.Evaluation
{
    public class ExternalMeasure
    {
        /// <summary>
        /// Metodo que extrae el mejor indice rand de un PSET
        /// </summary>
        public static double RandIndex(PSet current, int[] optimal)
        {
            // Starting at MinValue means an empty Members list returns double.MinValue.
            var result = double.MinValue;
            foreach (GenericSolution member in current.Members)
            {
                double ev = RandIndex(member.ToArray(), optimal);
                if (ev > result) result = ev;
            }
            return result;
        }

        /// <summary>
        /// Metodo que extrae el mejor indice de jaccard de un PSET
        /// </summary>
        public static double JaccardIndex(PSet current, int[] optimal)
        {
            var result = double.MinValue;
            foreach (GenericSolution member in current.Members)
            {
                double ev = JaccardIndex(member.ToArray(), optimal);
                if (ev > result) result = ev;
            }
            return result;
        }

        /// <summary>
        ///     Indice Rand
        /// </summary>
        public static double RandIndex(int[] current, int[] optimal)
        {
            // a counts pairs grouped together in both labellings and b counts pairs separated in
            // both; pairs is n(n-1)/2, so 5 objects give 10.
            double a = 0, b = 0;
            int pairs = current.Length*(current.Length - 1)/2;
            for (int i = 0; i < current.Length - 1; i++)
            {
                for (int j = i + 1; j < current.Length; j++)
                {
                    if (current[i] == current[j] && optimal[i] == optimal[j])
                    {
                        a++;
                    }
                    if (current[i] != current[j] && optimal[i] != optimal[j])
                    {
                        b++;
                    }
                }
            }
            // Example: 10 pairs with a=3 and b=5 give 0.8; with fewer than two objects the result
            // is 0/0, which is NaN.
            return (a + b)/pairs;
        }

        public static double JaccardIndex(int[] current, int[] optimal)
        {
            double a = 0, b = 0;
            int pairs = current.Length*(current.Length - 1)/2;
            for (int i = 0; i < current.Length - 1; i++)
            {
                for (int j = i + 1; j < current.Length; j++)
                {
                    if (current[i] == current[j] && optimal[i] == optimal[j])
                    {
                        a++;
                    }
                    if (current[i] != current[j] && optimal[i] != optimal[j])
                    {
                        b++;
                    }
                }
            }
            // pairs - b is the number of pairs joined in at least one labelling, so this is the
            // Jaccard index; 10 pairs with a=3 and b=5 give 3/5 = 0.6.
            return a/(pairs - b);
        }

        // Medida F de particion de agrupamento
        public static double F(int[] current, int[] optimal)
        {
            // alfa is 1, so the result is the balanced harmonic mean 2PR/(P+R); P=0.5 and R=1 give
            // 0.667.
            double alfa = System.Math.Pow(1, 2);
            double pby = P(current, optimal);
            double pbx = R(current, optimal);

            // Avoids 0/0 when both precision and recall are zero.
            if (pby == 0 && pbx == 0) return 0;
            return (alfa + 1)*pby*pbx/(alfa*pby + pbx);
        }

        /// <summary>
        /// Share of pairs joined in current that are also joined in optimal; returns 0 when current
        /// joins no pair.
        /// </summary>
        private static double P(int[] current, int[] optimal)
        {
            double a = 0, b = 0;
            for (int i = 0; i < current.Length - 1; i++)
            {
                for (int j = i + 1; j < current.Length; j++)
                {
                    if (current[i] == current[j] && optimal[i] == optimal[j])
                    {
                        a++;
                    }
                    if (current[i] == current[j] && optimal[i] != optimal[j])
                    {
                        b++;
                    }
                }
            }
            if ((a + b) == 0) return 0;
            return a/(a + b);
        }

        /// <summary>
        /// Share of pairs joined in optimal that are also joined in current.
        /// </summary>
        private static double R(int[] current, int[] optimal)
        {
            double a = 0, b = 0;
            for (int i = 0; i < current.Length - 1; i++)
            {
                for (int j = i + 1; j < current.Length; j++)
                {
                    if (current[i] == current[j] && optimal[i] == optimal[j])
                    {
                        a++;
                    }
                    if (current[i] != current[j] && optimal[i] == optimal[j])
                    {
                        b++;
                    }
                }
            }
            return a/(a + b);
        }
    }
}
