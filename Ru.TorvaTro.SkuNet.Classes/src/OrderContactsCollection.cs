/*
 * Keeps an ordered list of OrderContacts on top of CollectionBase. Typed members forward to the
 * List wrapper and cast items back, and a nested enumerator wraps the inner list's enumerator for
 * typed foreach. GetOrderContact adds a linear lookup by contact Id on top of the usual add,
 * insert, remove and search members.
 */
using System;
using System.Collections;

namespace Ru.TorvaTro.SkuNet.Classes
{
    /// <summary>
    /// Serialization covers the inner list, so stored OrderContacts must be serializable for
    /// serialization to succeed.
    /// </summary>
    [Serializable()]
    public class OrderContactsCollection : CollectionBase
    {
        //
        // Constructor
        //
        public OrderContactsCollection() 
		{
		}

        public OrderContactsCollection(OrderContactsCollection value) 
		{
			// A null argument throws ArgumentNullException before any element is copied.
			this.AddRange(value);
		}

        public OrderContactsCollection(OrderContacts[] value) 
		{
			this.AddRange(value);
		}

        //
        // Properties
        //
        public OrderContacts this[int index]
        {
            get
            {
                return ((OrderContacts)(List[index]));
            }
            set
            {
                List[index] = value;
            }
        }

        //
        // Methods
        //
        public int Add(OrderContacts value)
        {
            // Returns the new element's index; CollectionBase validation rejects null with
            // ArgumentNullException.
            return (List.Add(value));
        }

		public void AddRange(OrderContacts[] value)
        {
            if ((value == null))
            {
                throw new System.ArgumentNullException("value");
            }
            for (int i = 0; (i < value.Length); i = (i + 1))
            {
				// A null element part-way through throws after the earlier elements have already
				// been added.
				this.Add(value[i]);
            }
        }

		public void AddRange(OrderContactsCollection value) 
		{
			if ((value == null)) 
			{
				throw new System.ArgumentNullException("value");
			}
			for (int i = 0; i < value.Count; i = (i + 1)) 
			{
				this.Add((OrderContacts)value[i]);
			}
		}
		
		public bool Contains(OrderContacts value) 
		{
			// Tests each stored entry's Equals against the argument and returns false on an empty
			// collection; OrderContacts.Compare is not used here.
			foreach(OrderContacts element in this.List) 
			{
				if (element.Equals(value)) 
				{
					return true;
				}
			}
			return false;
		}

		public void CopyTo( OrderContacts[] array, int index) 
		{
			// Throws ArgumentException if the array from index onward has fewer free slots than
			// Count, and ArgumentOutOfRangeException for a negative index.
			this.List.CopyTo(array, index);
		}

        public int IndexOf(OrderContacts value)
        {
			return List.IndexOf(value);
		}

        public void Insert(int index, OrderContacts value)
        {
             // index may range from 0 to Count inclusive; passing Count appends at the end.
             List.Insert(index, value);
        }

		public new OrderContactsEnumerator GetEnumerator() 
		{
			return new OrderContactsEnumerator(this);
		}

        public void Remove(OrderContacts value)
        {
            // An entry that is not present makes CollectionBase throw ArgumentException.
            List.Remove(value);
        }

        public override int GetHashCode()
        {
            int result = 0;
            // Element hashes are summed, so their order does not matter; in an unchecked context,
            // overflow wraps around.
            foreach (OrderContacts obj in this)
            {
                result = result + obj.GetHashCode();
            }
            return result;
        }

        /// <summary>
        /// Находим OrderContacts по его ID
        /// </summary>
        /// <param name="orderContactId"></param>
        /// <returns>Если не нашли, null</returns>
        public OrderContacts GetOrderContact(int orderContactId)
        {
            foreach (OrderContacts contact in this.List)
            {
                // The linear scan returns the first entry with a matching Id, so with duplicate
                // Ids the later entries are never found; an empty collection yields null.
                if (contact.Id == orderContactId) return contact;
            }
            return null;
        }

		public class OrderContactsEnumerator : object, IEnumerator
		{
			
			private IEnumerator baseEnumerator;
			
			private IEnumerable temp;
			
			public OrderContactsEnumerator(OrderContactsCollection mappings)
			{
				// Casting to IEnumerable reaches the base list's enumerator instead of the hiding
				// GetEnumerator, which would recurse into this constructor.
				this.temp = ((IEnumerable)(mappings));
				this.baseEnumerator = temp.GetEnumerator();
			}
			
			public OrderContacts Current
			{
				get
				{
					return ((OrderContacts)(this.baseEnumerator.Current));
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
			
			/// <summary>
			/// Puts the enumerator back before the first element, so MoveNext must be called again
			/// before Current is read.
			/// </summary>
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
