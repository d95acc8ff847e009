/*
 * Keeps an ordered, index-addressable list of Order objects on top of CollectionBase, whose List
 * wrapper stores them in an inner ArrayList. Typed members forward to List and cast items back to
 * Order. The hiding GetEnumerator returns the nested enumerator, which wraps the inner list's
 * enumerator so foreach over an OrderCollection yields Order values. GetHashCode reads every
 * element through that enumerator.
 */
using System;
using System.Collections;

namespace Ru.TorvaTro.SkuNet.Classes
{
    [Serializable()]
    public class OrderCollection : CollectionBase
    {
        //
        // Constructor
        //
        public OrderCollection() 
		{
		}

        public OrderCollection(OrderCollection value) 
		{
			// A null argument throws ArgumentNullException from AddRange before anything is added.
			this.AddRange(value);
		}

        public OrderCollection(Order[] value) 
		{
			this.AddRange(value);
		}

        //
        // Properties
        //
        public Order this[int index]
        {
            get
            {
                return ((Order)(List[index]));
            }
            set
            {
                List[index] = value;
            }
        }

        //
        // Methods
        //
        public int Add(Order value)
        {
            // Returns the index where the order landed, which is the previous Count;
            // CollectionBase's default validation throws ArgumentNullException for null.
            return (List.Add(value));
        }

		public void AddRange(Order[] value)
        {
            if ((value == null))
            {
                throw new System.ArgumentNullException("value");
            }
            for (int i = 0; (i < value.Length); i = (i + 1))
            {
				// Items are added one at a time, so a null element part-way through throws after
				// the earlier elements are already in the list.
				this.Add(value[i]);
            }
        }

		public void AddRange(OrderCollection value) 
		{
			if ((value == null)) 
			{
				throw new System.ArgumentNullException("value");
			}
			for (int i = 0; i < value.Count; i = (i + 1)) 
			{
				this.Add((Order)value[i]);
			}
		}
		
		public bool Contains(Order value) 
		{
			foreach(Order element in this.List) 
			{
				if (element.Equals(value)) 
				{
					return true;
				}
			}
			return false;
		}

		public void CopyTo( Order[] array, int index) 
		{
			this.List.CopyTo(array, index);
		}

        public int IndexOf(Order value)
        {
			return List.IndexOf(value);
		}

        public void Insert(int index, Order value)
        {
             List.Insert(index, value);
        }

		/// <summary>
		/// Hides CollectionBase.GetEnumerator, so foreach over an OrderCollection-typed variable
		/// gets an Order-typed Current, as the loop in GetHashCode does.
		/// </summary>
		public new OrderEnumerator GetEnumerator() 
		{
			return new OrderEnumerator(this);
		}

        public void Remove(Order value)
        {
            // Removing an order that is not in the list makes CollectionBase throw
            // ArgumentException rather than do nothing.
            List.Remove(value);
        }

        public override int GetHashCode()
        {
            int result = 0;
            // The sum does not depend on element order: hashes 3 and 5 give 8 either way. In the
            // default unchecked context, large sums wrap around instead of throwing.
            foreach (Order obj in this)
            {
                result = result + obj.GetHashCode();
            }
            return result;
        }

		public class OrderEnumerator : object, IEnumerator
		{
			
			private IEnumerator baseEnumerator;
			
			private IEnumerable temp;
			
			public OrderEnumerator(OrderCollection mappings)
			{
				// The cast reaches CollectionBase's IEnumerable implementation, which is the inner
				// list's enumerator. Calling the hiding GetEnumerator here would build another
				// OrderEnumerator and recurse without end.
				this.temp = ((IEnumerable)(mappings));
				this.baseEnumerator = temp.GetEnumerator();
			}
			
			public Order Current
			{
				get
				{
					return ((Order)(this.baseEnumerator.Current));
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
				// Like the inner list's enumerator, this throws InvalidOperationException if the
				// collection was changed after the enumerator was created.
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
