/*
 * Holds Password objects in a list built on CollectionBase, forwarding each typed call to the
 * inner List with a cast. Because Password does not override Equals, Contains, IndexOf and Remove
 * all match by reference, so a new Password with the same Login is not found. A nested enumerator
 * gives foreach typed access by wrapping the base list's enumerator.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Ru.TorvaTro.SkuNet.Classes
{
    [Serializable]
    public class PasswordCollection : CollectionBase
    {
        public PasswordCollection()
        {
        }

        /// <summary>
        /// Takes the same Password instances as value in the same order, so a change to one of them
        /// shows in both collections. A null value throws ArgumentNullException.
        /// </summary>
        public PasswordCollection(PasswordCollection value)
        {
            AddRange(value);
        }

        public PasswordCollection(Password[] value)
        {
            AddRange(value);
        }


        /// <summary>
        /// The getter casts the stored object to Password. Setting a null value throws
        /// ArgumentNullException from CollectionBase's validation, and a bad index throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public Password this[int index]
        {
            get
            {
                return ((Password)(List[index]));
            }
            set
            {
                List[index] = value;
            }

        }

        /// <summary>
        /// Returns the index of the new item, which is Count before the call. A null value throws
        /// ArgumentNullException.
        /// </summary>
        public int Add(Password value)
        {
            return List.Add(value);
        }



        public void AddRange(Password[] value)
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



        public void AddRange(PasswordCollection value)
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
        /// Linear scan that stops at the first match. With Password's reference equality this is
        /// true only for an instance already stored here.
        /// </summary>
        public bool Contains(Password value)
        {
            foreach (Password element in List)
            {
                if (element.Equals(value))
                {
                    return true;
                }
            }
            return false;
        }



        public void CopyTo(Password[] array, int index)
        {
            List.CopyTo(array, index);
        }



        /// <summary>
        /// Returns -1 when the instance is absent, and otherwise the first position holding that
        /// same reference.
        /// </summary>
        public int IndexOf(Password value)
        {
            return List.IndexOf(value);
        }

        /// <summary>
        /// index may be 0..Count; Count appends, and the items from index onward shift up by one.
        /// </summary>
        public void Insert(int index, Password value)
        {
            List.Insert(index, value);
        }


        /// <summary>
        /// Hides the base method so foreach over a PasswordCollection variable yields Password
        /// directly.
        /// </summary>
        public new PasswordEnumerator GetEnumerator()
        {
            return new PasswordEnumerator(this);
        }

        /// <summary>
        /// Removes only the first occurrence of that reference. An absent value leaves the list
        /// unchanged without an error.
        /// </summary>
        public void Remove(Password value)
        {
            List.Remove(value);
        }

        /// <summary>
        /// Adds up the items' hash codes. These are identity based for Password, so two collections
        /// holding different but equal-looking instances hash differently. An empty collection
        /// gives 0.
        /// </summary>
        public override int GetHashCode()
        {
            int numCode = 0;
            foreach (Password item in this)
            {
                numCode += item.GetHashCode();
            }
            return numCode;
        }


        /// <summary>
        /// Typed view over the inner list enumerator: every call forwards, and Current adds the
        /// cast to Password.
        /// </summary>
        public class PasswordEnumerator : System.Collections.IEnumerator
        {

            private System.Collections.IEnumerator baseEnumerator;

            private System.Collections.IEnumerable temp;

            public PasswordEnumerator(PasswordCollection mappings)
            {
                // Going through the IEnumerable interface reaches CollectionBase's enumerator
                // instead of the hiding GetEnumerator above, which would otherwise call itself
                // without end.
                this.temp = ((System.Collections.IEnumerable)(mappings));
                this.baseEnumerator = temp.GetEnumerator();
            }

            public Password Current
            {
                get
                {
                    return ((Password)(baseEnumerator.Current));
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
