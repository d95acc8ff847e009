/*
 * Typed list of resolved transitions stored on CollectionBase, with the lookups the workflow uses
 * to move between steps. WorkFlow fills it in InitSequence. It then filters it by source step and
 * direction to pick or offer transitions, and finds single items by Id in Go. The nested
 * enumerator lets foreach yield WfSequenceItem without casts.
 */
using System;
using System.Collections;

namespace Ru.TorvaTro.WorkFlowEngine
{
	[Serializable]
	public class WfSequenceCollection :
		CollectionBase
	{
		#region Construct

		public WfSequenceCollection() { }

		public WfSequenceCollection(WfSequenceCollection value)
		{
			AddRange(value);
		}

		public WfSequenceCollection(WfSequenceItem[] value)
		{
			AddRange(value);
		}

		public WfSequenceItem this[int index]
		{
			get { return ((WfSequenceItem)(List[index])); }
			set { List[index] = value; }
		}

		public int Add(WfSequenceItem value)
		{
			return (List.Add(value));
		}

		public void AddRange(WfSequenceItem[] value)
		{
			if (value == null)
			{
				throw new ArgumentNullException("value");
			}
			for (int i = 0; (i < value.Length); i = (i + 1))
			{
				Add(value[i]);
			}
		}

		public void AddRange(WfSequenceCollection value)
		{
			if (value == null)
			{
				throw new ArgumentNullException("value");
			}
			for (int i = 0; (i < value.Count); i = (i + 1))
			{
				Add(value[i]);
			}
		}

		/// <summary>
		/// WfSequenceItem does not override Equals, so this finds the same instance only, not
		/// another item with equal fields.
		/// </summary>
		public bool Contains(WfSequenceItem value)
		{
			foreach (WfSequenceItem item in List)
			{
				if (item.Equals(value))
				{
					return true;
				}
			}
			return false;
		}

		public void CopyTo(WfSequenceItem[] array, int index)
		{
			List.CopyTo(array, index);
		}

		public int IndexOf(WfSequenceItem value)
		{
			return (List.IndexOf(value));
		}

		public void Insert(int index, WfSequenceItem value)
		{
			List.Insert(index, value);
		}

		public WfSequenceEnumerator GetEnumerator()
		{
			return new WfSequenceEnumerator(this);
		}

		public void Remove(WfSequenceItem value)
		{
			List.Remove(value);
		}

		/// <summary>
		/// Sums the item hashes, so the result depends on the contents but not on their order; an
		/// empty collection gives 0.
		/// </summary>
		public override int GetHashCode()
		{
			int result = 0;
			foreach (WfSequenceItem item in this)
			{
				result += item.GetHashCode();
			}
			return result;
		}
		#endregion

		#region Helpers
		/// <summary>
		/// True if any item has the given Id; an empty collection returns false at once.
		/// </summary>
		internal bool WfSequenceItemExist(int id)
		{
			if (this.Count == 0) return false;
			foreach (WfSequenceItem item in this)
			{
				if (item.Id == id)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Builds a new collection of the transitions that leave the given step in the given
		/// direction, keeping stored order. The source is unchanged, and no match gives an empty
		/// collection.
		/// </summary>
		public WfSequenceCollection GetSequencesByFromStepId(int stepId, bool forwardDirection)
		{
			WfSequenceCollection result = new WfSequenceCollection();
			foreach (WfSequenceItem item in this)
			{
				if (item.FromStep.Id == stepId && item.ForwardDirection == forwardDirection)
					result.Add(item);
			}
			return result;
		}

		/// <summary>
		/// Returns the first item with the Id, or null; Go turns null into a WfException.
		/// </summary>
		internal WfSequenceItem GetSequenceById(int id)
		{
			foreach (WfSequenceItem item in this)
			{
				if (item.Id == id)
					return item;
			}
			return null;
		}
		#endregion
		
		#region Enumerator
		/// <summary>
		/// Wraps the CollectionBase enumerator so Current is typed; MoveNext and Reset pass
		/// straight through to it.
		/// </summary>
		public class WfSequenceEnumerator : IEnumerator
		{
			private IEnumerator baseEnumerator;
			private IEnumerable temp;

			public WfSequenceEnumerator(WfSequenceCollection mappings)
			{
				this.temp = ((IEnumerable)(mappings));
				this.baseEnumerator = temp.GetEnumerator();
			}

			public WfSequenceItem Current
			{
				get
				{
					return ((WfSequenceItem)(baseEnumerator.Current));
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
		#endregion
	}
}
