using System;
using System.Collections.Generic;

namespace FenteVel.Database
{
    /// <summary> 
    /// Represents a collection of Condition objects. 
    /// </summary> 
    public class ConditionCollection
    {
        /// <summary>
        /// The list keeps every condition in insertion order. The dictionary keeps only the first
        /// condition for each field.
        /// </summary>
        private List<Condition> m_ConditionList = new List<Condition>();
        private Dictionary<Enum, Condition> m_ConditionDictionary = new Dictionary<Enum, Condition>();

        /// <summary>
        /// Initializes a new instance of a ConditionCollection
        /// </summary>
        /// <param name="conditions">One or more condition objects</param>
        public ConditionCollection(params Condition[] conditions)
        {
            // Calling with no arguments gives an empty collection.
            foreach (Condition condition in conditions) { Add(condition); }
        }

        /// <summary> 
        /// Returns the Condition object indexed by its position. 
        /// </summary> 
        public Condition this[int index]
        {
            get { return m_ConditionList[index]; }
        }

        /// <summary> 
        /// Returns the Condition object indexed by its Field. 
        /// </summary> 
        public Condition this[Enum field]
        {
            // Throws KeyNotFoundException when no condition has this field. Check with
            // Contains(Enum) first.
            get { return m_ConditionDictionary[field]; }
        }

        /// <summary> 
        /// Adds a Condition object to this collection. 
        /// </summary> 
        /// <param name="condition">The Condition object to add to this collection.</param> 
        public void Add(Condition condition)
        {
            m_ConditionList.Add(condition);
            // A second condition on the same field is still listed, but lookup by field keeps
            // returning the earlier one.
            if (m_ConditionDictionary.ContainsKey(condition.Field)) { return; }
            m_ConditionDictionary.Add(condition.Field, condition);
        }

        /// <summary> 
        /// Removes a Condition object from this collection. 
        /// </summary> 
        /// <param name="condition">The Condition object to be removed from this collection.</param> 
        public void Remove(Condition condition)
        {
            // The list removes the first condition whose Field matches, which may be a different
            // instance. Any other conditions on that field stay listed but can no longer be found
            // by field.
            m_ConditionDictionary.Remove(condition.Field);
            m_ConditionList.Remove(condition);
        }

        /// <summary> 
        /// Removes a Condition object from this collection. 
        /// </summary> 
        /// <param name="index">The postion of the Condition object to be removed.</param> 
        public void RemoveAt(int index)
        {
            Remove(m_ConditionList[index]);
        }

        /// <summary> 
        /// Removes all Condition objects from this collection. 
        /// </summary> 
        public void RemoveAll()
        {
            m_ConditionList.Clear();
            m_ConditionDictionary.Clear();
        }

        /// <summary> 
        /// Gets the number of objects stored in this collection. 
        /// </summary> 
        public int Count
        {
            get { return m_ConditionList.Count; }
        }

        /// <summary> 
        /// Determines whether the specified Condition object is stored in the collection. 
        /// </summary> 
        public bool Contains(Condition condition)
        {
            // Matches on Field alone, because of Condition.Equals.
            return m_ConditionList.Contains(condition);
        }

        /// <summary> 
        /// Determines whether a Condition object's Field is found in the collection. 
        /// </summary> 
        public bool Contains(Enum column)
        {
            return m_ConditionDictionary.ContainsKey(column);
        }

        /// <summary> 
        /// Implements and returns an enumerator for this collection. 
        /// </summary> 
        public IEnumerator<Condition> GetEnumerator()
        {
            // Count is re-read on every step, so a removal during the loop shifts the later items
            // down.
            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
        }
    }
}
