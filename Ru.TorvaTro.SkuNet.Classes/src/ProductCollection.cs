/*
 * Keeps an ordered list of Product objects over CollectionBase. Typed members forward to its List
 * wrapper and cast items back to Product, and the nested enumerator wraps the inner list's
 * enumerator so foreach yields Product values. GetHashCode sums element hashes through that typed
 * enumerator.
 */
using System;
using System.Collections;

namespace Ru.TorvaTro.SkuNet.Classes
{
    /// <summary>
    /// Serializing the collection serializes its inner list, so each stored Product must be
    /// serializable too.
    /// </summary>
    [Serializable()]
    public class ProductCollection : CollectionBase
    {
        //
        // Constructor
        //
        public ProductCollection() 
		{
		}

        public ProductCollection(ProductCollection value) 
		{
			// A null source throws ArgumentNullException from AddRange.
			this.AddRange(value);
		}

        public ProductCollection(Product[] value) 
		{
			this.AddRange(value);
		}

        //
        // Properties
        //
        public Product this[int index]
        {
            get
            {
                // An index outside 0 to Count-1 throws ArgumentOutOfRangeException, and the cast
                // assumes only Products were stored.
                return ((Product)(List[index]));
            }
            set
            {
                List[index] = value;
            }
        }

        //
        // Methods
        //
        public int Add(Product value)
        {
            // CollectionBase's validation throws ArgumentNullException for null; otherwise the
            // previous Count is returned as the new index.
            return (List.Add(value));
        }

		public void AddRange(Product[] value)
        {
            if ((value == null))
            {
                throw new System.ArgumentNullException("value");
            }
            for (int i = 0; (i < value.Length); i = (i + 1))
            {
				// A null element throws after the earlier ones have been added, leaving a partial
				// copy.
				this.Add(value[i]);
            }
        }

		public void AddRange(ProductCollection value) 
		{
			if ((value == null)) 
			{
				throw new System.ArgumentNullException("value");
			}
			for (int i = 0; i < value.Count; i = (i + 1)) 
			{
				this.Add((Product)value[i]);
			}
		}
		
		public bool Contains(Product value) 
		{
			// Returns false on an empty collection; each stored element's Equals decides the
			// match.
			foreach(Product element in this.List) 
			{
				if (element.Equals(value)) 
				{
					return true;
				}
			}
			return false;
		}

		public void CopyTo( Product[] array, int index) 
		{
			this.List.CopyTo(array, index);
		}

        public int IndexOf(Product value)
        {
			return List.IndexOf(value);
		}

        public void Insert(int index, Product value)
        {
             List.Insert(index, value);
        }

		public new ProductEnumerator GetEnumerator() 
		{
			// Hides the base method so foreach over a ProductCollection gets typed Product values.
			return new ProductEnumerator(this);
		}

        public void Remove(Product value)
        {
            // Throws ArgumentException when the product is not present, instead of ignoring it.
            List.Remove(value);
        }

        public override int GetHashCode()
        {
            int result = 0;
            foreach (Product obj in this)
            {
                // With element hashes 3 and 5, the result is 8 in either order; in an unchecked
                // context, overflow wraps.
                result = result + obj.GetHashCode();
            }
            return result;
        }

		public class ProductEnumerator : object, IEnumerator
		{
			
			private IEnumerator baseEnumerator;
			
			private IEnumerable temp;
			
			public ProductEnumerator(ProductCollection mappings)
			{
				// Going through IEnumerable picks the base enumerator, not the hiding
				// GetEnumerator, which would recurse into this constructor.
				this.temp = ((IEnumerable)(mappings));
				this.baseEnumerator = temp.GetEnumerator();
			}
			
			public Product Current
			{
				get
				{
					return ((Product)(this.baseEnumerator.Current));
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
