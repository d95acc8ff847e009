/*
 * Keeps an ordered list of ProductComplectation entries over CollectionBase, forwarding typed
 * members to its List wrapper and casting results back. A nested enumerator wraps the inner list's
 * enumerator for typed foreach. GetProductComplectationByIngredientId looks up an entry by
 * following each entry's Ingredient to its Component and comparing that component's Id.
 */
using System;
using System.Collections;

namespace Ru.TorvaTro.SkuNet.Classes
{
    [Serializable()]
    public class ProductComplectationCollection : CollectionBase
    {
        //
        // Constructor
        //
        public ProductComplectationCollection() 
		{
		}

        /// <summary>
        /// A null source collection throws ArgumentNullException.
        /// </summary>
        public ProductComplectationCollection(ProductComplectationCollection value) 
		{
			this.AddRange(value);
		}

        public ProductComplectationCollection(ProductComplectation[] value) 
		{
			this.AddRange(value);
		}

        //
        // Properties
        //
        public ProductComplectation this[int index]
        {
            get
            {
                return ((ProductComplectation)(List[index]));
            }
            set
            {
                // Assignment is validated like Add, so null throws ArgumentNullException; an index
                // outside 0 to Count-1 throws ArgumentOutOfRangeException.
                List[index] = value;
            }
        }

        //
        // Methods
        //
        public int Add(ProductComplectation value)
        {
            // Returns the index of the new entry, equal to the previous Count.
            return (List.Add(value));
        }

		public void AddRange(ProductComplectation[] value)
        {
            if ((value == null))
            {
                throw new System.ArgumentNullException("value");
            }
            for (int i = 0; (i < value.Length); i = (i + 1))
            {
				// If a null element throws, the elements before it remain added.
				this.Add(value[i]);
            }
        }

		public void AddRange(ProductComplectationCollection value) 
		{
			if ((value == null)) 
			{
				throw new System.ArgumentNullException("value");
			}
			for (int i = 0; i < value.Count; i = (i + 1)) 
			{
				this.Add((ProductComplectation)value[i]);
			}
		}
		
		public bool Contains(ProductComplectation value) 
		{
			// An empty collection gives false; each stored entry's Equals decides the match.
			foreach(ProductComplectation element in this.List) 
			{
				if (element.Equals(value)) 
				{
					return true;
				}
			}
			return false;
		}

		public void CopyTo( ProductComplectation[] array, int index) 
		{
			// Throws ArgumentException if the target array lacks room for Count entries from index
			// onward.
			this.List.CopyTo(array, index);
		}

        public int IndexOf(ProductComplectation value)
        {
			// Returns -1 when the entry is absent.
			return List.IndexOf(value);
		}

        public void Insert(int index, ProductComplectation value)
        {
             // index may be 0 to Count inclusive; Count appends at the end.
             List.Insert(index, value);
        }

		public new ProductComplectationEnumerator GetEnumerator() 
		{
			return new ProductComplectationEnumerator(this);
		}

        public void Remove(ProductComplectation value)
        {
            // An absent entry makes CollectionBase throw ArgumentException.
            List.Remove(value);
        }

        public override int GetHashCode()
        {
            int result = 0;
            // The sum ignores order and wraps on overflow in an unchecked context.
            foreach (ProductComplectation obj in this)
            {
                result = result + obj.GetHashCode();
            }
            return result;
        }

        /// <summary>
        /// Возвращает комплектацию по идентификатору компонента.
        /// </summary>
        public ProductComplectation GetProductComplectationByIngredientId(Int32 id)
        {
            foreach (ProductComplectation complectation in this.List)
            {
                // Every entry checked before a match must have a non-null Ingredient and
                // Component. The first entry whose component Id equals id is returned, so with
                // component Ids 4, 9, 4 a search for 4 returns the first entry; no match gives
                // null.
                if (complectation.Ingredient.Component.Id == id)
                    return complectation;
            }
            return null;
        }

		public class ProductComplectationEnumerator : object, IEnumerator
		{
            private IEnumerator baseEnumerator;
			
			private IEnumerable temp;
			
			public ProductComplectationEnumerator(ProductComplectationCollection mappings)
			{
				// The IEnumerable cast selects the base list's enumerator, avoiding the hiding
				// GetEnumerator, which would recurse back into this constructor.
				this.temp = ((IEnumerable)(mappings));
				this.baseEnumerator = temp.GetEnumerator();
			}
			
			public ProductComplectation Current
			{
				get
				{
					return ((ProductComplectation)(this.baseEnumerator.Current));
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
				// Returns false past the last entry, and throws InvalidOperationException if the
				// collection changed since enumeration began.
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
