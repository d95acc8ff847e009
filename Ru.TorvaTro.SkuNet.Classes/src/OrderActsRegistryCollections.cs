/*
 * Provides two strongly typed lists built on CollectionBase, one of OrderActsRegistry items and
 * one of OrderActsRegistryComplectation rows, plus the row class itself. Each list casts to and
 * from the untyped List kept by CollectionBase, so the base class rules apply. Null items are
 * rejected on insert, indexes are range-checked, and changing a list during enumeration makes the
 * next MoveNext throw. The nested enumerators only wrap the base enumerator to give foreach a
 * typed Current. The complectation list adds a lookup of a row by act barcode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;


namespace Ru.TorvaTro.SkuNet.Classes
{
    #region OrderActsRegistry (СПРАВОЧНИК ВИДОВ РЕЕСТРОВ НАКЛАДНЫХ

    [Serializable()]
    public class OrderActsRegistryCollection : System.Collections.CollectionBase
    {
        public OrderActsRegistryCollection()
        {
        }

        /// <summary>
        /// A null value throws ArgumentNullException through AddRange.
        /// </summary>
        public OrderActsRegistryCollection(OrderActsRegistryCollection value)
        {
            this.AddRange(value);
        }

        public OrderActsRegistryCollection(OrderActsRegistry[] value)
        {
            this.AddRange(value);
        }

        /// <summary>
        /// The getter casts the stored object back. The setter goes through CollectionBase, which
        /// rejects null and any index outside 0 to Count-1.
        /// </summary>
        public OrderActsRegistry this[int index]
        {
            get
            {
                return ((OrderActsRegistry)(List[index]));
            }
            
            set
            {
                List[index] = value;
            }
        }

        /// <summary>
        /// Returns the index of the new item, which equals Count before the call; a null value
        /// throws ArgumentNullException.
        /// </summary>
        public int Add(OrderActsRegistry value)
        {
            return List.Add(value);
        }

        /// <summary>
        /// Adds items one at a time in array order, so a null element throws partway and leaves the
        /// earlier elements already added.
        /// </summary>
        public void AddRange(OrderActsRegistry[] value)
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

        public void AddRange(OrderActsRegistryCollection value)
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
        /// Linear scan that calls Equals on each stored item, so it uses whatever equality
        /// OrderActsRegistry defines; an empty list returns false.
        /// </summary>
        public bool Contains(OrderActsRegistry value)
        {
            foreach (OrderActsRegistry i_Temp in this.List)
            {
                if (i_Temp.Equals(value))
                {
                    return true;
                }
            }

            return false;
        }

        public void CopyTo(OrderActsRegistry[] array, int index)
        {
            this.List.CopyTo(array, index);
        }

        public int IndexOf(OrderActsRegistry value)
        {
            return List.IndexOf(value);
        }

        public void Insert(int index, OrderActsRegistry value)
        {
            List.Insert(index, value);
        }

        /// <summary>
        /// Hides the base GetEnumerator so foreach over a variable of this type gets typed items
        /// without a cast; code that holds the list as IEnumerable still gets the untyped base
        /// enumerator.
        /// </summary>
        public new OrderActsRegistryEnumerator GetEnumerator()
        {
            return new OrderActsRegistryEnumerator(this);
        }

        /// <summary>
        /// CollectionBase throws ArgumentException when the value is not in the list, so check
        /// Contains first when absence is possible.
        /// </summary>
        public void Remove(OrderActsRegistry value)
        {
            List.Remove(value);
        }

        /// <summary>
        /// Sums the item hash codes, so order does not matter: the same items in any order hash
        /// alike, and an empty list hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            int i_Hash = 0;
            foreach (OrderActsRegistry i_Temp in this)
            {
                i_Hash = (i_Hash + i_Temp.GetHashCode());
            }

            return i_Hash;
        }

        public new class OrderActsRegistryEnumerator : System.Collections.IEnumerator
        {
            private System.Collections.IEnumerator baseEnumerator;

            private System.Collections.IEnumerable temp;

            public OrderActsRegistryEnumerator(OrderActsRegistryCollection mappings)
            {
                // The cast to IEnumerable reaches CollectionBase's own GetEnumerator; calling the
                // collection's hiding GetEnumerator here would build another enumerator of this
                // type and recurse.
                this.temp = ((System.Collections.IEnumerable)(mappings));
                this.baseEnumerator = this.temp.GetEnumerator();
            }

            /// <summary>
            /// Before the first MoveNext, or after it has returned false, the base enumerator
            /// throws InvalidOperationException.
            /// </summary>
            public OrderActsRegistry Current
            {
                get
                {
                    return ((OrderActsRegistry)(this.baseEnumerator.Current));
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

            /// <summary>
            /// The explicit interface members forward to the same base calls as the public ones.
            /// </summary>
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


    #region OrderActsRegistryComplectation (Комплектация актов-реестров)

    /// <summary>
    /// Plain data row. It does not override Equals, so Contains and IndexOf in its collection match
    /// only the same instance.
    /// </summary>
    public class OrderActsRegistryComplectation
    {
        public int OrderId {get; set;}
        public int OrderActN {get; set;}
        public int OrderActBarcode {get; set;}
        public string CreatorName {get; set;}
        public string CreatorGroup {get; set;}
        public string LetterBarcode {get; set;}
        public bool Printed {get; set;}
        public bool Packed {get; set;}

        public Contragent Contragent {get; set;}
    }



    [Serializable()]
    public class OrderActsRegistryComplectationCollection: System.Collections.CollectionBase
    {
        public OrderActsRegistryComplectationCollection()
        {
        }

        /// <summary>
        /// Copies references, so both lists share the same row objects.
        /// </summary>
        public OrderActsRegistryComplectationCollection(OrderActsRegistryComplectationCollection value)
        {
            this.AddRange(value);
        }

        public OrderActsRegistryComplectationCollection(OrderActsRegistryComplectation[] value)
        {
            this.AddRange(value);
        }

        public OrderActsRegistryComplectation this[int index]
        {
            get
            {
                return ((OrderActsRegistryComplectation)(this.List[index]));
            }
            set
            {
                this.List[index] = value;
            }
        }

        public int Add(OrderActsRegistryComplectation value)
        {
            return this.List.Add(value);
        }

        public void AddRange(OrderActsRegistryComplectation[] value)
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

        public void AddRange(OrderActsRegistryComplectationCollection value)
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

        public bool Contains(OrderActsRegistryComplectation value)
        {
            foreach (OrderActsRegistryComplectation i_Temp in this.List)
            {
                if (i_Temp.Equals(value))
                {
                    return true;
                }
            }

            return false;
        }

        public void CopyTo(OrderActsRegistryComplectation[] array, int index)
        {
            this.List.CopyTo(array, index);
        }

        public int IndexOf(OrderActsRegistryComplectation value)
        {
            return this.List.IndexOf(value);
        }

        public void Insert(int index, OrderActsRegistryComplectation value)
        {
            this.List.Insert(index, value);
        }

        public new OrderActsRegistryComplectationEnumerator GetEnumerator()
        {
            return new OrderActsRegistryComplectationEnumerator(this);
        }

        public void Remove(OrderActsRegistryComplectation value)
        {
            this.List.Remove(value);
        }

        public override int GetHashCode()
        {
            int i_Hash = 0;
            foreach (OrderActsRegistryComplectation i_Temp in this)
            {
                i_Hash = (i_Hash + i_Temp.GetHashCode());
            }

            return i_Hash;
        }

        /// <summary>
        /// Returns the first row, in list order, whose OrderActBarcode equals barcode, or null when
        /// none does; later rows with the same barcode are never returned.
        /// </summary>
        public OrderActsRegistryComplectation GetActByBarcode(int barcode)
        {
            foreach (OrderActsRegistryComplectation i_Temp in this.List)
            {
                if (i_Temp.OrderActBarcode == barcode)
                {
                    return i_Temp;
                }
            }

            return null;
        }

        /// <summary>
        /// Same wrapper as OrderActsRegistryEnumerator, typed for complectation rows.
        /// </summary>
        public new class OrderActsRegistryComplectationEnumerator : System.Collections.IEnumerator
        {
            private System.Collections.IEnumerator baseEnumerator;

            private System.Collections.IEnumerable temp;

            public OrderActsRegistryComplectationEnumerator(OrderActsRegistryComplectationCollection mappings)
            {
                this.temp = ((System.Collections.IEnumerable)(mappings));
                this.baseEnumerator = temp.GetEnumerator();
            }

            public OrderActsRegistryComplectation Current
            {
                get
                {
                    return ((OrderActsRegistryComplectation)(this.baseEnumerator.Current));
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
