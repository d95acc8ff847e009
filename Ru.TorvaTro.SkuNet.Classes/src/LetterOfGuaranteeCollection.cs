/*
 * Keeps LetterOfGuarantee objects in a typed CollectionBase list with casting at the indexer and
 * the nested enumerator, and adds a lookup by letter number. Two kinds of matching live side by
 * side. Contains, IndexOf and Remove rely on Equals, which LetterOfGuarantee does not override, so
 * they find only the very same object. GetLetterOfGuarantee matches on the N field instead. Every
 * change passes through the base List wrapper and its validation.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Ru.TorvaTro.SkuNet.Classes
{
    //Коллекция
    [Serializable()]
    public class LetterOfGuaranteeCollection : System.Collections.CollectionBase
    {
        public LetterOfGuaranteeCollection()
        {   }

        /// <summary>
        /// Shallow copy: both collections end up holding the same letter objects, so editing a
        /// letter through one is seen through the other.
        /// </summary>
        public LetterOfGuaranteeCollection(LetterOfGuaranteeCollection value)
        {
            this.AddRange(value);
        }


        public LetterOfGuaranteeCollection(LetterOfGuarantee[] value)
        {
            this.AddRange(value);
        }

        public LetterOfGuarantee this[int index]
        {
            get { return ((LetterOfGuarantee)(List[index])); }
            set { List[index] = value; }
        }


        /// <summary>
        /// Returns the new element's index. A null letter is refused with ArgumentNullException by
        /// CollectionBase's default validation.
        /// </summary>
        public int Add(LetterOfGuarantee value)
        {
            return List.Add(value);
        }


        public void AddRange(LetterOfGuarantee[] value)
        {
            if (value == null) { throw new System.ArgumentNullException("value"); }
            for (int i = 0; i < value.Length; i++)
            {
                Add(value[i]);
            }
        }

        public void AddRange(LetterOfGuaranteeCollection value)
        {
            if (value == null) { throw new System.ArgumentNullException("value"); };
            for (int i = 0; i < value.Count; i++)
            {
                Add(value[i]);
            }
        }

        /// <summary>
        /// Matches by identity only. A different letter object with the same N and fields gives
        /// false; use GetLetterOfGuarantee or LetterOfGuarantee.Compare for matching by content.
        /// </summary>
        public bool Contains(LetterOfGuarantee value)
        {
            foreach (LetterOfGuarantee element in List)
            {
                if (element.Equals(value))
                {
                    return true;
                }
            }
            return false;
        }


        public void CopyTo(LetterOfGuarantee[] array, int index)
        {
            List.CopyTo(array, index);
        }

        public int IndexOf(LetterOfGuarantee value)
        {
            return List.IndexOf(value);
        }

        public void Insert(int index, LetterOfGuarantee value)
        {
            List.Insert(index, value);
        }


        public new LetterOfGuaranteeEnumerator GetEnumerator()
        {
            return new LetterOfGuaranteeEnumerator(this);
        }

        public void Remove(LetterOfGuarantee value)
        {
            List.Remove(value);
        }

        /// <summary>
        /// Sums the letters' default hash codes. The result depends on which objects are held, not
        /// on their order, and is 0 when empty.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 0;
            foreach (LetterOfGuarantee element in this)
            {
                hashCode += element.GetHashCode();
            }
            return hashCode;
        }

        /// <summary>
        /// Linear search in list order that returns the first letter whose N equals the argument.
        /// With duplicate N values, the later letters are never returned here. Gives null when
        /// nothing matches or the collection is empty.
        /// </summary>
        public LetterOfGuarantee GetLetterOfGuarantee(int LetterOfGuaranteeN)
        {
            foreach (LetterOfGuarantee tmpLetterOfGuarantee in List)
            {
                if (tmpLetterOfGuarantee.N == LetterOfGuaranteeN)
                    return tmpLetterOfGuarantee;
            }
            return null;
        }

        /// <summary>
        /// Typed view over CollectionBase's own enumerator. The typed members and the explicit
        /// interface members forward to the same baseEnumerator, so mixing them advances one shared
        /// position.
        /// </summary>
        public class LetterOfGuaranteeEnumerator : IEnumerator
        {
            private IEnumerator baseEnumerator;
            private IEnumerable temp;

            public LetterOfGuaranteeEnumerator(LetterOfGuaranteeCollection mappings)
            {
                this.temp = ((IEnumerable)(mappings));
                this.baseEnumerator = temp.GetEnumerator();
            }

            public LetterOfGuarantee Current
            {
                get
                {
                    return ((LetterOfGuarantee)(this.baseEnumerator.Current));
                }
            }

            object IEnumerator.Current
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

            bool IEnumerator.MoveNext()
            {
                return baseEnumerator.MoveNext();
            }

            public void Reset()
            {
                baseEnumerator.Reset();
            }

            void IEnumerator.Reset()
            {
                baseEnumerator.Reset();
            }
        }
    }
}
