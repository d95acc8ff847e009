/*
 * Defines a log entry tied to an order and a product position, and a typed CollectionBase list of
 * such entries. The list only wraps CollectionBase with casts. Null entries are rejected on
 * insert, and Remove of an absent entry throws. Membership is by reference, because the entry
 * class does not override Equals. The nested enumerator gives foreach a typed Current.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;


namespace Ru.TorvaTro.SkuNet.Classes
{
    #region OrderProductInstallLog

    /// <summary>
    /// Text is free-form, and CreatedDate holds whatever the caller sets; nothing in this class
    /// fills it.
    /// </summary>
    public class OrderProductInstallLog
    {
        public int Id { get; set; }
        public int OrderId { get; set; }
        public int OrderProductN { get; set; }
        public DateTime CreatedDate { get; set; }
        public string Text { get; set; }
    }

    [Serializable()]
    public class OrderProductInstallLogCollection : System.Collections.CollectionBase
    {
        public OrderProductInstallLogCollection()
        {
        }

        /// <summary>
        /// Copies entry references from value; a null value throws ArgumentNullException.
        /// </summary>
        public OrderProductInstallLogCollection(OrderProductInstallLogCollection value)
        {
            this.AddRange(value);
        }

        public OrderProductInstallLogCollection(OrderProductInstallLog[] value)
        {
            this.AddRange(value);
        }

        public OrderProductInstallLog this[int index]
        {
            get
            {
                return ((OrderProductInstallLog)(List[index]));
            }
            
            set
            {
                List[index] = value;
            }
        }

        public int Add(OrderProductInstallLog value)
        {
            return List.Add(value);
        }

        /// <summary>
        /// A null element stops the loop with ArgumentNullException after the earlier elements have
        /// been added.
        /// </summary>
        public void AddRange(OrderProductInstallLog[] value)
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

        public void AddRange(OrderProductInstallLogCollection value)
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
        /// Reference comparison: a separately built entry with identical fields is not found.
        /// </summary>
        public bool Contains(OrderProductInstallLog value)
        {
            foreach (OrderProductInstallLog i_Temp in this.List)
            {
                if (i_Temp.Equals(value))
                {
                    return true;
                }
            }

            return false;
        }

        public void CopyTo(OrderProductInstallLog[] array, int index)
        {
            this.List.CopyTo(array, index);
        }

        public int IndexOf(OrderProductInstallLog value)
        {
            return List.IndexOf(value);
        }

        public void Insert(int index, OrderProductInstallLog value)
        {
            List.Insert(index, value);
        }

        /// <summary>
        /// foreach on this type uses the typed enumerator; through IEnumerable the base enumerator
        /// is used.
        /// </summary>
        public new OrderProductInstallLogEnumerator GetEnumerator()
        {
            return new OrderProductInstallLogEnumerator(this);
        }

        public void Remove(OrderProductInstallLog value)
        {
            // Throws ArgumentException when value is not in the list.
            List.Remove(value);
        }

        /// <summary>
        /// Sum of entry hash codes, which are reference-based for this class, so the value changes
        /// whenever a different instance is added, even one with equal fields.
        /// </summary>
        public override int GetHashCode()
        {
            int i_Hash = 0;
            foreach (OrderProductInstallLog i_Temp in this)
            {
                i_Hash = (i_Hash + i_Temp.GetHashCode());
            }

            return i_Hash;
        }

        public new class OrderProductInstallLogEnumerator : System.Collections.IEnumerator
        {
            private System.Collections.IEnumerator baseEnumerator;

            private System.Collections.IEnumerable temp;

            public OrderProductInstallLogEnumerator(OrderProductInstallLogCollection mappings)
            {
                // The cast reaches CollectionBase's enumerator instead of the hiding
                // GetEnumerator, which would recurse.
                this.temp = ((System.Collections.IEnumerable)(mappings));
                this.baseEnumerator = this.temp.GetEnumerator();
            }

            public OrderProductInstallLog Current
            {
                get
                {
                    return ((OrderProductInstallLog)(this.baseEnumerator.Current));
                }
            }

            object System.Collections.IEnumerator.Current
            {
                get
                {
                    return this.baseEnumerator.Current;
                }
            }

            public bool MoveNext()
            {
                return this.baseEnumerator.MoveNext();
            }

            bool System.Collections.IEnumerator.MoveNext()
            {
                return this.baseEnumerator.MoveNext();
            }

            public void Reset()
            {
                this.baseEnumerator.Reset();
            }

            void System.Collections.IEnumerator.Reset()
            {
                this.baseEnumerator.Reset();
            }
        }
    }
    #endregion



}
