/*
 * Strongly typed lists built on CollectionBase hold waiting certificate issue requests, workflows,
 * workflow sequence descriptions and workflow steps, next to the WorkFlow and WorkFlowStep data
 * classes. Each list forwards its typed members to the inherited List, so the base class stores
 * the items and runs its own null check. Each nested enumerator wraps the base enumerator so that
 * foreach gets typed items. WorkFlow ties a list of sequence descriptions to a starting step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Ru.TorvaTro.SkuNet.Classes
{
    /// <summary>
    /// Typed list of WaitingIssueCertificateRequest items; storage is the CollectionBase inner
    /// list, and the typed members cast items on the way out.
    /// </summary>
    [Serializable]
    public class WaitingIssueCertificateRequestCollection  : CollectionBase
    {
        public WaitingIssueCertificateRequestCollection()
        {
        }
        /// <summary>
        /// Copies the other collection's entries in index order; a null argument throws
        /// ArgumentNullException from AddRange.
        /// </summary>
        public WaitingIssueCertificateRequestCollection(WaitingIssueCertificateRequestCollection value)
        {
            this.AddRange(value);
        }
        public WaitingIssueCertificateRequestCollection(WaitingIssueCertificateRequest[] value)
        {
            this.AddRange(value);
        }

        /// <summary>
        /// Both accessors go through List, so the setter gets the base class null check, and an
        /// index outside 0..Count-1 throws ArgumentOutOfRangeException.
        /// </summary>
        public WaitingIssueCertificateRequest this[int index]
        {
            get { return (WaitingIssueCertificateRequest)this.List[index]; }
            set { this.List[index] = value; }
        }


        /// <summary>
        /// Returns the zero-based index of the new item, which equals the old Count: adding to a
        /// list of 2 items returns 2. CollectionBase rejects a null value with
        /// ArgumentNullException.
        /// </summary>
        public int Add(WaitingIssueCertificateRequest value)
        {
            return (this.List.Add(value));
        }
        /// <summary>
        /// The null check runs before the loop, so a null array fails with nothing added. Items are
        /// appended in array order, and a null element stops the loop partway, with the earlier
        /// items already added.
        /// </summary>
        public void AddRange(WaitingIssueCertificateRequest[] value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
            for (int i = 0; (i < value.Length); i = (i + 1))
            {
                this.Add(value[i]);
            }
        }
        public void AddRange(WaitingIssueCertificateRequestCollection value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
            for (int i = 0; (i < value.Count); i = (i + 1))
            {
                this.Add(value[i]);
            }
        }
        /// <summary>
        /// Scans linearly and calls Equals on each stored element against value, so the result
        /// follows the element type's Equals. Stored elements are never null, so a null or absent
        /// value simply gives false.
        /// </summary>
        public bool Contains(WaitingIssueCertificateRequest value)
        {
            foreach (WaitingIssueCertificateRequest element in List)
            {
                if (element.Equals(value))
                    return true;
            }
            return false;
        }
        public void CopyTo(WaitingIssueCertificateRequest[] array, int index)
        {
            List.CopyTo(array, index);
        }
        public int IndexOf(WaitingIssueCertificateRequest value)
        {
            return List.IndexOf(value);
        }
        /// <summary>
        /// index may equal Count, which appends; a negative or larger index throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void Insert(int index, WaitingIssueCertificateRequest value)
        {
            List.Insert(index, value);
        }
        /// <summary>
        /// foreach over this collection binds to this method rather than the base one and so gets
        /// typed Current values. Each call returns a fresh enumerator positioned before the first
        /// item.
        /// </summary>
        public WaitingIssueCertificateRequestCollection.WaitingIssueCertificateRequestEnumerator GetEnumerator()
        {
            return new WaitingIssueCertificateRequestCollection.WaitingIssueCertificateRequestEnumerator(this);
        }
        /// <summary>
        /// CollectionBase throws ArgumentException when value is not in the list; when value
        /// appears more than once, only the first match is removed.
        /// </summary>
        public void Remove(WaitingIssueCertificateRequest value)
        {
            List.Remove(value);
        }
        /// <summary>
        /// Sums the element hash codes, so order does not matter: items hashing to 3 and 5 give 8
        /// in either order. An empty list gives 0, and the sum wraps on overflow in the default
        /// unchecked context.
        /// </summary>
        public override int GetHashCode()
        {
            int hashValue = 0;
            foreach (WaitingIssueCertificateRequest o in this)
            {
                hashValue += o.GetHashCode();
            }
            return hashValue;
        }


        /// <summary>
        /// Forwards every call to the base list enumerator and casts Current to the typed item.
        /// </summary>
        public class WaitingIssueCertificateRequestEnumerator : IEnumerator
        {
            private IEnumerator baseEnumerator;
            private IEnumerable temp;
            public WaitingIssueCertificateRequestEnumerator(WaitingIssueCertificateRequestCollection mappings)
            {
                // The cast to IEnumerable reaches the CollectionBase implementation, not the typed
                // GetEnumerator above; calling the typed one would build another enumerator and
                // recurse without end.
                this.temp = ((IEnumerable)(mappings));
                this.baseEnumerator = temp.GetEnumerator();
            }
            /// <summary>
            /// Throws InvalidOperationException before the first MoveNext or after the end, as the
            /// wrapped list enumerator does.
            /// </summary>
            public WaitingIssueCertificateRequest Current
            {
                get
                {
                    return ((WaitingIssueCertificateRequest)(baseEnumerator.Current));
                }
            }
            object IEnumerator.Current
            {
                get
                {
                    return baseEnumerator.Current;
                }
            }
            /// <summary>
            /// If the collection changes after this enumerator is created, the next MoveNext throws
            /// InvalidOperationException.
            /// </summary>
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
    /// <summary>
    /// Data holder for a workflow definition; Sequence and StartStep stay null until they are
    /// assigned.
    /// </summary>
    public class WorkFlow
    {
        /// <summary>
        /// Идентификатор
        /// </summary>
        public int Id
        {
            get;
            set;
        }
        
        /// <summary>
        /// Имя процесса
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Описание процесса
        /// </summary>
        public string Description
        {
            get;
            set;
        }

        /// <summary>
        /// Последовательностей процесса
        /// </summary>
        public WorkFlowSequenceDescriptionCollection Sequence
        {
            get;
            set;
        }
        
        /// <summary>
        /// Set independently of Sequence; nothing in this class links the start step to the
        /// sequence list.
        /// </summary>
        public WorkFlowStep StartStep
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Same typed wrapper pattern, for WorkFlow items. Contains, IndexOf and Remove rely on
    /// WorkFlow's Equals, which that class does not override, so they match by reference.
    /// </summary>
    [Serializable]
    public class WorkFlowCollection : CollectionBase
    {
        public WorkFlowCollection()
        {
        }
        public WorkFlowCollection(WorkFlowCollection value)
        {
            this.AddRange(value);
        }
        public WorkFlowCollection(WorkFlow[] value)
        {
            this.AddRange(value);
        }

        public WorkFlow this[int index]
        {
            get { return (WorkFlow)this.List[index]; }
            set { this.List[index] = value; }
        }


        public int Add(WorkFlow value)
        {
            return (this.List.Add(value));
        }
        public void AddRange(WorkFlow[] value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
            for (int i = 0; (i < value.Length); i = (i + 1))
            {
                this.Add(value[i]);
            }
        }
        public void AddRange(WorkFlowCollection value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
            for (int i = 0; (i < value.Count); i = (i + 1))
            {
                this.Add(value[i]);
            }
        }
        public bool Contains(WorkFlow value)
        {
            foreach (WorkFlow element in List)
            {
                if (element.Equals(value))
                    return true;
            }
            return false;
        }
        public void CopyTo(WorkFlow[] array, int index)
        {
            List.CopyTo(array, index);
        }
        public int IndexOf(WorkFlow value)
        {
            return List.IndexOf(value);
        }
        public void Insert(int index, WorkFlow value)
        {
            List.Insert(index, value);
        }
        public WorkFlowCollection.WorkFlowEnumerator GetEnumerator()
        {
            return new WorkFlowCollection.WorkFlowEnumerator(this);
        }
        public void Remove(WorkFlow value)
        {
            List.Remove(value);
        }
        /// <summary>
        /// Because WorkFlow keeps the default GetHashCode, this sum depends on which instances are
        /// held, not on their Id or Name values.
        /// </summary>
        public override int GetHashCode()
        {
            int hashValue = 0;
            foreach (WorkFlow o in this)
            {
                hashValue += o.GetHashCode();
            }
            return hashValue;
        }


        public class WorkFlowEnumerator : IEnumerator
        {
            private IEnumerator baseEnumerator;
            private IEnumerable temp;
            public WorkFlowEnumerator(WorkFlowCollection mappings)
            {
                // Casting to IEnumerable selects the base enumerator, so the typed GetEnumerator
                // is not called again.
                this.temp = ((IEnumerable)(mappings));
                this.baseEnumerator = temp.GetEnumerator();
            }
            public WorkFlow Current
            {
                get
                {
                    return ((WorkFlow)(baseEnumerator.Current));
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

    /// <summary>
    /// Последовательность процесса
    /// </summary>
    public class WorkFlowSequenceDescription : WorkFlowEngine.WfSequenceItemDescription
    {
    }

    /// <summary>
    /// Typed list of sequence descriptions with the same forwarding pattern, plus a lookup by Id.
    /// </summary>
    [Serializable]
    public class WorkFlowSequenceDescriptionCollection : CollectionBase
    {
        public WorkFlowSequenceDescriptionCollection()
        {
        }
        public WorkFlowSequenceDescriptionCollection(WorkFlowSequenceDescriptionCollection value)
        {
            this.AddRange(value);
        }
        public WorkFlowSequenceDescriptionCollection(WorkFlowSequenceDescription[] value)
        {
            this.AddRange(value);
        }

        public WorkFlowSequenceDescription this[int index]
        {
            get { return (WorkFlowSequenceDescription)this.List[index]; }
            set { this.List[index] = value; }
        }


        public int Add(WorkFlowSequenceDescription value)
        {
            return (this.List.Add(value));
        }
        public void AddRange(WorkFlowSequenceDescription[] value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
            for (int i = 0; (i < value.Length); i = (i + 1))
            {
                this.Add(value[i]);
            }
        }
        public void AddRange(WorkFlowSequenceDescriptionCollection value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
            for (int i = 0; (i < value.Count); i = (i + 1))
            {
                this.Add(value[i]);
            }
        }
        public bool Contains(WorkFlowSequenceDescription value)
        {
            foreach (WorkFlowSequenceDescription element in List)
            {
                if (element.Equals(value))
                    return true;
            }
            return false;
        }
        public void CopyTo(WorkFlowSequenceDescription[] array, int index)
        {
            List.CopyTo(array, index);
        }
        public int IndexOf(WorkFlowSequenceDescription value)
        {
            return List.IndexOf(value);
        }
        public void Insert(int index, WorkFlowSequenceDescription value)
        {
            List.Insert(index, value);
        }
        public WorkFlowSequenceDescriptionCollection.WorkFlowSequenceDescriptionEnumerator GetEnumerator()
        {
            return new WorkFlowSequenceDescriptionCollection.WorkFlowSequenceDescriptionEnumerator(this);
        }
        public void Remove(WorkFlowSequenceDescription value)
        {
            List.Remove(value);
        }
        public override int GetHashCode()
        {
            int hashValue = 0;
            foreach (WorkFlowSequenceDescription o in this)
            {
                hashValue += o.GetHashCode();
            }
            return hashValue;
        }
        /// <summary>
        /// Scans in list order and returns the first description whose Id equals id, so with
        /// duplicate Ids the earliest entry wins. It returns null when nothing matches or the list
        /// is empty, and the cost grows with Count because nothing is indexed.
        /// </summary>
        public WorkFlowSequenceDescription GetWorkFlowSequenceDescriptionById(int id)
        {
            foreach (WorkFlowSequenceDescription wfsd in List)
            {
                if (wfsd.Id == id) return wfsd;
            }
            return null;
        }

        public class WorkFlowSequenceDescriptionEnumerator : IEnumerator
        {
            private IEnumerator baseEnumerator;
            private IEnumerable temp;
            public WorkFlowSequenceDescriptionEnumerator(WorkFlowSequenceDescriptionCollection mappings)
            {
                // The IEnumerable cast again avoids re-entering the typed GetEnumerator.
                this.temp = ((IEnumerable)(mappings));
                this.baseEnumerator = temp.GetEnumerator();
            }
            public WorkFlowSequenceDescription Current
            {
                get
                {
                    return ((WorkFlowSequenceDescription)(baseEnumerator.Current));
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

    /// <summary>
    /// Workflow step that adds one search flag to the base step type; UseInSearch starts false.
    /// </summary>
    public class WorkFlowStep : WorkFlowEngine.WfStep
    {
        /// <summary>
        /// Учитывать при поиске заказа в Сводном реестре заказов.
        /// </summary>
        public bool UseInSearch
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Same typed wrapper pattern, for WorkFlowStep items. Equality in Contains, IndexOf and Remove
    /// comes from the Equals that WorkFlowStep inherits.
    /// </summary>
    [Serializable]
    public class WorkFlowStepCollection : CollectionBase
    {
        public WorkFlowStepCollection()
        {
        }
        public WorkFlowStepCollection(WorkFlowStepCollection value)
        {
            this.AddRange(value);
        }
        public WorkFlowStepCollection(WorkFlowStep[] value)
        {
            this.AddRange(value);
        }

        public WorkFlowStep this[int index]
        {
            get { return (WorkFlowStep)this.List[index]; }
            set { this.List[index] = value; }
        }


        public int Add(WorkFlowStep value)
        {
            return (this.List.Add(value));
        }
        public void AddRange(WorkFlowStep[] value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
            for (int i = 0; (i < value.Length); i = (i + 1))
            {
                this.Add(value[i]);
            }
        }
        public void AddRange(WorkFlowStepCollection value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
            for (int i = 0; (i < value.Count); i = (i + 1))
            {
                this.Add(value[i]);
            }
        }
        public bool Contains(WorkFlowStep value)
        {
            foreach (WorkFlowStep element in List)
            {
                if (element.Equals(value))
                    return true;
            }
            return false;
        }
        public void CopyTo(WorkFlowStep[] array, int index)
        {
            List.CopyTo(array, index);
        }
        public int IndexOf(WorkFlowStep value)
        {
            return List.IndexOf(value);
        }
        public void Insert(int index, WorkFlowStep value)
        {
            List.Insert(index, value);
        }
        public WorkFlowStepCollection.WorkFlowStepEnumerator GetEnumerator()
        {
            return new WorkFlowStepCollection.WorkFlowStepEnumerator(this);
        }
        public void Remove(WorkFlowStep value)
        {
            List.Remove(value);
        }
        /// <summary>
        /// Order-independent sum, as in the other collections; an empty step list hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            int hashValue = 0;
            foreach (WorkFlowStep o in this)
            {
                hashValue += o.GetHashCode();
            }
            return hashValue;
        }


        public class WorkFlowStepEnumerator : IEnumerator
        {
            private IEnumerator baseEnumerator;
            private IEnumerable temp;
            public WorkFlowStepEnumerator(WorkFlowStepCollection mappings)
            {
                // The cast to IEnumerable keeps this on the base enumerator rather than the typed
                // one.
                this.temp = ((IEnumerable)(mappings));
                this.baseEnumerator = temp.GetEnumerator();
            }
            public WorkFlowStep Current
            {
                get
                {
                    return ((WorkFlowStep)(baseEnumerator.Current));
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
