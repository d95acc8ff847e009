/*
 * Stores named string parameters as UserContext pairs in a typed CollectionBase list and looks
 * them up by name, ignoring case. Like the other typed lists, it rejects null items on insert,
 * throws on Remove of an absent item and wraps the base enumerator for typed foreach. Nothing
 * enforces unique names, so a lookup returns the earliest match.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;


namespace Ru.TorvaTro.SkuNet.Classes
{
    #region Параметры пользователя

    /// <summary>
    /// Name and Value are free strings; equality is by reference, since Equals is not overridden.
    /// </summary>
    public class UserContext
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
    #endregion

    #region UserContextCollection

    [Serializable()]
    public class UserContextCollection : System.Collections.CollectionBase
    {
        public UserContextCollection()
        {
        }

        public UserContextCollection(UserContextCollection value)
        {
            this.AddRange(value);
        }

        public UserContextCollection(UserContext[] value)
        {
            this.AddRange(value);
        }

        public UserContext this[int index]
        {
            get
            {
                return ((UserContext)(List[index]));
            }
            
            set
            {
                List[index] = value;
            }
        }

        /// <summary>
        /// Accepts a parameter whose Name is already in use; GetParamByName then finds only the one
        /// added first.
        /// </summary>
        public int Add(UserContext value)
        {
            return List.Add(value);
        }

        public void AddRange(UserContext[] value)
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

        public void AddRange(UserContextCollection value)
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
        /// Reference comparison, so a new UserContext with the same Name and Value is not found;
        /// use GetParamByName for lookup by name.
        /// </summary>
        public bool Contains(UserContext value)
        {
            foreach (UserContext i_Temp in this.List)
            {
                if (i_Temp.Equals(value))
                {
                    return true;
                }
            }

            return false;
        }

        public void CopyTo(UserContext[] array, int index)
        {
            this.List.CopyTo(array, index);
        }

        public int IndexOf(UserContext value)
        {
            return List.IndexOf(value);
        }

        public void Insert(int index, UserContext value)
        {
            List.Insert(index, value);
        }

        public new UserContextEnumerator GetEnumerator()
        {
            return new UserContextEnumerator(this);
        }

        public void Remove(UserContext value)
        {
            List.Remove(value);
        }

        /// <summary>
        /// Sum of reference-based hash codes, so equal pairs held in different instances hash
        /// differently.
        /// </summary>
        public override int GetHashCode()
        {
            int i_Hash = 0;
            foreach (UserContext i_Temp in this)
            {
                i_Hash = (i_Hash + i_Temp.GetHashCode());
            }

            return i_Hash;
        }

        /// <summary>
        /// Возвращает значение параметра с указанным именем (без учета регистра)
        /// </summary>
        /// <param name="name">Имя параметра без учета регистра</param>
        /// <returns>Значение параметра либо null, если не найден, или имя пустое</returns>
        public UserContext GetParamByName(string name)
        {
            // string.Compare with ignoreCase true uses the current culture, so "Theme" matches a
            // stored "THEME", but case matching of some letters can vary by culture. A null name
            // matches a parameter whose Name is null, and an empty name matches an empty Name, so
            // both cases can return a non-null result.
            foreach (UserContext uc in List)
                if (string.Compare(uc.Name, name, true) == 0)
                    return uc;

            return null;
        }
        
        public new class UserContextEnumerator : System.Collections.IEnumerator
        {
            private System.Collections.IEnumerator baseEnumerator;

            private System.Collections.IEnumerable temp;

            public UserContextEnumerator(UserContextCollection mappings)
            {
                // The cast reaches CollectionBase's enumerator instead of the hiding
                // GetEnumerator, which would recurse.
                this.temp = ((System.Collections.IEnumerable)(mappings));
                this.baseEnumerator = this.temp.GetEnumerator();
            }

            public UserContext Current
            {
                get
                {
                    return ((UserContext)(this.baseEnumerator.Current));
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
