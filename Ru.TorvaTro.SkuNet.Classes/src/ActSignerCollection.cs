/*
 * Keeps an ordered, serializable list of ActSigner objects on top of CollectionBase, whose untyped
 * List does the storage, bounds checks and shifting. Each typed member passes straight to that
 * List and casts on the way out, so callers never handle object. The nested ActSignerEnumerator
 * wraps the list's own enumerator, letting foreach yield ActSigner directly, and GetHashCode walks
 * that same path to fold item hashes together.
 */
using System;

namespace Ru.TorvaTro.SkuNet.Classes
{
    [Serializable()]
    public class ActSignerCollection : System.Collections.CollectionBase
    {
        public ActSignerCollection()
        {
        }
        public ActSignerCollection(ActSignerCollection value)
        {
            // Appends the source items in their current order; a null source makes AddRange throw
            // ArgumentNullException.
            this.AddRange(value);
        }
        public ActSignerCollection(ActSigner[] value)
        {
            this.AddRange(value);
        }
        /// <summary>
        /// An index outside 0 to Count-1 makes the inherited List throw
        /// ArgumentOutOfRangeException, for reads and writes alike.
        /// </summary>
        public ActSigner this[int index]
        {
            get
            {
                return ((ActSigner)(List[index]));
            }
            set
            {
                List[index] = value;
            }
        }
        /// <summary>
        /// Returns the position the item landed at, which equals the Count before the call.
        /// </summary>
        public int Add(ActSigner value)
        {
            return List.Add(value);
        }
        public void AddRange(ActSigner[] value)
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
        public void AddRange(ActSignerCollection value)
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
        /// Scans with each stored item's Equals, so a null element throws NullReferenceException
        /// when the scan reaches it; IndexOf and Remove use the List's own lookup instead.
        /// </summary>
        public bool Contains(ActSigner value)
        {
            foreach (ActSigner item in List)
            {
                if (item.Equals(value))
                {
                    return true;
                }
            }
            return false;
        }
        public void CopyTo(ActSigner[] array, int index)
        {
            List.CopyTo(array, index);
        }
        public int IndexOf(ActSigner value)
        {
            return List.IndexOf(value);
        }
        public void Insert(int index, ActSigner value)
        {
            List.Insert(index, value);
        }
        /// <summary>
        /// Hides the inherited GetEnumerator, so foreach over a variable typed as this class gets
        /// ActSigner items without a cast.
        /// </summary>
        public new ActSignerEnumerator GetEnumerator()
        {
            return new ActSignerEnumerator(this);
        }
        public void Remove(ActSigner value)
        {
            List.Remove(value);
        }
        /// <summary>
        /// Sums item hashes, so order does not matter: hashes 3 and 5 give 8 either way, and an
        /// empty list gives 0.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 0;
            foreach (ActSigner item in this)
            {
                hashCode = (hashCode + item.GetHashCode());
            }
            return hashCode;
        }
        public class ActSignerEnumerator : System.Collections.IEnumerator
        {
            private System.Collections.IEnumerator baseEnumerator;
            private System.Collections.IEnumerable temp;
            /// <summary>
            /// The base enumerator is taken once here, so changing the collection afterwards makes
            /// the next MoveNext throw InvalidOperationException.
            /// </summary>
            public ActSignerEnumerator(ActSignerCollection mappings)
            {
                this.temp = mappings;
                this.baseEnumerator = temp.GetEnumerator();
            }
            public ActSigner Current
            {
                get
                {
                    return ((ActSigner)(baseEnumerator.Current));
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
