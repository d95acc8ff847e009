/*
 * Stores Address objects in a serializable, strongly typed list derived from CollectionBase; every
 * typed member hands its work to the inherited List and casts results back to Address. Besides the
 * usual add, insert, search and remove members it offers GetAddressByType, a lookup by the Type
 * property. The nested AddressEnumerator wraps the list's enumerator so that foreach, including
 * the one in GetHashCode, sees Address values.
 */
using System;

namespace Ru.TorvaTro.SkuNet.Classes
{
    [Serializable()]
    public class AddressCollection : System.Collections.CollectionBase
    {
        public AddressCollection()
        {
        }
        public AddressCollection(AddressCollection value)
        {
            // Copies the other collection's items one by one through Add; passing null raises
            // ArgumentNullException.
            this.AddRange(value);
        }
        public AddressCollection(Address[] value)
        {
            this.AddRange(value);
        }
        /// <summary>
        /// Reads and writes go through the inherited List, which throws ArgumentOutOfRangeException
        /// for an index below 0 or at or beyond Count.
        /// </summary>
        public Address this[int index]
        {
            get
            {
                return ((Address)(this.List[index]));
            }
            set
            {
                this.List[index] = value;
            }
        }
        public int Add(Address value)
        {
            return this.List.Add(value);
        }
        public void AddRange(Address[] value)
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
        public void AddRange(AddressCollection value)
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
        /// Calls Equals on each stored item, so a null element throws NullReferenceException once
        /// the scan reaches it; an empty collection returns false.
        /// </summary>
        public bool Contains(Address value)
        {
            foreach (Address item in this.List)
            {
                if (item.Equals(value))
                {
                    return true;
                }
            }
            return false;
        }
        public void CopyTo(Address[] array, int index)
        {
            this.List.CopyTo(array, index);
        }
        public int IndexOf(Address value)
        {
            return this.List.IndexOf(value);
        }
        public void Insert(int index, Address value)
        {
            this.List.Insert(index, value);
        }
        public new AddressEnumerator GetEnumerator()
        {
            return new AddressEnumerator(this);
        }
        public void Remove(Address value)
        {
            this.List.Remove(value);
        }
        /// <summary>
        /// Adds item hashes together, making the result independent of order; with hashes 10, 20
        /// and 30 the result is 60, and an empty collection yields 0.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 0;
            foreach (Address item in this)
            {
                hashCode = (hashCode + item.GetHashCode());
            }
            return hashCode;
        }
        /// <summary>
        /// Returns the first Address in list order whose Type equals the argument, or null when
        /// none matches, so callers must check for null; a later address of the same type is never
        /// returned here.
        /// </summary>
        public Address GetAddressByType(AddressType type)
        {
            foreach (Address item in this.List)
            {
                if (item.Type == type) return item;
            }
            return null;
        }
        public class AddressEnumerator : System.Collections.IEnumerator
        {
            private System.Collections.IEnumerator baseEnumerator;
            private System.Collections.IEnumerable temp;
            /// <summary>
            /// Captures the base enumerator once; if the collection changes afterwards, the next
            /// MoveNext throws InvalidOperationException.
            /// </summary>
            public AddressEnumerator(AddressCollection mappings)
            {
                this.temp = ((System.Collections.IEnumerable)(mappings));
                this.baseEnumerator = this.temp.GetEnumerator();
            }
            public Address Current
            {
                get
                {
                    return ((Address)(this.baseEnumerator.Current));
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
}
