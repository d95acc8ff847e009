/*
 * Keeps SkuFile objects in a typed list over CollectionBase and adds lookups by file type and by
 * Id. GetFileByType relies on GetFilesByType to narrow the list and on GetFileById to fetch the
 * result, so it returns the newest file of a type as judged by the highest Id. Every lookup
 * returns references to the stored objects, not copies. A null item is refused with
 * ArgumentNullException by the base validation.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Ru.TorvaTro.SkuNet.Classes
{
    [Serializable]
    public class SkuFileCollection : CollectionBase
    {
        public SkuFileCollection()
        {
        }

        /// <summary>
        /// Copies references from value in order. A null value throws ArgumentNullException.
        /// </summary>
        public SkuFileCollection(SkuFileCollection value)
        {
            AddRange(value);
        }

        public SkuFileCollection(SkuFile[] value)
        {
            AddRange(value);
        }


        /// <summary>
        /// The getter casts back to SkuFile; an index outside 0..Count-1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public SkuFile this[int index]
        {
            get
            {
                return ((SkuFile)(List[index]));
            }
            set
            {
                List[index] = value;
            }

        }

        /// <summary>
        /// Returns the index the item was appended at, which is the previous Count.
        /// </summary>
        public int Add(SkuFile value)
        {
            return List.Add(value);
        }



        public void AddRange(SkuFile[] value)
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



        public void AddRange(SkuFileCollection value)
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
        /// Linear scan that stops at the first element whose Equals accepts value.
        /// </summary>
        public bool Contains(SkuFile value)
        {
            foreach (SkuFile element in List)
            {
                if (element.Equals(value))
                {
                    return true;
                }
            }
            return false;
        }



        public void CopyTo(SkuFile[] array, int index)
        {
            List.CopyTo(array, index);
        }



        /// <summary>
        /// Returns -1 when no stored element is equal to value.
        /// </summary>
        public int IndexOf(SkuFile value)
        {
            return List.IndexOf(value);
        }

        /// <summary>
        /// Accepts index 0..Count; the items from index onward shift up by one.
        /// </summary>
        public void Insert(int index, SkuFile value)
        {
            List.Insert(index, value);
        }


        /// <summary>
        /// Hides the base method so foreach over a SkuFileCollection variable yields SkuFile
        /// values.
        /// </summary>
        public new SkuFileEnumerator GetEnumerator()
        {
            return new SkuFileEnumerator(this);
        }

        /// <summary>
        /// Removes the first equal element only; a value not found is ignored.
        /// </summary>
        public void Remove(SkuFile value)
        {
            List.Remove(value);
        }

        /// <summary>
        /// Sums the item hash codes, so order does not matter and an empty collection gives 0; the
        /// sum wraps on overflow.
        /// </summary>
        public override int GetHashCode()
        {
            int numCode = 0;
            foreach (SkuFile item in this)
            {
                numCode += item.GetHashCode();
            }
            return numCode;
        }

        /// <summary>
        /// Returns a new collection holding the same SkuFile references of the given type, in list
        /// order. When none match it is empty rather than null.
        /// </summary>
        public SkuFileCollection GetFilesByType(SkuFileType type)
        {
            SkuFileCollection Lst = new SkuFileCollection();
            foreach (SkuFile element in List)
            {
                if (element.Type == type)
                    Lst.Add(element);
            }
            return Lst;
        }

        /// <summary>
        /// Picks the file of this type with the largest Id: for Ids 3, 7 and 5 the loop leaves Num
        /// at 7 and returns that file. Num starts at 0, so if every matching Id is 0 or less the
        /// lookup runs for 0 and returns a file with Id 0 or null. Duplicate top Ids yield the
        /// earlier one.
        /// </summary>
        public SkuFile GetFileByType(SkuFileType type)
        {
            SkuFileCollection TypeCol = GetFilesByType(type);
            if (TypeCol.Count > 0)
            {
                int Num = 0;
                foreach (SkuFile tFile in TypeCol)
                {
                    if (tFile.Id > Num)
                        Num = tFile.Id;
                }
                return TypeCol.GetFileById (Num);
            }
            else
                return null;
        }

        /// <summary>
        /// Returns the first file in list order whose Id equals id, or null when none matches.
        /// </summary>
        public SkuFile GetFileById(int id)
        {
            foreach (SkuFile element in List)
            {
                if (element.Id == id)
                {
                    return element;
                }
            }
            return null;
        }

        /// <summary>
        /// Typed adapter over the inner list enumerator; Current casts to SkuFile, and changing the
        /// collection during a loop makes the next MoveNext throw InvalidOperationException.
        /// </summary>
        public class SkuFileEnumerator : System.Collections.IEnumerator
        {

            private System.Collections.IEnumerator baseEnumerator;

            private System.Collections.IEnumerable temp;

            public SkuFileEnumerator(SkuFileCollection mappings)
            {
                // The IEnumerable cast reaches CollectionBase's own enumerator rather than the
                // hiding GetEnumerator above, which would recurse.
                this.temp = ((System.Collections.IEnumerable)(mappings));
                this.baseEnumerator = temp.GetEnumerator();
            }

            public SkuFile Current
            {
                get
                {
                    return ((SkuFile)(baseEnumerator.Current));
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
