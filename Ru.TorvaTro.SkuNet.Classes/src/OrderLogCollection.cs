/*
 * Keeps a list of OrderLog items on top of CollectionBase. Every member casts to and from object
 * and passes the call to the inner List, so the base class's validation and change hooks run on
 * each insert, set and removal. Putting a null item through List throws ArgumentNullException from
 * CollectionBase's validation. The nested enumerator lets foreach over the collection yield
 * OrderLog values without a cast by wrapping the base ArrayList enumerator.
 */
using System;
using System.Collections.Generic;

namespace Ru.TorvaTro.SkuNet.Classes
{
    /// <summary>
    /// CollectionBase is serializable itself, so the inner item list goes out with this object, and
    /// each stored OrderLog must be serializable too.
    /// </summary>
    [Serializable]
    public class OrderLogCollection : System.Collections.CollectionBase
    {

        public OrderLogCollection()
        {
        }

        /// <summary>
        /// Copies the references of value's items in their order, not the items themselves. A null
        /// value throws ArgumentNullException from AddRange.
        /// </summary>
        public OrderLogCollection(OrderLogCollection value)
        {
            this.AddRange(value);
        }

        public OrderLogCollection(OrderLog[] value)
        {
            this.AddRange(value);
        }


        /// <summary>
        /// Reads cast the stored object back to OrderLog. An index outside 0..Count-1 throws
        /// ArgumentOutOfRangeException from the inner list.
        /// </summary>
        public OrderLog this[int index]
        {
            get
            {
                return ((OrderLog)(List[index]));
            }
            set
            {
                List[index] = value;
            }

        }

        /// <summary>
        /// Returns the zero-based slot the item landed in, which equals Count before the call
        /// because List.Add appends.
        /// </summary>
        public int Add(OrderLog value)
        {
            return List.Add(value);
        }



        public void AddRange(OrderLog[] value)
        {
            // Использование null для collection такое же, как указание null для array.
            if (value == null)
            {
                throw new System.ArgumentNullException("value");
            }
            for (int i = 0; (i < value.Length); i = (i + 1))
            {
                Add(value[i]);
            }
        }



        public void AddRange(OrderLogCollection value)
        {
            // Использование null для collection такое же, как указание null для array.
            if (value == null)
            {
                throw new System.ArgumentNullException("value");
            }
            for (int i = 0; i < value.Count; i = (i + 1))
            {
                Add(value[i]);
            }
        }



        /// <summary>
        /// Scans from the start and stops at the first element whose Equals accepts value, so the
        /// result follows OrderLog's own equality. The cost grows linearly with Count.
        /// </summary>
        public bool Contains(OrderLog value)
        {
            foreach (OrderLog element in List)
            {
                if (element.Equals(value))
                {
                    return true;
                }
            }
            return false;
        }



        public void CopyTo(OrderLog[] array, int index)
        {
            List.CopyTo(array, index);
        }



        public int IndexOf(OrderLog value)
        {
            return List.IndexOf(value);
        }

        public void Insert(int index, OrderLog value)
        {
            List.Insert(index, value);
        }


        /// <summary>
        /// new hides CollectionBase.GetEnumerator, so foreach on an OrderLogCollection variable
        /// gets typed items. Code that holds the collection as IEnumerable still gets the base
        /// enumerator.
        /// </summary>
        public new OrderLogEnumerator GetEnumerator()
        {
            return new OrderLogEnumerator(this);
        }

        public void Remove(OrderLog value)
        {
            List.Remove(value);
        }

        /// <summary>
        /// Sums the item hash codes, so order is ignored: [a, b] and [b, a] give the same value. An
        /// empty collection gives 0, and the sum wraps on overflow in the default unchecked
        /// context.
        /// </summary>
        public override int GetHashCode()
        {
            int numCode = 0;
            foreach (OrderLog item in this)
            {
                numCode = numCode + item.GetHashCode();
            }
            return numCode;
        }


        /// <summary>
        /// Adapter over the inner list's enumerator: Current casts to OrderLog, and MoveNext and
        /// Reset forward unchanged. Changing the collection during a loop therefore makes the next
        /// MoveNext throw InvalidOperationException.
        /// </summary>
        public class OrderLogEnumerator : System.Collections.IEnumerator
        {

            private System.Collections.IEnumerator baseEnumerator;

            private System.Collections.IEnumerable temp;

            public OrderLogEnumerator(OrderLogCollection mappings)
            {
                // The cast to IEnumerable reaches CollectionBase's own GetEnumerator. Calling
                // GetEnumerator on the typed collection would pick the hiding method above and
                // keep building new enumerators.
                this.temp = ((System.Collections.IEnumerable)(mappings));
                this.baseEnumerator = temp.GetEnumerator();
            }

            public OrderLog Current
            {
                get
                {
                    return ((OrderLog)(baseEnumerator.Current));
                }
            }

            object System.Collections.IEnumerator.Current
            {
                get
                {
                    return baseEnumerator.Current;
                }
            }


            /// <summary>
            /// The public and explicit interface forms of MoveNext and Reset drive the same base
            /// enumerator, so they share one position.
            /// </summary>
            public bool MoveNext()
            {
                return baseEnumerator.MoveNext();
            }


            bool System.Collections.IEnumerator.MoveNext()
            {
                return baseEnumerator.MoveNext();
            }


            public void Reset()
            {
                baseEnumerator.Reset();
            }

            void System.Collections.IEnumerator.Reset()
            {
                baseEnumerator.Reset();
            }
        }
    }
}
