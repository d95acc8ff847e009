/*
 * Keeps Payment objects in a typed list over CollectionBase. Each accessor forwards to the inner
 * List with a cast, and a null item is rejected with ArgumentNullException by the base validation.
 * Besides the list operations it offers lookup by payment Id and a copy to a plain array. Payment
 * does not override Equals, so Contains, IndexOf and Remove work on references, while
 * GetOrderPayment matches on the Id value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

namespace Ru.TorvaTro.SkuNet.Classes
{
    [Serializable]
    public class PaymentCollection : CollectionBase
    {
        public PaymentCollection()
        {
        }

        /// <summary>
        /// Copies references from value in order, so both collections then point at the same
        /// Payment objects. A null value throws ArgumentNullException.
        /// </summary>
        public PaymentCollection(PaymentCollection value)
        {
            AddRange(value);
        }

        public PaymentCollection(Payment[] value)
        {
            AddRange(value);
        }


        /// <summary>
        /// The getter casts the stored object back to Payment. Both the getter and the setter throw
        /// ArgumentOutOfRangeException for an index outside 0..Count-1.
        /// </summary>
        public Payment this[int index]
        {
            get
            {
                return ((Payment)(List[index]));
            }
            set
            {
                List[index] = value;
            }

        }

        /// <summary>
        /// Appends and returns the new item's index, which is the previous Count.
        /// </summary>
        public int Add(Payment value)
        {
            return List.Add(value);
        }



        public void AddRange(Payment[] value)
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



        public void AddRange(PaymentCollection value)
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
        /// Walks the list until an element's Equals accepts value. For Payment that is reference
        /// identity, so an equal-looking copy gives false; use Payment.Compare to check data.
        /// </summary>
        public bool Contains(Payment value)
        {
            foreach (Payment element in List)
            {
                if (element.Equals(value))
                {
                    return true;
                }
            }
            return false;
        }



        public void CopyTo(Payment[] array, int index)
        {
            List.CopyTo(array, index);
        }



        /// <summary>
        /// Gives -1 when that reference is not stored here.
        /// </summary>
        public int IndexOf(Payment value)
        {
            return List.IndexOf(value);
        }



        /// <summary>
        /// Accepts index 0..Count; later items shift up by one.
        /// </summary>
        public void Insert(int index, Payment value)
        {
            List.Insert(index, value);
        }


        /// <summary>
        /// Hides the base method so foreach over a PaymentCollection variable yields Payment
        /// directly.
        /// </summary>
        public new PaymentEnumerator GetEnumerator()
        {
            return new PaymentEnumerator(this);
        }

        /// <summary>
        /// Drops the first occurrence of that reference. A missing value is ignored.
        /// </summary>
        public void Remove(Payment value)
        {
            List.Remove(value);
        }

        /// <summary>
        /// Adds the items' identity-based hash codes, wrapping on overflow; an empty collection
        /// gives 0.
        /// </summary>
        public override int GetHashCode()
        {
            int numCode = 0;
            foreach (Payment item in this)
            {
                numCode += item.GetHashCode();
            }
            return numCode;
        }

        /// <summary>
        /// Returns the first payment whose Id equals id, scanning in list order, or null when none
        /// matches. With duplicate Ids the earlier one wins.
        /// </summary>
        public Payment GetOrderPayment(int id)
        {
            foreach (Payment element in List)
            {
                if (element.Id == id)
                {
                    return element;
                }
            }
            return null;
        }

        /// <summary>
        /// Builds a new array holding the same references in list order; an empty collection gives
        /// a zero-length array.
        /// </summary>
        public Payment[] ToArray()
        {
            List<Payment> Lst = new List<Payment>();
            foreach (Payment element in this)
            {
                Lst.Add(element);
            }
            return Lst.ToArray();
        }

        /// <summary>
        /// Wraps the inner list enumerator and casts Current to Payment. Editing the collection
        /// mid-loop makes the next MoveNext throw InvalidOperationException.
        /// </summary>
        public class PaymentEnumerator : System.Collections.IEnumerator
        {

            private System.Collections.IEnumerator baseEnumerator;

            private System.Collections.IEnumerable temp;

            public PaymentEnumerator(PaymentCollection mappings)
            {
                // The IEnumerable cast reaches CollectionBase's GetEnumerator instead of the
                // hiding method above, which would recurse.
                this.temp = ((System.Collections.IEnumerable)(mappings));
                this.baseEnumerator = temp.GetEnumerator();
            }

            public Payment Current
            {
                get
                {
                    return ((Payment)(baseEnumerator.Current));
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
