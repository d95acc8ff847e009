/*
 * Typed list of guard triggers keyed by sequence Id, stored on CollectionBase. WorkFlow exposes it
 * as Triggers and replaces it with an empty one in InitSequence. In Go it asks GetBySequenceId for
 * the guard of the chosen transition, and falls back to a default trigger when none is found.
 */
using System;
using System.Collections;

namespace Ru.TorvaTro.WorkFlowEngine
{
	[Serializable]
	public class WfTriggerCollection :
		CollectionBase
	{
		public WfTriggerCollection() { }

		/// <summary>
		/// Copies the item references, so the new collection shares its trigger objects with the
		/// source.
		/// </summary>
		public WfTriggerCollection(WfTriggerCollection value)
		{
			AddRange(value);
		}

		public WfTriggerCollection(WfTriggerItem[] value)
		{
			AddRange(value);
		}

		public WfTriggerItem this[int index]
		{
			get { return ((WfTriggerItem)(List[index])); }
			set { List[index] = value; }
		}

		public int Add(WfTriggerItem value)
		{
			return (List.Add(value));
		}

		public void AddRange(WfTriggerItem[] value)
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

		public void AddRange(WfTriggerCollection value)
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
		/// WfTriggerItem does not override Equals, so only the identical instance is found.
		/// </summary>
		public bool Contains(WfTriggerItem value)
		{
			foreach (WfTriggerItem item in List)
			{
				if (item.Equals(value))
				{
					return true;
				}
			}
			return false;
		}

		public void CopyTo(WfTriggerItem[] array, int index)
		{
			List.CopyTo(array, index);
		}

		public int IndexOf(WfTriggerItem value)
		{
			return (List.IndexOf(value));
		}

		public void Insert(int index, WfTriggerItem value)
		{
			List.Insert(index, value);
		}

		public WfTriggerEnumerator GetEnumerator()
		{
			return new WfTriggerEnumerator(this);
		}

		public void Remove(WfTriggerItem value)
		{
			List.Remove(value);
		}

		/// <summary>
		/// Adds up the item hashes, giving 0 when empty and the same value for the same items in
		/// any order.
		/// </summary>
		public override int GetHashCode()
		{
			int result = 0;
			foreach (WfTriggerItem item in this)
			{
				result += item.GetHashCode();
			}
			return result;
		}

		/// <summary>
		/// Returns the first trigger whose SequenceId matches, or null. If two triggers share one
		/// sequence, Go only ever runs the earlier one.
		/// </summary>
		public WfTriggerItem GetBySequenceId(int sequenceId)
		{
			if (this.Count == 0) return null;
			foreach (WfTriggerItem item in this)
			{
				if (item.SequenceId == sequenceId)
					return item;
			}
			return null;
		}

		/// <summary>
		/// Wraps the base enumerator so Current comes back as WfTriggerItem; both the interface
		/// members and the public members delegate to it.
		/// </summary>
		public class WfTriggerEnumerator : IEnumerator
		{
			private IEnumerator baseEnumerator;
			private IEnumerable temp;

			public WfTriggerEnumerator(WfTriggerCollection mappings)
			{
				this.temp = ((IEnumerable)(mappings));
				this.baseEnumerator = temp.GetEnumerator();
			}

			public WfTriggerItem Current
			{
				get
				{
					return ((WfTriggerItem)(baseEnumerator.Current));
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
