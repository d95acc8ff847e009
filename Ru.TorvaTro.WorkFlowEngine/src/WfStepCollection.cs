/*
 * Typed list of workflow steps on CollectionBase that WorkFlow keeps as AllSteps. InitSteps fills
 * it and calls CheckIdForUnique. InitSequence and GoWithoutExitTrigger then resolve step Ids
 * through GetStepById, and the nested enumerator gives a typed foreach.
 */
using System;
using System.Collections;

namespace Ru.TorvaTro.WorkFlowEngine
{
	[Serializable]
	public class WfStepCollection :
		CollectionBase
	{

		public WfStepCollection() { }

		public WfStepCollection(WfStepCollection value)
		{
			AddRange(value);
		}

		public WfStepCollection(WfStep[] value)
		{
			AddRange(value);
		}

		public WfStep this[int index]
		{
			get { return ((WfStep)(List[index])); }
			set { List[index] = value; }
		}

		public int Add(WfStep value)
		{
			return (List.Add(value));
		}

		public void AddRange(WfStep[] value)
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

		public void AddRange(WfStepCollection value)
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
		/// WfStep does not override Equals, so this matches the same instance only, not another
		/// step with the same Id.
		/// </summary>
		public bool Contains(WfStep value)
		{
			foreach (WfStep item in List)
			{
				if (item.Equals(value))
				{
					return true;
				}
			}
			return false;
		}

		public void CopyTo(WfStep[] array, int index)
		{
			List.CopyTo(array, index);
		}

		public int IndexOf(WfStep value)
		{
			return (List.IndexOf(value));
		}

		public void Insert(int index, WfStep value)
		{
			List.Insert(index, value);
		}

		public WfStepEnumerator GetEnumerator()
		{
			return new WfStepEnumerator(this);
		}

		public void Remove(WfStep value)
		{
			List.Remove(value);
		}

		/// <summary>
		/// Sum of the item hashes; the same items in any order give the same value.
		/// </summary>
		public override int GetHashCode()
		{
			int result = 0;
			foreach (WfStep item in this)
			{
				result += item.GetHashCode();
			}
			return result;
		}

		/// <summary>
		/// Linear scan that returns the first step with the Id, or null when there is none or the
		/// list is empty; the callers turn null into a WfException.
		/// </summary>
		public WfStep GetStepById(int id)
		{
			if (this.Count == 0) return null;
			foreach (WfStep item in this)
			{
				if (item.Id == id)
					return item;
			}
			return null;
		}

		/// <summary>
		/// Checks each pair once and throws on the first repeat; for Ids 1, 2, 1 the steps at
		/// positions 0 and 2 clash. Lists of zero or one step pass.
		/// </summary>
		internal void CheckIdForUnique()
		{
			for (int i = 0; i < Count-1; i++)
			{
				for (int j = i + 1; j < Count; j++)
				{
					if(this[i].Id == this[j].Id)
						throw new WfException("Array of steps should not contain the same identifier");
				}
			}
	
		}

		/// <summary>
		/// Typed pass-through over the base enumerator so foreach yields WfStep without casts.
		/// </summary>
		public class WfStepEnumerator : IEnumerator
		{
			private IEnumerator baseEnumerator;
			private IEnumerable temp;

			public WfStepEnumerator(WfStepCollection mappings)
			{
				this.temp = ((IEnumerable)(mappings));
				this.baseEnumerator = temp.GetEnumerator();
			}

			public WfStep Current
			{
				get
				{
					return ((WfStep)(baseEnumerator.Current));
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
