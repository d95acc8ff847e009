/*
 * Keeps License objects in a typed CollectionBase list and adds ToArray for handing them out as a
 * plain array. Additions, removals and lookups go through the base List wrapper, which validates
 * items and rejects nulls. License does not override Equals, so Contains, IndexOf and Remove match
 * the same object only. Both GetHashCode and ToArray walk the elements through the redeclared
 * typed enumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Ru.TorvaTro.SkuNet.Classes
{
    //Коллекция лицензии
    [Serializable()]
    public class LicenseCollection : CollectionBase
    {
        public LicenseCollection()
        { }

        public LicenseCollection(LicenseCollection value)
        {
            this.AddRange(value);
        }


        public LicenseCollection(License[] value)
        {
            this.AddRange(value);
        }

        /// <summary>
        /// Reads cast the stored object back to License. An index outside 0..Count-1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public License this[int index]
        {
            get { return ((License)(List[index])); }
            set { List[index] = value; }
        }


        /// <summary>
        /// Returns the zero-based index of the added license.
        /// </summary>
        public Int32 Add(License value)
        {
            return (List.Add(value));
        }


        public void AddRange(License[] value)
        {
            if (value == null) { throw new ArgumentNullException("value"); }
            for (int i = 0; i < value.Length; i++)
            {
                Add(value[i]);
            }
        }

        /// <summary>
        /// A null source throws before any element is added. Otherwise the source's elements are
        /// appended in order, sharing the same License objects.
        /// </summary>
        public void AddRange(LicenseCollection value)
        {
            if (value == null) { throw new ArgumentNullException("value"); };
            for (int i = 0; i < value.Count; i++)
            {
                Add(value[i]);
            }
        }

        /// <summary>
        /// Linear scan that returns true on the first element that is the same License object as
        /// value.
        /// </summary>
        public Boolean Contains(License value)
        {
            foreach (License element in List)
            {
                if (element.Equals(value))
                {
                    return true;
                }
            }
            return false;
        }


        public void CopyTo(License[] array, int index)
        {
            List.CopyTo(array, index);
        }

        public Int32 IndexOf(License value)
        {
            return List.IndexOf(value);
        }

        public void Insert(int index, License value)
        {
            List.Insert(index, value);
        }


        public new LicenseEnumerator GetEnumerator()
        {
            return new LicenseEnumerator(this);
        }

        public void Remove(License value)
        {
            List.Remove(value);
        }

        /// <summary>
        /// Adds up the element hash codes, so reordering licenses leaves the result unchanged. An
        /// empty collection gives 0.
        /// </summary>
        public override int GetHashCode()
        {
            Int32 hashCode = 0;
            foreach (License element in this)
            {
                hashCode += element.GetHashCode();
            }
            return hashCode;
        }

        /// <summary>
        /// Wraps CollectionBase's enumerator so that foreach yields License. MoveNext and Reset in
        /// both forms forward to the one baseEnumerator.
        /// </summary>
        public class LicenseEnumerator : IEnumerator
        {
            private IEnumerator baseEnumerator;
            private IEnumerable temp;

            public LicenseEnumerator(LicenseCollection mappings)
            {
                this.temp = ((IEnumerable)(mappings));
                this.baseEnumerator = temp.GetEnumerator();
            }

            public License Current
            {
                get
                {
                    return ((License)(this.baseEnumerator.Current));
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

        /// <summary>
        /// Преобразует коллекцию в массив
        /// </summary>
        /// <returns></returns>
        public License[] ToArray()
        {
            // Fills a List<License> through the typed enumerator and returns its array, keeping
            // collection order. An empty collection yields an empty array, not null. The array is
            // new, but its elements are the same License objects the collection holds.
            List<License> list = new List<License>();
            foreach (var element in this)
            {
                list.Add(element);
            }
            return list.ToArray();
        }
    }
}
