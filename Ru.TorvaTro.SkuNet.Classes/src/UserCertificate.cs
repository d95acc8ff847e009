/*
 * Holds a certificate request record, the certificate issued from it, and the subject-name model
 * used to build that certificate's name. UserCertificate.Compare checks fields in a fixed order
 * and returns false at the first mismatch. Strings and byte arrays are passed to
 * Comparison.AreEqual, and value and date fields are compared directly. A template lists
 * ingredients, and each ingredient points at a DN component and carries a sort index. A
 * complectation pairs one ingredient with its filled-in value, and a certificate keeps these in
 * DnComplectation. The two CollectionBase subclasses wrap the untyped inner List with casts, typed
 * enumerators and lookups by component id or name.
 */
using System;
using System.Linq;

namespace Ru.TorvaTro.SkuNet.Classes {
	/// <summary>
	/// A certificate request and the certificate issued from it. Each nullable date is paired with
	/// a ShouldSerialize method so unset dates are left out of the XML.
	/// </summary>
	public class UserCertificate {
		#region fields
		public int N { get; set; }
		public int Barcode { get; set; }
		public bool Deleted { get; set; }
		public bool Disabled { get; set; }
		public DateTime CreatedDate { get; set; }
		public DateTime? IssueAllowDate { get; set; }
		/// <summary>
		/// The serializer finds this method by the name ShouldSerialize plus the property name, so
		/// renaming either one alone silently drops the omit-when-unset behaviour.
		/// </summary>
		public bool ShouldSerializeIssueAllowDate(){
			return IssueAllowDate.HasValue;
		}
		public DateTime? ActivationDate { get; set; }
		public bool ShouldSerializeActivationDate() {
			return ActivationDate.HasValue;
		}
		/// <summary>
		/// Nullable so that "no activation code" stays distinct from code 0; Compare keeps that
		/// distinction.
		/// </summary>
		public int? ActivationCodeId { get; set; }
		public bool ShouldSerializeActivationCodeId(){
			return ActivationCodeId.HasValue;
		}
		public string RequestBase64 { get; set; }
		public string RequestDoc { get; set; }
		public string RequestDocSign { get; set; }
		public DateTime? RequestCreateDate { get; set; }
		public bool ShouldSerializeRequestCreateDate(){
			return RequestCreateDate.HasValue;
		}
		public string RequestDenyReason { get; set; }
		public string CertificateBase64 { get; set; }
		public string CertificateDoc { get; set; }
		public string CertificateDocSign { get; set; }
		public DateTime? CertificateCreateDate { get; set; }
		public bool ShouldSerializeCertificateCreateDate(){
			return CertificateCreateDate.HasValue;
		}
		public string CertificateHash { get; set; }
		public string CertificateSn { get; set; }
		public string TokenSn { get; set; }
		public string ContainerName { get; set; }
		public DateTime? PrintBlankDate { get; set; }
		public bool ShouldSerializePrintBlankDate() {
			return PrintBlankDate.HasValue;
		}
		public DateTime? InstallDate { get; set; }
		public bool ShouldSerializeInstallDate() {
			return InstallDate.HasValue;
		}
		public DateTime? TestDate { get; set; }
		public bool ShouldSerializeTestDate() {
			return TestDate.HasValue;
		}
		public string TestSign { get; set; }
		/// <summary>
		/// Has no ShouldSerialize method and is not read by Compare, so two certificates with
		/// different subject-name values can still compare equal.
		/// </summary>
		public UserCertificateDnComplectationCollection DnComplectation { get; set; }
		public byte[] Timestamp { get; set; }
		#endregion

		#region Methods
		/// <summary>
		/// Returns true only when every compared field matches. PrintBlankDate and DnComplectation
		/// are not compared. A null obj throws.
		/// </summary>
		public bool Compare(UserCertificate obj) {
			// Checks run in the order written, and the first difference returns false, so later
			// fields are not read.
			if (N != obj.N) return false;
			if (Barcode != obj.Barcode) return false;
			if (Deleted != obj.Deleted) return false;
			if (Disabled != obj.Disabled) return false;
			// DateTime.Compare looks only at ticks and ignores Kind, so the same ticks marked Utc
			// and Local count as equal.
			if (DateTime.Compare(CreatedDate, obj.CreatedDate) != 0) return false;

			// This pattern repeats for each nullable date: both unset means equal, only one set
			// means different, and both set means compare the values exactly, ticks included.
			if (IssueAllowDate.HasValue || obj.IssueAllowDate.HasValue) {
				// Together the two clauses are true exactly when HasValue differs between the
				// sides. For example, this side set and the other null gives true || false, so the
				// method returns false.
				if ((IssueAllowDate.HasValue && !obj.IssueAllowDate.HasValue) || (!IssueAllowDate.HasValue && obj.IssueAllowDate.HasValue)) return false;
				// Reaching this line means both sides have a value, so reading .Value cannot
				// throw.
				if (DateTime.Compare(IssueAllowDate.Value, obj.IssueAllowDate.Value) != 0) return false;
			}

			// The request payload strings are compared in the same order they are declared.
			if (!Comparison.AreEqual(RequestBase64, obj.RequestBase64)) return false;
			if (!Comparison.AreEqual(RequestDoc, obj.RequestDoc)) return false;
			if (!Comparison.AreEqual(RequestDocSign, obj.RequestDocSign)) return false;

			if (RequestCreateDate.HasValue || obj.RequestCreateDate.HasValue) {
				if ((RequestCreateDate.HasValue && !obj.RequestCreateDate.HasValue) || (!RequestCreateDate.HasValue && obj.RequestCreateDate.HasValue)) return false;
				if (DateTime.Compare(RequestCreateDate.Value, obj.RequestCreateDate.Value) != 0) return false;
			}

			if (!Comparison.AreEqual(RequestDenyReason, obj.RequestDenyReason)) return false;
			if (!Comparison.AreEqual(CertificateBase64, obj.CertificateBase64)) return false;
			if (!Comparison.AreEqual(CertificateDoc, obj.CertificateDoc)) return false;
			if (!Comparison.AreEqual(CertificateDocSign, obj.CertificateDocSign)) return false;

			if (CertificateCreateDate.HasValue || obj.CertificateCreateDate.HasValue) {
				if ((CertificateCreateDate.HasValue && !obj.CertificateCreateDate.HasValue) || (!CertificateCreateDate.HasValue && obj.CertificateCreateDate.HasValue)) return false;
				if (DateTime.Compare(CertificateCreateDate.Value, obj.CertificateCreateDate.Value) != 0) return false;
			}

			if (!Comparison.AreEqual(CertificateHash, obj.CertificateHash)) return false;
			if (!Comparison.AreEqual(CertificateSn, obj.CertificateSn)) return false;
			if (!Comparison.AreEqual(TokenSn, obj.TokenSn)) return false;
			if (!Comparison.AreEqual(ContainerName, obj.ContainerName)) return false;

			if (InstallDate.HasValue || obj.InstallDate.HasValue) {
				if ((InstallDate.HasValue && !obj.InstallDate.HasValue) || (!InstallDate.HasValue && obj.InstallDate.HasValue)) return false;
				if (DateTime.Compare(InstallDate.Value, obj.InstallDate.Value) != 0) return false;
			}

			if (TestDate.HasValue || obj.TestDate.HasValue) {
				if ((TestDate.HasValue && !obj.TestDate.HasValue) || (!TestDate.HasValue && obj.TestDate.HasValue)) return false;
				if (DateTime.Compare(TestDate.Value, obj.TestDate.Value) != 0) return false;
			}

			if (!Comparison.AreEqual(TestSign, obj.TestSign)) return false;

			if (ActivationDate.HasValue || obj.ActivationDate.HasValue) {
				if ((ActivationDate.HasValue && !obj.ActivationDate.HasValue) || (!ActivationDate.HasValue && obj.ActivationDate.HasValue)) return false;
				if (DateTime.Compare(ActivationDate.Value, obj.ActivationDate.Value) != 0) return false;
			}

			// Null and 0 would be equal under the ?? 0 test alone, so the HasValue check is what
			// makes null differ from 0.
			int? aid1 = ActivationCodeId;
			int? aid2 = obj.ActivationCodeId;
			// Worked cases: null vs 0 gives (0 != 0) false but HasValue true != false, so false is
			// returned; 5 vs 5 passes both tests; null vs null passes both tests.
			if ((aid1 ?? 0) != (aid2 ?? 0) || (aid1.HasValue != aid2.HasValue)) return false;

			// Timestamp is compared last. A null on one side only counts as a difference.
			if (!Comparison.AreEqual(Timestamp, obj.Timestamp)) return false;
			return true;
		}
		#endregion
	}

	/// <summary>
	/// One subject-name attribute type, identified by its Oid.
	/// </summary>
	public class UserCertificateDnComponent{
		/// <summary>
		/// GetUserCertificateDnTemplaceIngredientById matches ingredients on this Id.
		/// </summary>
		public int Id { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
		public string Oid { get; set; }
	}

	/// <summary>
	/// An ordered set of subject-name parts; the order is carried by each ingredient's
	/// SortOrderIndex, not by its position in the list.
	/// </summary>
	public class UserCertificateDnTemplate {
		public int Id { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
		/// <summary>
		/// Nothing here initializes the collection, so it is null on a new template until it is
		/// assigned.
		/// </summary>
		public UserCertificateDnTemplaceIngredientCollection Ingredients { get; set; }
	}

	/// <summary>
	/// Shared by templates and complectations. The same component can appear under different sort
	/// indexes.
	/// </summary>
	public class UserCertificateDnTemplaceIngredient {
		public UserCertificateDnComponent DnComponent { get; set; }
		/// <summary>
		/// Nothing here enforces uniqueness or sorts by this value, so callers that need the order
		/// must sort for themselves.
		/// </summary>
		public int SortOrderIndex { get; set; }
	}

	/// <summary>
	/// The value filled in for one template ingredient of a particular certificate.
	/// </summary>
	public class UserCertificateDnComplectation {
		/// <summary>
		/// Must be non-null, with a non-null DnComponent, for the name lookup on the complectation
		/// collection to work.
		/// </summary>
		public UserCertificateDnTemplaceIngredient Ingredient { get; set; }
		public string Value { get; set; }
	}

    /// <summary>
    /// A typed list of template ingredients that keeps insertion order; it is not sorted by
    /// SortOrderIndex.
    /// </summary>
    [Serializable]
    public class UserCertificateDnTemplaceIngredientCollection : System.Collections.CollectionBase {
        public UserCertificateDnTemplaceIngredientCollection() {
        }
        /// <summary>
        /// Copies item references rather than cloning them, so both collections share the same
        /// ingredient objects. A null argument throws from AddRange.
        /// </summary>
        public UserCertificateDnTemplaceIngredientCollection(UserCertificateDnTemplaceIngredientCollection value) {
            this.AddRange(value);
        }

        public UserCertificateDnTemplaceIngredientCollection(UserCertificateDnTemplaceIngredient[] value) {
            this.AddRange(value);
        }
        /// <summary>
        /// Casts the untyped inner list entry. An index outside 0..Count-1 throws from the inner
        /// list.
        /// </summary>
        public UserCertificateDnTemplaceIngredient this[int index] {
            get {
                return ((UserCertificateDnTemplaceIngredient)(List[index]));
            }
            set {
                List[index] = value;
            }
        }

        /// <summary>
        /// Returns the position the item was stored at, which is Count before the call.
        /// </summary>
        public int Add(UserCertificateDnTemplaceIngredient value) {
            return (List.Add(value));
        }

        /// <summary>
        /// Items are added one at a time, so an exception partway through leaves the earlier items
        /// in the collection.
        /// </summary>
        public void AddRange(UserCertificateDnTemplaceIngredient[] value) {
            if ((value == null)) {
                throw new System.ArgumentNullException("value");
            }
            for (int i = 0; (i < value.Length); i = (i + 1)) {
                this.Add(value[i]);
            }
        }

        /// <summary>
        /// Copies by index up to the source's Count, keeping the source order.
        /// </summary>
        public void AddRange(UserCertificateDnTemplaceIngredientCollection value) {
            if ((value == null)) {
                throw new System.ArgumentNullException("value");
            }
            for (int i = 0; (i < value.Count); i = (i + 1)) {
                this.Add(value[i]);
            }
        }

        /// <summary>
        /// The ingredient class does not override Equals, so this is reference identity. Two
        /// ingredients with the same component and index are not treated as the same item.
        /// </summary>
        public bool Contains(UserCertificateDnTemplaceIngredient value) {
            foreach (UserCertificateDnTemplaceIngredient item in List) {
                if (item.Equals(value)) {
                    return true;
                }
            }
            return false;
        }

        public void CopyTo(UserCertificateDnTemplaceIngredient[] array, int index) {
            List.CopyTo(array, index);
        }

        /// <summary>
        /// Uses the same Equals as Contains and returns -1 when the item is absent.
        /// </summary>
        public int IndexOf(UserCertificateDnTemplaceIngredient value) {
            return (List.IndexOf(value));
        }

        /// <summary>
        /// Shifts later items up by one. SortOrderIndex values are left unchanged.
        /// </summary>
        public void Insert(int index, UserCertificateDnTemplaceIngredient value) {
            List.Insert(index, value);
        }

        /// <summary>
        /// The new modifier hides the base method only for calls typed as this collection. A call
        /// through IEnumerable or CollectionBase still gets the untyped base enumerator.
        /// </summary>
        public new UserCertificateDnTemplaceIngredientEnumerator GetEnumerator() {
            return new UserCertificateDnTemplaceIngredientEnumerator(this);
        }

        /// <summary>
        /// Removes only the first occurrence found by the inner list.
        /// </summary>
        public void Remove(UserCertificateDnTemplaceIngredient value) {
            List.Remove(value);
        }

        /// <summary>
        /// The sum of item hashes ignores order; a null item throws.
        /// </summary>
        public override int GetHashCode() {
            // Addition in the default unchecked context wraps on overflow. For example,
            // int.MaxValue plus 1 becomes int.MinValue without throwing.
            int result = 0;
            // Each ingredient contributes its default, identity-based hash, so equal-looking
            // contents in different objects give different sums.
            foreach (UserCertificateDnTemplaceIngredient item in this)
                result += item.GetHashCode();
            return result;
        }

        /// <summary>
        /// Typed enumerator so that foreach yields the ingredient type directly.
        /// </summary>
        public class UserCertificateDnTemplaceIngredientEnumerator : object, System.Collections.IEnumerator {
            private System.Collections.IEnumerator baseEnumerator;
            private System.Collections.IEnumerable temp;
            public UserCertificateDnTemplaceIngredientEnumerator(UserCertificateDnTemplaceIngredientCollection mappings) {
                // Casting to IEnumerable reaches CollectionBase's own GetEnumerator rather than
                // the hiding method above, which would otherwise build another typed enumerator.
                this.temp = ((System.Collections.IEnumerable)(mappings));
                // The inner list's enumerator is fixed here, so changing the collection during a
                // foreach makes the next MoveNext throw.
                this.baseEnumerator = temp.GetEnumerator();
            }
            public UserCertificateDnTemplaceIngredient Current {
                get {
                    // Reading Current before the first MoveNext, or after it has returned false,
                    // throws from the base enumerator.
                    return ((UserCertificateDnTemplaceIngredient)(baseEnumerator.Current));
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

            /// <summary>
            /// The public and explicit versions both forward to the same base enumerator, so they
            /// share position.
            /// </summary>
            bool System.Collections.IEnumerator.MoveNext() {
                return baseEnumerator.MoveNext();
            }

            public void Reset() {
                baseEnumerator.Reset();
            }

            void System.Collections.IEnumerator.Reset() {
                baseEnumerator.Reset();
            }
        }

        /// <summary>
        /// The parameter is a DnComponent Id, not an ingredient id; returns the first match, or
        /// null when none matches.
        /// </summary>
        public UserCertificateDnTemplaceIngredient GetUserCertificateDnTemplaceIngredientById(int componentId) {
            // Scans in list order and returns the first hit. An ingredient whose DnComponent is
            // null throws here.
            foreach (UserCertificateDnTemplaceIngredient item in List) {
                if (item.DnComponent.Id == componentId) return item;
            }
            return null;
        }

        /// <summary>
        /// Case-insensitive match on the component name; the comparison follows the current
        /// culture.
        /// </summary>
        public UserCertificateDnTemplaceIngredient GetUserCertificateDnTemplaceIngredientByName(string name) {
            foreach (UserCertificateDnTemplaceIngredient item in List) {
                // String.Compare treats two nulls as equal, so a null name matches the first
                // component whose Name is null.
                if (String.Compare(item.DnComponent.Name, name, true) == 0) return item;
            }
            return null;
        }
    }

    /// <summary>
    /// Typed list of the filled-in subject-name values for one certificate.
    /// </summary>
    [Serializable]
    public class UserCertificateDnComplectationCollection : System.Collections.CollectionBase {
        public UserCertificateDnComplectationCollection() {
        }
        /// <summary>
        /// Shallow copy, as with the ingredient collection: the complectation objects are shared,
        /// not duplicated.
        /// </summary>
        public UserCertificateDnComplectationCollection(UserCertificateDnComplectationCollection value) {
            this.AddRange(value);
        }

        public UserCertificateDnComplectationCollection(UserCertificateDnComplectation[] value) {
            this.AddRange(value);
        }
        /// <summary>
        /// Same cast-based access as the ingredient indexer, with the same index range.
        /// </summary>
        public UserCertificateDnComplectation this[int index] {
            get {
                return ((UserCertificateDnComplectation)(List[index]));
            }
            set {
                List[index] = value;
            }
        }

        public int Add(UserCertificateDnComplectation value) {
            return (List.Add(value));
        }

        /// <summary>
        /// Adds items one by one, so a failure partway leaves the earlier ones added.
        /// </summary>
        public void AddRange(UserCertificateDnComplectation[] value) {
            if ((value == null)) {
                throw new System.ArgumentNullException("value");
            }
            for (int i = 0; (i < value.Length); i = (i + 1)) {
                this.Add(value[i]);
            }
        }

        public void AddRange(UserCertificateDnComplectationCollection value) {
            if ((value == null)) {
                throw new System.ArgumentNullException("value");
            }
            for (int i = 0; (i < value.Count); i = (i + 1)) {
                this.Add(value[i]);
            }
        }

        /// <summary>
        /// Reference identity again, because the complectation class defines no Equals.
        /// </summary>
        public bool Contains(UserCertificateDnComplectation value) {
            foreach (UserCertificateDnComplectation item in List) {
                if (item.Equals(value)) {
                    return true;
                }
            }
            return false;
        }

        public void CopyTo(UserCertificateDnComplectation[] array, int index) {
            List.CopyTo(array, index);
        }

        public int IndexOf(UserCertificateDnComplectation value) {
            return (List.IndexOf(value));
        }

        public void Insert(int index, UserCertificateDnComplectation value) {
            List.Insert(index, value);
        }

        /// <summary>
        /// Hides the base enumerator only when the variable is typed as this collection.
        /// </summary>
        public new UserCertificateDnComplectationEnumerator GetEnumerator() {
            return new UserCertificateDnComplectationEnumerator(this);
        }

        public void Remove(UserCertificateDnComplectation value) {
            List.Remove(value);
        }

        /// <summary>
        /// Order-independent, like the other collection hashes here.
        /// </summary>
        public override int GetHashCode() {
            // Wraps on overflow in the same way, and is identity-based because complectations keep
            // the default hash.
            int result = 0;
            foreach (UserCertificateDnComplectation item in this)
                result += item.GetHashCode();
            return result;
        }

        /// <summary>
        /// Wraps CollectionBase's enumerator for typed foreach.
        /// </summary>
        public class UserCertificateDnComplectationEnumerator : object, System.Collections.IEnumerator {
            private System.Collections.IEnumerator baseEnumerator;
            private System.Collections.IEnumerable temp;
            public UserCertificateDnComplectationEnumerator(UserCertificateDnComplectationCollection mappings) {
                // Same cast to reach the base enumerator instead of the hiding method.
                this.temp = ((System.Collections.IEnumerable)(mappings));
                this.baseEnumerator = temp.GetEnumerator();
            }
            public UserCertificateDnComplectation Current {
                get {
                    return ((UserCertificateDnComplectation)(baseEnumerator.Current));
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

            public void Reset() {
                baseEnumerator.Reset();
            }

            void System.Collections.IEnumerator.Reset() {
                baseEnumerator.Reset();
            }
        }

        /// <summary>
        /// Case-insensitive lookup that goes through Ingredient and then DnComponent; a null link
        /// throws. Returns the first match, or null.
        /// </summary>
        public UserCertificateDnComplectation GetUserCertificateDnComplectationByIngredientName(string name) {
            foreach (UserCertificateDnComplectation item in List) {
                // Follows list order, so with duplicate component names only the earliest
                // complectation is ever returned. A null name matches a component with a null
                // Name.
                if (string.Compare(item.Ingredient.DnComponent.Name, name, true) == 0) return item;
            }
            return null;
        }
    }
}
