using System;
using System.Collections.Generic;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// A SortedDictionary that can be serialised (keys kept in ascending order).
    /// </summary>
    [Serializable]
    public class SerializableSortedDictionary<TKey, TValue> : SortedDictionary<TKey, TValue>
    {
        public SerializableSortedDictionary()
        {
        }
    }
}
