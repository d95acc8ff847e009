/*
 * Defines a railway record with short and full names, plus a typed CollectionBase list of them.
 * Every member casts between Railway and the inner non-generic List. Adds go through Add, and
 * enumeration goes through the nested RailwayEnumerator, which forwards each call to the base
 * enumerator.
 */
using System;

namespace Ru.TorvaTro.SkuNet.Classes {
	public class Railway {
		public int Id { get; set; }
		public string ShortName { get; set; }
		public string FullName { get; set; }
	}

    [Serializable]
    public class RailwayCollection : System.Collections.CollectionBase {
        public RailwayCollection() {
        }
        public RailwayCollection(RailwayCollection value) {
            this.AddRange(value);
        }

        public RailwayCollection(Railway[] value) {
            this.AddRange(value);
        }
        /// <summary>
        /// Out-of-range indexes throw ArgumentOutOfRangeException from the inner list.
        /// </summary>
        public Railway this[int index] {
            get {
                return ((Railway)(List[index]));
            }
            set {
                List[index] = value;
            }
        }

        public int Add(Railway value) {
            return (List.Add(value));
        }

        /// <summary>
        /// A null array is rejected before anything is appended. A null element makes the inner
        /// list throw ArgumentNullException partway through, and the elements before it stay added.
        /// </summary>
        public void AddRange(Railway[] value) {
            if ((value == null)) {
                throw new System.ArgumentNullException("value");
            }
            for (int i = 0; (i < value.Length); i = (i + 1)) {
                this.Add(value[i]);
            }
        }

        public void AddRange(RailwayCollection value) {
            if ((value == null)) {
                throw new System.ArgumentNullException("value");
            }
            for (int i = 0; (i < value.Count); i = (i + 1)) {
                this.Add(value[i]);
            }
        }

        /// <summary>
        /// Scans in order and returns at the first item whose Equals accepts the value.
        /// </summary>
        public bool Contains(Railway value) {
            foreach (Railway item in List) {
                if (item.Equals(value)) {
                    return true;
                }
            }
            return false;
        }

        public void CopyTo(Railway[] array, int index) {
            List.CopyTo(array, index);
        }

        public int IndexOf(Railway value) {
            return (List.IndexOf(value));
        }

        public void Insert(int index, Railway value) {
            List.Insert(index, value);
        }

        public new RailwayEnumerator GetEnumerator() {
            return new RailwayEnumerator(this);
        }

        public void Remove(Railway value) {
            List.Remove(value);
        }

        /// <summary>
        /// Order-independent sum of item hashes; a list holding a single item hashes the same as
        /// that item.
        /// </summary>
        public override int GetHashCode() {
            int result = 0;
            foreach (Railway item in this)
                result += item.GetHashCode();
            return result;
        }

        public class RailwayEnumerator : object, System.Collections.IEnumerator {
            private System.Collections.IEnumerator baseEnumerator;
            private System.Collections.IEnumerable temp;
            /// <summary>
            /// Takes the base enumerator through the IEnumerable cast. Changing the collection
            /// while enumerating makes MoveNext throw InvalidOperationException, as the underlying
            /// list enumerator does.
            /// </summary>
            public RailwayEnumerator(RailwayCollection mappings) {
                this.temp = ((System.Collections.IEnumerable)(mappings));
                this.baseEnumerator = temp.GetEnumerator();
            }
            public Railway Current {
                get {
                    return ((Railway)(baseEnumerator.Current));
                }
            }
            object System.Collections.IEnumerator.Current {
                get {
                    return (baseEnumerator.Current);
                }
            }

            /// <summary>
            /// The public and explicit interface members forward to the same base enumerator, so
            /// they share one position.
            /// </summary>
            public bool MoveNext() {
                return baseEnumerator.MoveNext();
            }

            bool System.Collections.IEnumerator.MoveNext() {
                return baseEnumerator.MoveNext();
            }

            public void Reset() {
                baseEnumerator.Reset();
            }

            void System.Collections.IEnumerator.Reset() {
                baseEnumerator.Reset();
            }
        }
    }

}
