/*
 * Holds a plain product component record and a list type for ProductIngredient items built on
 * CollectionBase, where every typed member casts to and from the inner non-generic List. Adding
 * goes through Add, so both AddRange overloads and the copying constructors append items in source
 * order. Typed foreach uses the nested enumerator, which walks the inner list, and lookup by
 * component id is a linear scan.
 */
using System;
using System.Collections.Generic;

namespace Ru.TorvaTro.SkuNet.Classes {
	public class ProductComponent {
		public int Id { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
		public string Prefix { get; set; }
		public int IconIndex { get; set; }
		public bool UseInSearch { get; set; }
		public byte[] Timestamp { get; set; }
	}

    [Serializable]
    public class ProductIngredientCollection : System.Collections.CollectionBase {
        public ProductIngredientCollection() {
        }
        public ProductIngredientCollection(ProductIngredientCollection value) {
            this.AddRange(value);
        }

        public ProductIngredientCollection(ProductIngredient[] value) {
            this.AddRange(value);
        }
        public ProductIngredient this[int index] {
            get {
                return ((ProductIngredient)(List[index]));
            }
            set {
                List[index] = value;
            }
        }

        /// <summary>
        /// Returns the zero-based position the inner list gave the new item.
        /// </summary>
        public int Add(ProductIngredient value) {
            return (List.Add(value));
        }

        public void AddRange(ProductIngredient[] value) {
            if ((value == null)) {
                throw new System.ArgumentNullException("value");
            }
            for (int i = 0; (i < value.Length); i = (i + 1)) {
                this.Add(value[i]);
            }
        }

        public void AddRange(ProductIngredientCollection value) {
            if ((value == null)) {
                throw new System.ArgumentNullException("value");
            }
            for (int i = 0; (i < value.Count); i = (i + 1)) {
                this.Add(value[i]);
            }
        }

        /// <summary>
        /// Calls Equals on each stored item in order and stops at the first match; an empty
        /// collection returns false.
        /// </summary>
        public bool Contains(ProductIngredient value) {
            foreach (ProductIngredient item in List) {
                if (item.Equals(value)) {
                    return true;
                }
            }
            return false;
        }

        public void CopyTo(ProductIngredient[] array, int index) {
            List.CopyTo(array, index);
        }

        public int IndexOf(ProductIngredient value) {
            return (List.IndexOf(value));
        }

        public void Insert(int index, ProductIngredient value) {
            List.Insert(index, value);
        }

        /// <summary>
        /// Hides the base GetEnumerator so that foreach yields typed items; the base one stays
        /// reachable through the IEnumerable interface.
        /// </summary>
        public new ProductIngredientEnumerator GetEnumerator() {
            return new ProductIngredientEnumerator(this);
        }

        public void Remove(ProductIngredient value) {
            List.Remove(value);
        }

        /// <summary>
        /// Sums item hashes, so order does not matter and an empty collection gives 0; for example,
        /// hashes 5 and 7 give 12 in either order. The addition wraps on overflow in the default
        /// unchecked context.
        /// </summary>
        public override int GetHashCode() {
            int result = 0;
            foreach (ProductIngredient item in this)
                result += item.GetHashCode();
            return result;
        }

        public class ProductIngredientEnumerator : object, System.Collections.IEnumerator {
            private System.Collections.IEnumerator baseEnumerator;
            private System.Collections.IEnumerable temp;
            public ProductIngredientEnumerator(ProductIngredientCollection mappings) {
                // The cast reaches CollectionBase's interface GetEnumerator rather than the hiding
                // typed one, which would otherwise construct this enumerator again and recurse.
                this.temp = ((System.Collections.IEnumerable)(mappings));
                this.baseEnumerator = temp.GetEnumerator();
            }
            public ProductIngredient Current {
                get {
                    return ((ProductIngredient)(baseEnumerator.Current));
                }
            }
            object System.Collections.IEnumerator.Current {
                get {
                    return (baseEnumerator.Current);
                }
            }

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

        /// <summary>
        /// Returns the first item whose Component has the given Id, or null when none matches; each
        /// stored item needs a non-null Component.
        /// </summary>
        public ProductIngredient GetProductIngredientByComponentId(int Id) {
            foreach (ProductIngredient item in List) {
                if (item.Component.Id == Id) return item;
            }
            return null;
        }
    }
}
