/*
 * Keeps an ordered list of OrderProduct items over CollectionBase, with typed members that forward
 * to the List wrapper and cast results back. The nested enumerator wraps the inner list's
 * enumerator for typed foreach. Two scans add to this: GetOrderProduct finds an item by its N, and
 * CountProduct counts items whose linked Product has a given Id.
 */
using System;
using System.Collections;

namespace Ru.TorvaTro.SkuNet.Classes
{
    [Serializable()]
    public class OrderProductCollection : CollectionBase
    {
        //
        // Constructor
        //
        public OrderProductCollection() 
		{
		}

        /// <summary>
        /// A null source collection throws ArgumentNullException from AddRange.
        /// </summary>
        public OrderProductCollection(OrderProductCollection value) 
		{
			this.AddRange(value);
		}

        public OrderProductCollection(OrderProduct[] value) 
		{
			this.AddRange(value);
		}

        //
        // Properties
        //
        public OrderProduct this[int index]
        {
            get
            {
                return ((OrderProduct)(List[index]));
            }
            set
            {
                // Replacing an element goes through the same CollectionBase null validation as
                // Add; an out-of-range index throws ArgumentOutOfRangeException.
                List[index] = value;
            }
        }

        //
        // Methods
        //
        public int Add(OrderProduct value)
        {
            // The returned index equals the Count before the call.
            return (List.Add(value));
        }

		public void AddRange(OrderProduct[] value)
        {
            if ((value == null))
            {
                throw new System.ArgumentNullException("value");
            }
            for (int i = 0; (i < value.Length); i = (i + 1))
            {
				// Elements before a null one stay added when the null one throws.
				this.Add(value[i]);
            }
        }

		public void AddRange(OrderProductCollection value) 
		{
			if ((value == null)) 
			{
				throw new System.ArgumentNullException("value");
			}
			for (int i = 0; i < value.Count; i = (i + 1)) 
			{
				this.Add((OrderProduct)value[i]);
			}
		}
		
		public bool Contains(OrderProduct value) 
		{
			// Returns false on an empty collection; the match is decided by each stored element's
			// Equals, not by OrderProduct.Compare.
			foreach(OrderProduct element in this.List) 
			{
				if (element.Equals(value)) 
				{
					return true;
				}
			}
			return false;
		}

		public void CopyTo( OrderProduct[] array, int index) 
		{
			this.List.CopyTo(array, index);
		}

        public int IndexOf(OrderProduct value)
        {
			// Returns -1 when the item is not in the list.
			return List.IndexOf(value);
		}

        public void Insert(int index, OrderProduct value)
        {
             List.Insert(index, value);
        }

		public new OrderProductEnumerator GetEnumerator() 
		{
			return new OrderProductEnumerator(this);
		}

        public void Remove(OrderProduct value)
        {
            // Removing an absent item throws ArgumentException from CollectionBase.
            List.Remove(value);
        }

        public override int GetHashCode()
        {
            int result = 0;
            // The sum is independent of order, and it wraps on overflow in an unchecked context.
            foreach (OrderProduct obj in this)
            {
                result = result + obj.GetHashCode();
            }
            return result;
        }

        /// <summary>
        /// Находим OrderProduct по его номеру N
        /// </summary>
        /// <param name="orderProductN"></param>
        /// <returns>Если не нашли, null</returns>
        public OrderProduct GetOrderProduct(int orderProductN)
        {
            foreach (OrderProduct product in this.List)
            {
                // The first item whose N matches wins; null is returned when none matches or the
                // list is empty.
                if (product.N == orderProductN) return product;
            }
            return null;
        }

        /// <summary>
        /// Возвращает количество продуктов с заданным идентификатором.
        /// </summary>
        public Int32 CountProduct(Int32 productId)
        {
            Int32 count = 0;
            foreach (OrderProduct product in this.List)
            {
                // Every item scanned must have a non-null Product. With product Ids 5, 7, 5,
                // CountProduct(5) returns 2, and an Id that no item has returns 0.
                if (product.Product.Id == productId)
                    count++;
            }
            return count;
        }

		public class OrderProductEnumerator : object, IEnumerator
		{
			
			private IEnumerator baseEnumerator;
			
			private IEnumerable temp;
			
			public OrderProductEnumerator(OrderProductCollection mappings)
			{
				this.temp = ((IEnumerable)(mappings));
				// The IEnumerable cast avoids the hiding GetEnumerator, which would construct
				// another enumerator and recurse.
				this.baseEnumerator = temp.GetEnumerator();
			}
			
			public OrderProduct Current
			{
				get
				{
					// Throws InvalidOperationException before the first MoveNext or after MoveNext
					// has returned false.
					return ((OrderProduct)(this.baseEnumerator.Current));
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
				// Returns false once the end is reached, and throws if the collection was modified
				// during enumeration.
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
