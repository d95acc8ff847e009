/*
 * Typed list of PaymentLinkDetail items over CollectionBase, with every member casting and
 * forwarding to the inner List. Since PaymentLinkDetail does not override Equals, Contains,
 * IndexOf and Remove compare references, not OrderId or BillN. Null items are refused with
 * ArgumentNullException by the base validation. The nested enumerator wraps the base list
 * enumerator so foreach yields typed items.
 */
using System;
using System.Collections.Generic;

namespace Ru.TorvaTro.SkuNet.Classes
{
    /// <summary>
    /// The inner item list goes out with the object during serialization, so each PaymentLinkDetail
    /// must be serializable as well.
    /// </summary>
    [Serializable]
    public class PaymentLinkDetailCollection : System.Collections.CollectionBase
    {

        public PaymentLinkDetailCollection()
        {
        }

        /// <summary>
        /// Shares the same PaymentLinkDetail instances as value, in the same order. A null value
        /// throws ArgumentNullException.
        /// </summary>
        public PaymentLinkDetailCollection(PaymentLinkDetailCollection value)
        {
            this.AddRange(value);
        }

        public PaymentLinkDetailCollection(PaymentLinkDetail[] value)
        {
            this.AddRange(value);
        }


        /// <summary>
        /// Casts on read; an index outside 0..Count-1 throws ArgumentOutOfRangeException.
        /// </summary>
        public PaymentLinkDetail this[int index]
        {
            get
            {
                return ((PaymentLinkDetail)(List[index]));
            }
            set
            {
                List[index] = value;
            }

        }

        /// <summary>
        /// Returns the index of the appended item, equal to Count before the call.
        /// </summary>
        public int Add(PaymentLinkDetail value)
        {
            return List.Add(value);
        }



        public void AddRange(PaymentLinkDetail[] value)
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



        public void AddRange(PaymentLinkDetailCollection value)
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
        /// Stops at the first element that is the same reference as value, and gives false
        /// otherwise. Two details with equal fields do not match.
        /// </summary>
        public bool Contains(PaymentLinkDetail value)
        {
            foreach (PaymentLinkDetail element in List)
            {
                if (element.Equals(value))
                {
                    return true;
                }
            }
            return false;
        }



        public void CopyTo(PaymentLinkDetail[] array, int index)
        {
            List.CopyTo(array, index);
        }



        /// <summary>
        /// Yields -1 when that instance is absent.
        /// </summary>
        public int IndexOf(PaymentLinkDetail value)
        {
            return List.IndexOf(value);
        }

        /// <summary>
        /// index ranges over 0..Count, and the items after it move up one place.
        /// </summary>
        public void Insert(int index, PaymentLinkDetail value)
        {
            List.Insert(index, value);
        }


        /// <summary>
        /// Hides the base enumerator so foreach gets PaymentLinkDetail items without a cast.
        /// </summary>
        public new PaymentLinkDetailEnumerator GetEnumerator()
        {
            return new PaymentLinkDetailEnumerator(this);
        }

        /// <summary>
        /// Removes the first occurrence only; an absent value is ignored.
        /// </summary>
        public void Remove(PaymentLinkDetail value)
        {
            List.Remove(value);
        }

        /// <summary>
        /// Sums the per-instance hash codes regardless of order, wrapping on overflow; an empty
        /// collection gives 0.
        /// </summary>
        public override int GetHashCode()
        {
            int numCode = 0;
            foreach (PaymentLinkDetail item in this)
            {
                numCode = numCode + item.GetHashCode();
            }
            return numCode;
        }


        /// <summary>
        /// Passes every call through to the inner enumerator, with Current cast to
        /// PaymentLinkDetail.
        /// </summary>
        public class PaymentLinkDetailEnumerator : System.Collections.IEnumerator
        {

            private System.Collections.IEnumerator baseEnumerator;

            private System.Collections.IEnumerable temp;

            public PaymentLinkDetailEnumerator(PaymentLinkDetailCollection mappings)
            {
                // Reaching the base GetEnumerator through IEnumerable avoids calling the hiding
                // method above, which would construct enumerators endlessly.
                this.temp = ((System.Collections.IEnumerable)(mappings));
                this.baseEnumerator = temp.GetEnumerator();
            }

            public PaymentLinkDetail Current
            {
                get
                {
                    return ((PaymentLinkDetail)(baseEnumerator.Current));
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
