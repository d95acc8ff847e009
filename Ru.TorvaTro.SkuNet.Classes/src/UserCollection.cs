/*
 * Keeps an ordered, typed list of User objects on top of CollectionBase. Each member casts to the
 * inner List, adds pass through Add, and foreach uses the nested UserEnumerator.
 */
using System;

namespace Ru.TorvaTro.SkuNet.Classes {
	[Serializable]
	public class UserCollection : System.Collections.CollectionBase {
		public UserCollection() {
		}
		public UserCollection(UserCollection value) {
			this.AddRange(value);
		}

		public UserCollection(User[] value) {
			this.AddRange(value);
		}
		public User this[int index] {
			get {
				return ((User)(List[index]));
			}
			set {
				List[index] = value;
			}
		}

		/// <summary>
		/// The inner list rejects null with ArgumentNullException and returns the new item's index,
		/// for example 0 for the first add.
		/// </summary>
		public int Add(User value) {
			return (List.Add(value));
		}

		public void AddRange(User[] value) {
			if ((value == null)) {
				throw new ArgumentNullException("value");
			}
			for (int i = 0; (i < value.Length); i = (i + 1)) {
				this.Add(value[i]);
			}
		}

		/// <summary>
		/// Copies by index up to value.Count, appending the items in their existing order.
		/// </summary>
		public void AddRange(UserCollection value) {
			if ((value == null)) {
				throw new ArgumentNullException("value");
			}
			for (int i = 0; (i < value.Count); i = (i + 1)) {
				this.Add(value[i]);
			}
		}

		/// <summary>
		/// Uses Equals, not the field-by-field Compare defined on User.
		/// </summary>
		public bool Contains(User value) {
			foreach (User item in List) {
				if (item.Equals(value)) {
					return true;
				}
			}
			return false;
		}

		public void CopyTo(User[] array, int index) {
			List.CopyTo(array, index);
		}

		public int IndexOf(User value) {
			return (List.IndexOf(value));
		}

		public void Insert(int index, User value) {
			List.Insert(index, value);
		}

		public new UserEnumerator GetEnumerator() {
			return new UserEnumerator(this);
		}

		public void Remove(User value) {
			List.Remove(value);
		}

		/// <summary>
		/// Sums each user's hash; an empty collection gives 0, and the order of users does not
		/// change the result.
		/// </summary>
		public override int GetHashCode() {
			int result = 0;
			foreach (User item in this)
				result += item.GetHashCode();
			return result;
		}

		public class UserEnumerator : object, System.Collections.IEnumerator {
			private System.Collections.IEnumerator baseEnumerator;
			private System.Collections.IEnumerable temp;
			/// <summary>
			/// Going through the IEnumerable cast reaches the base enumerator rather than this
			/// class's hiding GetEnumerator, which avoids recursion.
			/// </summary>
			public UserEnumerator(UserCollection mappings) {
				this.temp = ((System.Collections.IEnumerable)(mappings));
				this.baseEnumerator = temp.GetEnumerator();
			}
			public User Current {
				get {
					return ((User)(baseEnumerator.Current));
				}
			}
			object System.Collections.IEnumerator.Current {
				get {
					return (baseEnumerator.Current);
				}
			}

			public bool MoveNext() {
				return baseEnumerator.MoveNext();
			}

			bool System.Collections.IEnumerator.MoveNext() {
				return baseEnumerator.MoveNext();
			}

			/// <summary>
			/// Moves back to before the first item, for both public and interface callers.
			/// </summary>
			public void Reset() {
				baseEnumerator.Reset();
			}

			void System.Collections.IEnumerator.Reset() {
				baseEnumerator.Reset();
			}
		}
	}
}
