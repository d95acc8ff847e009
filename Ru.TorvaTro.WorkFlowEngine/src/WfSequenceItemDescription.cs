/*
 * Serializable descriptions of transitions that refer to steps by Id, plus a typed collection of
 * them. WorkFlow.InitSequence takes such a collection and checks that its Ids are unique. It then
 * turns each description into a WfSequenceItem by looking up both step Ids in AllSteps. The
 * collection follows the same pattern as the other typed collections: CollectionBase storage,
 * typed accessors and a typed enumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Ru.TorvaTro.WorkFlowEngine
{
	[Serializable]
	public class WfSequenceItemDescription
	{
		public int Id { get; set; }
		public int FromStepId { get; set; }
		public int ToStepId { get; set; }
		public bool Transparent { get; set; }
		public string Name { get; set; }
		public bool ShowInGoUI { get; set; }
		public bool ForwardDirection { get; set; }

		public WfSequenceItemDescription() { }
		/// <summary>
		/// The arguments put forwardDirection before showInGoUI, the reverse of the property order,
		/// so two adjacent bools are easy to swap by mistake.
		/// </summary>
		public WfSequenceItemDescription(int id, int fromStepId, int toStepId, bool transparent, string name, bool forwardDirection, bool showInGoUI)
		{
			Id = id;
			FromStepId = fromStepId;
			ToStepId = toStepId;
			Transparent = transparent;
			Name = name;
			ForwardDirection = forwardDirection;
			ShowInGoUI = showInGoUI;
		}
	}

	/// <summary>
	/// Typed list of transition descriptions; InitSequence requires it to be non-empty and free of
	/// repeated Ids.
	/// </summary>
	[Serializable]
	public class WfSequenceItemDescriptionCollection :
		CollectionBase
	{
		public WfSequenceItemDescriptionCollection() { }

		/// <summary>
		/// Copies the item references, so both collections share the same description objects.
		/// </summary>
		public WfSequenceItemDescriptionCollection(WfSequenceItemDescriptionCollection value)
		{
			AddRange(value);
		}

		public WfSequenceItemDescriptionCollection(WfSequenceItemDescription[] value)
		{
			AddRange(value);
		}

		public WfSequenceItemDescription this[int index]
		{
			get { return ((WfSequenceItemDescription)(List[index])); }
			set { List[index] = value; }
		}

		public int Add(WfSequenceItemDescription value)
		{
			return (List.Add(value));
		}

		public void AddRange(WfSequenceItemDescription[] value)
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

		public void AddRange(WfSequenceItemDescriptionCollection value)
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
		/// WfSequenceItemDescription does not override Equals, so only the same instance counts as
		/// contained.
		/// </summary>
		public bool Contains(WfSequenceItemDescription value)
		{
			foreach (WfSequenceItemDescription item in List)
			{
				if (item.Equals(value))
				{
					return true;
				}
			}
			return false;
		}

		public void CopyTo(WfSequenceItemDescription[] array, int index)
		{
			List.CopyTo(array, index);
		}

		public int IndexOf(WfSequenceItemDescription value)
		{
			return (List.IndexOf(value));
		}

		public void Insert(int index, WfSequenceItemDescription value)
		{
			List.Insert(index, value);
		}

		public WfSequenceItemDescriptionEnumerator GetEnumerator()
		{
			return new WfSequenceItemDescriptionEnumerator(this);
		}

		public void Remove(WfSequenceItemDescription value)
		{
			List.Remove(value);
		}

		/// <summary>
		/// Adds up the hash of each item; the same items in any order give the same value, and an
		/// empty collection gives 0.
		/// </summary>
		public override int GetHashCode()
		{
			int result = 0;
			foreach (WfSequenceItemDescription item in this)
			{
				result += item.GetHashCode();
			}
			return result;
		}

		/// <summary>
		/// Compares every pair once. For Ids 4, 9, 4 the items at positions 0 and 2 match and it
		/// throws; zero or one item passes without any comparison.
		/// </summary>
		internal void CheckIdForUnique()
		{
			for (int i = 0; i < Count - 1; i++)
			{
				for (int j = i + 1; j < Count; j++)
				{
					if (this[i].Id == this[j].Id)
						throw new WfException("Array of sequence description should not contain the same identifier");
				}
			}

		}

		/// <summary>
		/// Typed wrapper over the base enumerator so foreach yields descriptions directly.
		/// </summary>
		public class WfSequenceItemDescriptionEnumerator : IEnumerator
		{
			private IEnumerator baseEnumerator;
			private IEnumerable temp;

			public WfSequenceItemDescriptionEnumerator(WfSequenceItemDescriptionCollection mappings)
			{
				this.temp = ((IEnumerable)(mappings));
				this.baseEnumerator = temp.GetEnumerator();
			}

			public WfSequenceItemDescription Current
			{
				get
				{
					return ((WfSequenceItemDescription)(baseEnumerator.Current));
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
