/*
 * A list of doubles with an integer Id, where Dimension is the element count, plus text formatting
 * and copying.
 */
using Metaheuristics.Utils;
using System;
using System.Collections.Generic;

namespace Metaheuristics.Utils {
    public class Vector : List<double>, ICloneable {
        public int Dimension {
            get {
                return this.Count;
            }
        }

        public int Id;

        public Vector() {
        }

        public Vector(IEnumerable<double> values, int id) {
            this.Id = id;
            this.Clear();
            this.AddRange(values);
        }
        public override string ToString() {
            string output = "";
            // With two or more values this gives "(a , b , c)": the first value opens the
            // parenthesis and the last one closes it.
            for (int i = 0; i < this.Count; i++) {
                if (i == 0)
                    output += "(" + this[i] + " , ";
                else if (i == this.Count - 1)
                    output += this[i].ToString() + ")";
                else
                    output += this[i] + " , ";
            }
            return output;
        }
        /// <summary>
        /// Copies the values into a new vector; Id is not copied and stays 0.
        /// </summary>
        public object Clone() {
            var clon = new Vector();

            for (int i = 0; i < Count; i++)
                clon.Add(this[i]);
            return clon;
        }
    }
}
