/*
 * Describes one query condition: a field given as an Enum, one value or two values, an operator
 * and a number. Between is set only by the two-value constructors, and the others throw if it is
 * passed in. Fields can be given directly or looked up through Model.GetFieldName from a table and
 * field name.
 */
using System;

namespace FenteVel.Database
{
    public class Condition
    {
        private Enum m_Field;
        private object m_Value;
        private object m_ValueB;
        private Operator m_Operator;
        private int m_Number;

        public Enum Field
        {
            get { return m_Field; }
            set { m_Field = value; }
        }
        public object Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        public object ValueB
        {
            get { return m_ValueB; }
            set { m_ValueB = value; }
        }

        public Operator Operator
        {
            get { return m_Operator; }
            set { m_Operator = value; }
        }
        public int Number
        {
            get { return m_Number; }
            set { m_Number = value; }
        }

        /// <summary>
        /// Defaults to Operator.Equal and Number 0.
        /// </summary>
        public Condition(Enum field, object value)
            : this(field, value, Operator.Equal, 0)
        {
        }
        public Condition(Enum field, object value, Operator @operator)
            : this(field, value, @operator, 0)
        {
        }
        public Condition(Enum field, object value, Operator @operator, int number)
        {
            m_Field = field;
            m_Value = value;
            m_Operator = @operator;
            m_Number = number;
            // The fields are assigned before the check, but the throw still prevents the object
            // from being returned.
            if (this.Operator == Operator.Between) { throw new Exception("Between operator can only be used with two values."); }
        }
        /// <summary>
        /// Always uses Between; ValueB is set only by this constructor and the string-based
        /// two-value one.
        /// </summary>
        public Condition(Enum field, object betweenValueA, object betweenValueB)
        {
            m_Field = field;
            m_Value = betweenValueA;
            m_ValueB = betweenValueB;
            m_Operator = Operator.Between;
        }

        public Condition(string tableName, string fieldName, object value)
            : this(Model.GetFieldName(tableName, fieldName), value, Operator.Equal)
        {
        }
        /// <summary>
        /// Number stays 0 here, because this constructor has no parameter for it.
        /// </summary>
        public Condition(string tableName, string fieldName, object value, Operator @operator)
        {
            m_Field = Model.GetFieldName(tableName, fieldName);
            m_Value = value;
            m_Operator = @operator;
            if (this.Operator == Operator.Between) { throw new Exception("Between operator can only be used with two values."); }
        }
        public Condition(string tableName, string fieldName, object betweenValueA, object betweenValueB)
        {
            m_Field = Model.GetFieldName(tableName, fieldName);
            m_Value = betweenValueA;
            m_ValueB = betweenValueB;
            m_Operator = Operator.Between;
        }

        public override string ToString()
        {
            // Uses only the field name, so a field named Age gives "Age = @Age" whatever the
            // operator or value.
            return string.Format("{0} = @{0}", Field.ToString());
        }

        public override bool Equals(object obj)
        {
            // Two conditions on the same Field are equal even with different values or operators,
            // so List-based lookups such as ConditionCollection.Contains(Condition) match any
            // condition on that field.
            if (obj is Condition)
                return object.Equals(((Condition)obj).Field, this.Field);
            return base.Equals(obj);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
