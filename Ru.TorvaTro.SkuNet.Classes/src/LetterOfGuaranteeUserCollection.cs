/*
 * Keeps LetterOfGuaranteeUser objects in a typed list on CollectionBase, converting to and from
 * object at the indexer and in the nested enumerator, and looks users up by their N. Every
 * insertion, replacement and removal runs through the base List wrapper, which refuses nulls.
 * LetterOfGuaranteeUser does not override Equals, so Contains, IndexOf and Remove work on object
 * identity. GetLetterOfGuaranteeUser is the way to find a user by number.
 */
using System;
using System.Collections;

namespace Ru.TorvaTro.SkuNet.Classes
{
    //Коллекция
    [Serializable()]
    public class LetterOfGuaranteeUserCollection : System.Collections.CollectionBase
    {
        public LetterOfGuaranteeUserCollection()
        { }

        /// <summary>
        /// Copies references, not users: one LetterOfGuaranteeUser object can end up in both
        /// collections at once.
        /// </summary>
        public LetterOfGuaranteeUserCollection(LetterOfGuaranteeUserCollection value)
        {
            this.AddRange(value);
        }


        public LetterOfGuaranteeUserCollection(LetterOfGuaranteeUser[] value)
        {
            this.AddRange(value);
        }

        public LetterOfGuaranteeUser this[int index]
        {
            get { return ((LetterOfGuaranteeUser)(List[index])); }
            set { List[index] = value; }
        }


        /// <summary>
        /// Appends at the end and returns that index, which equals the Count before the call.
        /// </summary>
        public int Add(LetterOfGuaranteeUser value)
        {
            return List.Add(value);
        }


        /// <summary>
        /// The null check on the array runs first, so a null array adds nothing. A null element
        /// partway through throws from Add, and the earlier elements stay in the list.
        /// </summary>
        public void AddRange(LetterOfGuaranteeUser[] value)
        {
            if (value == null) { throw new System.ArgumentNullException("value"); }
            for (int i = 0; i < value.Length; i++)
            {
                Add(value[i]);
            }
        }

        public void AddRange(LetterOfGuaranteeUserCollection value)
        {
            if (value == null) { throw new System.ArgumentNullException("value"); };
            for (int i = 0; i < value.Count; i++)
            {
                Add(value[i]);
            }
        }

        /// <summary>
        /// Stops at the first element that is the very same object as value. A copy with equal
        /// fields gives false.
        /// </summary>
        public bool Contains(LetterOfGuaranteeUser value)
        {
            foreach (LetterOfGuaranteeUser element in List)
            {
                if (element.Equals(value))
                {
                    return true;
                }
            }
            return false;
        }


        public void CopyTo(LetterOfGuaranteeUser[] array, int index)
        {
            List.CopyTo(array, index);
        }

        /// <summary>
        /// Returns -1 when the object is not held.
        /// </summary>
        public int IndexOf(LetterOfGuaranteeUser value)
        {
            return List.IndexOf(value);
        }

        public void Insert(int index, LetterOfGuaranteeUser value)
        {
            List.Insert(index, value);
        }


        public new LetterOfGuaranteeUserEnumerator GetEnumerator()
        {
            return new LetterOfGuaranteeUserEnumerator(this);
        }

        public void Remove(LetterOfGuaranteeUser value)
        {
            List.Remove(value);
        }

        /// <summary>
        /// Order-independent sum of the users' default hash codes; an empty collection gives 0.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 0;
            foreach (LetterOfGuaranteeUser element in this)
            {
                hashCode += element.GetHashCode();
            }
            return hashCode;
        }

        /// <summary>
        /// Scans from the front and returns the first user with a matching N, so duplicates after
        /// it stay hidden. Gives null on no match or an empty list.
        /// </summary>
        public LetterOfGuaranteeUser GetLetterOfGuaranteeUser(int LetterOfGuaranteeUserN)
        {
            foreach (LetterOfGuaranteeUser tmpLetterOfGuaranteeUser in List)
            {
                if (tmpLetterOfGuaranteeUser.N == LetterOfGuaranteeUserN)
                    return tmpLetterOfGuaranteeUser;
            }
            return null;
        }

        /// <summary>
        /// Forwards everything to baseEnumerator, so the typed and interface members move one
        /// shared cursor.
        /// </summary>
        public class LetterOfGuaranteeUserEnumerator : IEnumerator
        {
            private IEnumerator baseEnumerator;
            private IEnumerable temp;

            public LetterOfGuaranteeUserEnumerator(LetterOfGuaranteeUserCollection mappings)
            {
                this.temp = ((IEnumerable)(mappings));
                // Changing the collection after this point makes the base enumerator throw
                // InvalidOperationException on MoveNext.
                this.baseEnumerator = temp.GetEnumerator();
            }

            public LetterOfGuaranteeUser Current
            {
                get
                {
                    return ((LetterOfGuaranteeUser)(this.baseEnumerator.Current));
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
