/*
 * Keeps a bounded first-in-first-out memory. Add evicts the oldest entries to make room, and
 * Contains tests membership with the item type's default equality.
 */
using System.Collections.Generic;

namespace Metaheuristics.Components
{
    public class TabuList<T>
    {
        private List<T> _elements;
        public int Capacity { get; set; }

        public TabuList(int capacity)
        {
            Capacity = capacity;
            _elements = new List<T>();
        }


        public void Add(List<T> source)
        {
            // Example: capacity 5 with 4 held and 3 added drops the 2 oldest; a batch larger than
            // capacity clears everything and the list then holds more than Capacity.
            if (_elements.Count + source.Count > Capacity)
                _elements.RemoveRange(0, System.Math.Min(_elements.Count, _elements.Count + source.Count - Capacity));
            _elements.AddRange(source);
        }

        public bool Contains(T elem)
        {
            return _elements.Contains(elem);
        }
    }
}
