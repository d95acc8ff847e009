/*
 * Holds PaymentResult records in a serializable typed list built on CollectionBase, with each
 * member forwarding to the inherited untyped List and casting back. On top of the standard members
 * it finds a result by its id and copies the contents into a plain array. The nested
 * PaymentResultEnumerator adapts the list's enumerator so that foreach, used by GetHashCode and
 * ToArray, yields PaymentResult items.
 */
using System;

namespace Ru.TorvaTro.SkuNet.Classes
{
    [Serializable()]
    public class PaymentResultCollection : System.Collections.CollectionBase
    {
        public PaymentResultCollection()
        {
        }
        public PaymentResultCollection(PaymentResultCollection value)
        {
            // A null source collection throws ArgumentNullException; otherwise its items are
            // appended in order.
            this.AddRange(value);
        }
        public PaymentResultCollection(PaymentResult[] value)
        {
            this.AddRange(value);
        }
        public PaymentResult this[int index]
        {
            get
            {
                return ((PaymentResult)(List[index]));
            }
            set
            {
                List[index] = value;
            }
        }
        /// <summary>
        /// Returns the new item's zero-based position.
        /// </summary>
        public int Add(PaymentResult value)
        {
            return List.Add(value);
        }
        public void AddRange(PaymentResult[] value)
        {
            if ((value == null))
            {
                throw new System.ArgumentNullException("value");
            }
            for (int i = 0; (i < value.Length); i = (i + 1))
            {
                this.Add(value[i]);
            }
        }
        public void AddRange(PaymentResultCollection value)
        {
            if ((value == null))
            {
                throw new System.ArgumentNullException("value");
            }
            for (int i = 0; (i < value.Count); i = (i + 1))
            {
                this.Add(value[i]);
            }
        }
        /// <summary>
        /// Compares with each stored item's Equals, so a null element throws NullReferenceException
        /// when reached; no match, or an empty list, gives false.
        /// </summary>
        public bool Contains(PaymentResult value)
        {
            foreach (PaymentResult item in List)
            {
                if (item.Equals(value))
                {
                    return true;
                }
            }
            return false;
        }
        public void CopyTo(PaymentResult[] array, int index)
        {
            List.CopyTo(array, index);
        }
        public int IndexOf(PaymentResult value)
        {
            return List.IndexOf(value);
        }
        public void Insert(int index, PaymentResult value)
        {
            List.Insert(index, value);
        }
        /// <summary>
        /// Hiding the base GetEnumerator gives foreach typed items when the variable has this
        /// class's static type.
        /// </summary>
        public new PaymentResultEnumerator GetEnumerator()
        {
            return new PaymentResultEnumerator(this);
        }
        public void Remove(PaymentResult value)
        {
            List.Remove(value);
        }
        /// <summary>
        /// Order-independent sum of item hashes: hashes 7 and 9 give 16 in either order, and no
        /// items give 0.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 0;
            foreach (PaymentResult item in this)
            {
                hashCode = (hashCode + item.GetHashCode());
            }
            return hashCode;
        }
        /// <summary>
        /// Linear scan in list order returning the first item whose id matches, or null if none
        /// does; when two items share an id the later one is never returned here. A null element
        /// throws NullReferenceException.
        /// </summary>
        public PaymentResult GetOrderPaymentResult(int id)
        {
            foreach (PaymentResult item in List)
            {
                if (item.id == id)
                {
                    return item;
                }
            }
            return null;
        }
        /// <summary>
        /// Walks the collection through the typed enumerator into a generic List and returns its
        /// array, keeping list order; an empty collection gives a zero-length array.
        /// </summary>
        public PaymentResult[] ToArray()
        {
            System.Collections.Generic.List<PaymentResult> result = new System.Collections.Generic.List<PaymentResult>();
            foreach (PaymentResult item in this)
            {
                result.Add(item);
            }
            return result.ToArray();
        }
        public class PaymentResultEnumerator : System.Collections.IEnumerator
        {
            private System.Collections.IEnumerator baseEnumerator;
            private System.Collections.IEnumerable temp;
            /// <summary>
            /// The base enumerator is fetched once, so modifying the collection during enumeration
            /// makes MoveNext throw InvalidOperationException.
            /// </summary>
            public PaymentResultEnumerator(PaymentResultCollection mappings)
            {
                this.temp = mappings;
                this.baseEnumerator = temp.GetEnumerator();
            }
            public PaymentResult Current
            {
                get
                {
                    return ((PaymentResult)(baseEnumerator.Current));
                }
            }
            object System.Collections.IEnumerator.Current
            {
                get
                {
                    return baseEnumerator.Current;
                }
            }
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
