/*
 * Wraps a private List<T> and passes enumeration, Add, Clear and Count straight through. Only
 * RemoveAt and the indexer subtract one before they reach the inner list.
 */
using System.Collections;

namespace Edu.Library.Collections
{
    /// <summary>
    /// List wrapper whose indexer and RemoveAt are 1-based for beginners.
    /// </summary>
    public class EsyList<T> : IEnumerable<T>
    {
        private List<T> _list;

        public EsyList()
        {
            _list = new List<T>();
        }

        public EsyList(IEnumerable<T> values)
        {
            // ToList builds a separate list, so later changes to the source sequence don't show up
            // here.
            _list = values.ToList();
        }

        public IEnumerator<T> GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        public void Add(T item)
        {
            _list.Add(item);
        }

        public void RemoveAt(int index)
        {
            // Position 1 maps to inner slot 0, so 0 or Count + 1 falls outside the inner list's
            // range and throws.
            _list.RemoveAt(index - 1);
        }

        public void Clear()
        {
            _list.Clear();
        }

        public int Count => _list.Count;

        public T this[int index]
        {
            get
            {
                return _list[index - 1];
            }
            set
            {
                _list[index - 1] = value;
            }
        }
    }
}
