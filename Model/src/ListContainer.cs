/*
 * A List<object> that can also map string keys to positions, so callers can fetch items either by
 * type or by key. When AllowIndexing is on, each Add records a key for the new last index. The key
 * is the caller's identity, the item's type name, or a fresh GUID for null, with suffixes added to
 * repeats. Items added while indexing is off get no key, and key lookups need indexing to have
 * been turned on first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Model
{
    /// <summary>
    /// Use to collect source data
    /// source data contains list of object
    /// eg clsSettlementMaster
    /// </summary>
    public class ListContainer : List<object>
    {

        #region Fields

        private bool _AllowIndexing = false;
        private int Counter = 0;
        #endregion

        #region Public Properties

        public bool AllowIndexing
        {
            get
            {
                return _AllowIndexing;
            }
            set
            {
                _AllowIndexing = value;

                // Turning indexing on always starts a new empty map and drops earlier keys;
                // turning it off keeps the old map.
                if (_AllowIndexing)
                    Indexer = new Dictionary<string, int>();
            }
        }

        private Dictionary<string, int> _Indexer;

        public Dictionary<string, int> Indexer
        {
            get { return _Indexer; }
            set { _Indexer = value; }
        }


        #endregion

        #region Public Methods

        private void SetKey(string vIdentity)
        {
            // Repeated keys get suffixes that build on each other: if "A" and "A_1" are taken, "A"
            // becomes "A_1" and then "A_1_2", not "A_2".
            Counter = 1;

            while (true)
            {
                if (!Indexer.ContainsKey(vIdentity))
                {
                    break;
                }

                vIdentity = string.Format("{0}_{1}", vIdentity, Counter);
                Counter++;
            }

            // Count - 1 is the item just added, so this must run straight after base.Add.
            Indexer.Add(vIdentity, Count - 1);
        }


        #region GetCount
        public int GetTotalLength()
        {
            int mvLength = 0;

            foreach (var mvItem in this)
            {
                // Only items that are themselves lists are counted, each by its own Count; other
                // items add nothing.
                if (mvItem is IList)
                {
                    mvLength += ((IList)mvItem).Count;
                }
            }

            return mvLength;
        }
        #endregion


        /// <summary>
        /// This hides List.Add with new, so a call made through a List&lt;object&gt; or IList
        /// reference skips the key bookkeeping.
        /// </summary>
        public new void Add(object vValue)
        {
            base.Add(vValue);

            if (AllowIndexing)
            {
                string mvKey = string.Empty;

                if(vValue == null)
                    mvKey = Guid.NewGuid().ToString();
                else
                    mvKey = vValue.GetType().Name;

                SetKey(mvKey);
            }
        }

        public void Add(string vIdentity, object vValue)
        {
            base.Add(vValue);

            if (AllowIndexing)
                SetKey(vIdentity);
        }

        public void AddCollection(params object[] vObject)
        {
            foreach (var mvObject in vObject)
            {
                Add(mvObject);
            }
        }

        #region GetSourceOfKey
        // list.GetSourceOfType<clsSettlementMaster>()
        /// <summary>
        /// use to get source on the basis of generic type
        /// it takes type
        /// 
        /// IfContainsSameElement->Takes count (Use to get the index of the element if it contains same type of objects)
        /// </summary>
        /// <param name="IfContainsSameElement"></param>
        public T GetSourceOfType<T>(int IfContainsSameElement = 0)
        {
            // OfType skips nulls and items of other types.
            List<T> mvObjects = this.OfType<T>().ToList();

            if (mvObjects != null)
            {
                if (mvObjects.Count() == 0)
                {
                    return default(T);
                }
                else if (mvObjects.Count() == 1)
                {
                    // With exactly one match the index argument is ignored: GetSourceOfType<T>(5)
                    // still returns that item.
                    return mvObjects.SingleOrDefault();
                }
                else
                {
                    // With three matches, index 2 returns the third match and index 3 returns
                    // default(T).
                    if (mvObjects.Count() > IfContainsSameElement)
                        return mvObjects.ElementAt(IfContainsSameElement);

                    return default(T);
                }
            }
            else
            {
                throw new ArgumentOutOfRangeException(string.Format("Could not find {0} in ListContainer", typeof(T).FullName));
            }
        }


        public T GetSourceOfKey<T>(string vKey)
        {
            T mvReturn;

            mvReturn = default(T);

            // An unknown key throws KeyNotFoundException, and a null Indexer (indexing never
            // enabled) throws NullReferenceException. A stored item of another type throws
            // InvalidCastException.
            mvReturn = (T)this[Indexer[vKey]];

            return mvReturn;
        }

        public object GetSourceOfKey(string vKey)
        {
            return this[Indexer[vKey]];
        }

        #endregion

        #endregion
    }
}
