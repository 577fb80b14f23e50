// Stand-in for the Boo language runtime (Boo.Lang.Runtime), which no package registry serves:
// the four RuntimeServices helpers that the decompiled UnityScript calls, with the runtime's meaning.
using System;

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        // String concatenation: a null operand adds nothing, any other value adds its text.
        public static string op_Addition(string lhs, string rhs) { return lhs + rhs; }
        public static string op_Addition(string lhs, object rhs) { return lhs + rhs; }
        public static string op_Addition(object lhs, string rhs) { return lhs + rhs; }

        // Equality of boxed values: numbers compare by value across their types, others by Equals.
        public static bool EqualityOperator(object lhs, object rhs)
        {
            if (lhs == rhs) return true;
            if (lhs == null || rhs == null) return false;
            if (IsNumber(lhs) && IsNumber(rhs)) return Convert.ToDouble(lhs) == Convert.ToDouble(rhs);
            return lhs.Equals(rhs);
        }

        static bool IsNumber(object o) { return o is int || o is long || o is short || o is byte || o is float || o is double || o is decimal; }

        // A cast that fails, as the runtime's does, when the value is not of the type.
        public static object Coerce(object value, Type toType)
        {
            if (value == null || toType.IsInstanceOfType(value)) return value;
            if (IsNumber(value) && toType.IsPrimitive) return Convert.ChangeType(value, toType);
            throw new InvalidCastException("Cannot coerce " + value.GetType().Name + " to " + toType.Name);
        }

        public static int UnboxInt32(object value)
        {
            if (value is int) return (int)value;
            if (value == null) throw new NullReferenceException();
            return Convert.ToInt32(value);
        }
    }
}
