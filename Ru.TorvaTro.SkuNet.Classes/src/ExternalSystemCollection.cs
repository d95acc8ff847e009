/*
 * Keeps ExternalSystem objects in a typed list on top of CollectionBase, and casts to and from
 * object at the indexer and in the nested enumerator. Mutations and searches go through the base
 * List wrapper, which validates each item. ExternalSystem does not override Equals, so Contains,
 * IndexOf and Remove match by object identity, not by Id. The redeclared GetEnumerator lets
 * foreach, including the one in GetHashCode, receive ExternalSystem values directly.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Ru.TorvaTro.SkuNet.Classes
{
    //Коллекция ExternalSystem
    [Serializable()]
    public class ExternalSystemCollection : System.Collections.CollectionBase
    {
        public ExternalSystemCollection()
        { }

        public ExternalSystemCollection(ExternalSystemCollection value)
        {
            this.AddRange(value);
        }


        public ExternalSystemCollection(ExternalSystem[] value)
        {
            this.AddRange(value);
        }

        /// <summary>
        /// An index outside 0..Count-1 throws ArgumentOutOfRangeException from the base list. The
        /// setter replaces that slot in place and leaves Count unchanged.
        /// </summary>
        public ExternalSystem this[int index]
        {
            get { return ((ExternalSystem)(List[index])); }
            set { List[index] = value; }
        }


        public int Add(ExternalSystem value)
        {
            return List.Add(value);
        }


        /// <summary>
        /// A null array throws before anything is added. Otherwise items are appended in array
        /// order. A null item inside the array is rejected by Add, and the items before it stay
        /// added.
        /// </summary>
        public void AddRange(ExternalSystem[] value)
        {
            if (value == null) { throw new System.ArgumentNullException("value"); }
            for (int i = 0; i < value.Length; i++)
            {
                Add(value[i]);
            }
        }

        public void AddRange(ExternalSystemCollection value)
        {
            if (value == null) { throw new System.ArgumentNullException("value"); };
            for (int i = 0; i < value.Count; i++)
            {
                Add(value[i]);
            }
        }

        /// <summary>
        /// Identity match: a separate ExternalSystem with the same Id, Name and LinkToRailway is
        /// not found.
        /// </summary>
        public bool Contains(ExternalSystem value)
        {
            foreach (ExternalSystem element in List)
            {
                if (element.Equals(value))
                {
                    return true;
                }
            }
            return false;
        }


        public void CopyTo(ExternalSystem[] array, int index)
        {
            List.CopyTo(array, index);
        }

        /// <summary>
        /// Returns -1 when the object is absent. Otherwise it returns the position of the first
        /// slot holding that same object.
        /// </summary>
        public int IndexOf(ExternalSystem value)
        {
            return List.IndexOf(value);
        }

        public void Insert(int index, ExternalSystem value)
        {
            List.Insert(index, value);
        }


        public new ExternalSystemEnumerator GetEnumerator()
        {
            return new ExternalSystemEnumerator(this);
        }

        public void Remove(ExternalSystem value)
        {
            List.Remove(value);
        }

        /// <summary>
        /// Order-independent sum of element hashes, 0 for an empty collection.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 0;
            foreach (ExternalSystem element in this)
            {
                hashCode += element.GetHashCode();
            }
            return hashCode;
        }

        /// <summary>
        /// Current before the first MoveNext, or after MoveNext has returned false, throws from the
        /// base enumerator. Reset returns the position to before the first element.
        /// </summary>
        public class ExternalSystemEnumerator : IEnumerator
        {
            private IEnumerator baseEnumerator;
            private IEnumerable temp;

            public ExternalSystemEnumerator(ExternalSystemCollection mappings)
            {
                this.temp = ((IEnumerable)(mappings));
                this.baseEnumerator = temp.GetEnumerator();
            }

            public ExternalSystem Current
            {
                get
                {
                    return ((ExternalSystem)(this.baseEnumerator.Current));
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
