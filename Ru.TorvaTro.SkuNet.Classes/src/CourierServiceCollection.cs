/*
 * Keeps CourierService objects in a typed list built on CollectionBase. Every add, insert, lookup
 * and removal goes through the base class's List wrapper. The indexer and the nested enumerator
 * cast the stored objects back to CourierService. GetEnumerator is redeclared with new, so a
 * foreach over a variable of this type gets typed elements while the base enumerator still does
 * the walking. GetHashCode is built from the elements' own hash codes.
 */
using System;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using Ru.TorvaTro.SkuNet.Classes;

namespace Ru.TorvaTro.SkuNet.Classes
{
  [Serializable()]
	public class CourierServiceCollection : System.Collections.CollectionBase
    {
        public CourierServiceCollection()
        { }
    
        /// <summary>
        /// Fills the new collection from the other one in the same order, sharing its element
        /// references. A null argument makes AddRange throw ArgumentNullException.
        /// </summary>
        public CourierServiceCollection(CourierServiceCollection value)
        {
          this.AddRange(value);
        }
        

        public CourierServiceCollection(CourierService[] value)
        {
          this.AddRange(value);
        }
    
        public CourierService this[int index]
        {
          get { return ((CourierService)(List[index])); }
          set { List[index] = value; }
        }
        

        /// <summary>
        /// Returns the zero-based position the item was stored at. CollectionBase's default
        /// validation rejects a null item with ArgumentNullException before anything is stored.
        /// </summary>
        public int Add(CourierService value)
        {
          return List.Add(value);
        }
        
        
        public void AddRange(CourierService[] value)
        {
          if (value == null) { throw new System.ArgumentNullException("value");}
          for (int i = 0; i<value.Length; i++)
          {
            Add(value[i]);
          }
        }
    
        /// <summary>
        /// Appends through Add one element at a time, so each element passes the same validation as
        /// a single add.
        /// </summary>
        public void AddRange(CourierServiceCollection value)
        {
          if (value == null) { throw new System.ArgumentNullException("value"); };
          for (int i = 0; i < value.Count; i++)
          {  
            Add(value[i]);
          }   
        }
     
        /// <summary>
        /// Linear scan from the front that stops at the first element whose Equals accepts value.
        /// An empty collection gives false.
        /// </summary>
        public bool Contains(CourierService value)
        {
          foreach (CourierService element in List)
          {
            if (element.Equals(value))
            {
              return true;
            }
          }
          return false;
        }


        public void CopyTo(CourierService[] array, int index)
        {
          List.CopyTo(array, index);
        }
    
        public int IndexOf(CourierService value)
        {
          return List.IndexOf(value);
        }
    
        public void Insert(int index, CourierService value)
        {
          List.Insert(index, value);
        }


        public new CourierServiceEnumerator GetEnumerator()
        {
          return new CourierServiceEnumerator(this);
        }
    
        public void Remove(CourierService value)
        {
          List.Remove(value);
        }
        
        /// <summary>
        /// The element hashes are summed, so order does not matter: the same elements in any order
        /// give the same value. An empty collection gives 0.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 0;
            foreach (CourierService element in this)
            {
                hashCode += element.GetHashCode();
            }
            return hashCode;
        }
        
        /// <summary>
        /// A typed wrapper over the base collection's enumerator. The public members and the
        /// explicit interface members both forward to baseEnumerator, so they share one position.
        /// </summary>
        public class CourierServiceEnumerator : IEnumerator
        {
            private IEnumerator baseEnumerator;
            private IEnumerable temp;
      
            public CourierServiceEnumerator(CourierServiceCollection mappings)
            {
                this.temp = ((IEnumerable)(mappings));
                // The base enumerator comes from CollectionBase's non-generic GetEnumerator
                // through the IEnumerable cast. Changing the collection while walking makes that
                // enumerator throw InvalidOperationException on the next MoveNext.
                this.baseEnumerator = temp.GetEnumerator();
            }
        
            public CourierService Current
            {
              get
              {
                return ((CourierService)(this.baseEnumerator.Current));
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
