// Stand-in for DevExpress.Data.Filtering (criteria operators, their text form and parser) and its ExpressionEvaluator.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using DevExpress.Data.Filtering.Helpers;

namespace DevExpress.Data.Filtering
{
    /// <summary>
    /// This stub has only the six comparison kinds, whereas the DevExpress enum also has arithmetic
    /// and bitwise operators such as Plus, Minus, Multiply and BitwiseAnd.
    /// </summary>
    public enum BinaryOperatorType
    {
        Equal,
        NotEqual,
        Greater,
        Less,
        LessOrEqual,
        GreaterOrEqual
    }

    public enum GroupOperatorType
    {
        And,
        Or
    }

    /// <summary>A filter expression; ToString gives the text that Parse reads back.</summary>
    public abstract class CriteriaOperator
    {
        public static CriteriaOperator Parse(string criteria)
        {
            // This stub reads only a bare or bracketed property name, a quoted string, and a
            // single property = string comparison, throwing FormatException on anything else. It
            // also has no parameters overload. DevExpress parses the full criteria language, with
            // And, Or, Not, functions, numbers and parameter placeholders.
            return new CriteriaParser(criteria).ParseAll();
        }

        public static string ToString(CriteriaOperator criteria)
        {
            return ReferenceEquals(criteria, null) ? string.Empty : criteria.ToString();
        }

        internal abstract object Evaluate(ExpressionEvaluator context, object obj);

        internal virtual string ToOperandString() => ToString();

        public override bool Equals(object obj) => obj is CriteriaOperator && obj.ToString() == ToString();

        public override int GetHashCode() => ToString().GetHashCode();
    }

    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; set; }
        internal override object Evaluate(ExpressionEvaluator context, object obj) => context.GetValue(obj, PropertyName);
        public override string ToString() => "[" + PropertyName + "]";
    }

    public class OperandValue : CriteriaOperator
    {
        public OperandValue(object value) { Value = value; }
        public object Value { get; set; }
        internal override object Evaluate(ExpressionEvaluator context, object obj) => Value;

        public override string ToString()
        {
            var v = Value;
            if (v == null)
                return "null";
            if (v is string)
                return "'" + ((string) v).Replace("'", "''") + "'";
            if (v is Enum)
                return "'" + v + "'";
            if (v is bool)
                return (bool) v ? "True" : "False";
            if (v is DateTime)
                return "#" + ((DateTime) v).ToString("yyyy-MM-dd HH:mm:ss.fffffff", CultureInfo.InvariantCulture) + "#";
            if (v is double)
                return ((double) v).ToString("0.0###############", CultureInfo.InvariantCulture);
            var key = ExpressionEvaluator.KeyOf(v);
            return Convert.ToString(key ?? v, CultureInfo.InvariantCulture);
        }
    }

    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator(string propertyName, object value)
            : this(propertyName, value, BinaryOperatorType.Equal)
        {
        }

        public BinaryOperator(string propertyName, object value, BinaryOperatorType type)
            : this(new OperandProperty(propertyName), value, type)
        {
        }

        public BinaryOperator(CriteriaOperator leftOperand, object rightOperand, BinaryOperatorType type)
        {
            LeftOperand = leftOperand;
            RightOperand = rightOperand as CriteriaOperator ?? new OperandValue(rightOperand);
            OperatorType = type;
        }

        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperator RightOperand { get; set; }
        public BinaryOperatorType OperatorType { get; set; }

        private static readonly string[] Symbols = {"=", "<>", ">", "<", "<=", ">="};

        internal override object Evaluate(ExpressionEvaluator context, object obj)
        {
            var left = LeftOperand.Evaluate(context, obj);
            var right = RightOperand.Evaluate(context, obj);
            switch (OperatorType)
            {
                case BinaryOperatorType.Equal:
                    return ExpressionEvaluator.AreEqual(left, right);
                case BinaryOperatorType.NotEqual:
                    return !ExpressionEvaluator.AreEqual(left, right);
            }
            if (left == null || right == null)
                return false;
            var c = ExpressionEvaluator.CompareValues(left, right);
            switch (OperatorType)
            {
                case BinaryOperatorType.Greater: return c > 0;
                case BinaryOperatorType.Less: return c < 0;
                case BinaryOperatorType.LessOrEqual: return c <= 0;
                default: return c >= 0;
            }
        }

        public override string ToString() => LeftOperand.ToOperandString() + " " + Symbols[(int) OperatorType] + " " + RightOperand.ToOperandString();

        internal override string ToOperandString() => "(" + this + ")";
    }

    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands)
        {
            OperatorType = type;
            Operands.AddRange(operands.Where(o => !ReferenceEquals(o, null)));
        }

        public GroupOperatorType OperatorType { get; set; }
        public List<CriteriaOperator> Operands { get; } = new List<CriteriaOperator>();

        internal override object Evaluate(ExpressionEvaluator context, object obj)
        {
            return OperatorType == GroupOperatorType.And
                ? Operands.All(o => true.Equals(o.Evaluate(context, obj)))
                : Operands.Any(o => true.Equals(o.Evaluate(context, obj)));
        }

        public override string ToString() => string.Join(" " + OperatorType + " ", Operands.Select(o => o is GroupOperator ? "(" + o + ")" : o.ToString()));

        internal override string ToOperandString() => "(" + this + ")";
    }

    /// <summary>Reads the text that ToString writes for a property equal to a string ([Status] = 'Released'), and a property name alone (Order, [Oid]).</summary>
    internal class CriteriaParser
    {
        private readonly string text;
        private int pos;

        public CriteriaParser(string text)
        {
            this.text = text ?? string.Empty;
        }

        public CriteriaOperator ParseAll()
        {
            SkipSpace();
            if (pos == text.Length)
                return null;
            var result = ParseComparison();
            SkipSpace();
            if (pos < text.Length)
                throw Error();
            return result;
        }

        private Exception Error() => new FormatException("Cannot parse criteria at " + pos + ": " + text);

        private void SkipSpace()
        {
            while (pos < text.Length && char.IsWhiteSpace(text[pos]))
                pos++;
        }

        private CriteriaOperator ParseComparison()
        {
            var left = ParsePrimary();
            SkipSpace();
            if (pos == text.Length || text[pos] != '=')
                return left;
            pos++;
            return new BinaryOperator(left, ParsePrimary(), BinaryOperatorType.Equal);
        }

        private CriteriaOperator ParsePrimary()
        {
            SkipSpace();
            if (pos >= text.Length)
                throw Error();
            var c = text[pos];
            if (c == '[')
                return new OperandProperty(Until(']'));
            if (c == '\'')
                return new OperandValue(Until('\''));
            var start = pos;
            while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_'))
                pos++;
            if (pos == start)
                throw Error();
            return new OperandProperty(text.Substring(start, pos - start));
        }

        private string Until(char close)
        {
            var end = text.IndexOf(close, pos + 1);
            if (end < 0)
                throw Error();
            var inner = text.Substring(pos + 1, end - pos - 1);
            pos = end + 1;
            return inner;
        }
    }
}

namespace DevExpress.Data.Filtering.Helpers
{
    /// <summary>Evaluates a criteria over objects: property names and paths (A.B, A!, A!Key) read through the given descriptors or reflection.</summary>
    public class ExpressionEvaluator
    {
        private readonly PropertyDescriptorCollection properties;
        private readonly CriteriaOperator criteria;

        public ExpressionEvaluator(PropertyDescriptorCollection descriptors, CriteriaOperator criteria)
        {
            properties = descriptors;
            this.criteria = criteria;
        }

        public bool Fit(object theObject) => ReferenceEquals(criteria, null) || true.Equals(Evaluate(theObject));

        public object Evaluate(object theObject) => ReferenceEquals(criteria, null) ? null : criteria.Evaluate(this, theObject);

        internal static bool Evaluate(object obj, CriteriaOperator criteria) => new ExpressionEvaluator(null, criteria).Fit(obj);

        internal object GetValue(object obj, string path)
        {
            var pd = properties?.Find(path, false);
            return pd != null ? pd.GetValue(obj) : GetPathValue(obj, path);
        }

        /// <summary>Walks a path such as Course.Oid or SoftwareProduct!Key, part by part.</summary>
        public static object GetPathValue(object obj, string path)
        {
            foreach (var part in path.Split('.'))
            {
                obj = Xpo.Helpers.ListSupport.Unwrap(obj);
                if (obj == null)
                    return null;
                var name = part.EndsWith("!Key") ? part.Substring(0, part.Length - 4) : part.TrimEnd('!');
                var pd = TypeDescriptor.GetProperties(obj).Find(name, false);
                if (pd == null)
                    throw new ArgumentException("No property " + name + " on " + obj.GetType());
                obj = pd.GetValue(obj);
                if (part.EndsWith("!Key"))
                    obj = KeyOf(obj);
            }
            return obj;
        }

        /// <summary>The key of a persistent object, else null.</summary>
        public static object KeyOf(object obj)
        {
            var p = obj as Xpo.XPBaseObject;
            return p == null ? null : (object) p.ClassInfo.GetKey(p);
        }

        /// <summary>Brings two operands to comparable forms: objects to keys (unless both are objects), enums to the other side's kind.</summary>
        private static void Normalize(ref object a, ref object b)
        {
            a = Xpo.Helpers.ListSupport.Unwrap(a);
            b = Xpo.Helpers.ListSupport.Unwrap(b);
            if (a is Xpo.XPBaseObject != b is Xpo.XPBaseObject)
            {
                a = KeyOf(a) ?? a;
                b = KeyOf(b) ?? b;
            }
            if (a is Enum && b is string)
                b = Enum.Parse(a.GetType(), (string) b);
            else if (b is Enum && a is string)
                a = Enum.Parse(b.GetType(), (string) a);
            if (a is Enum && !(b is Enum) && b != null || b is Enum && !(a is Enum) && a != null)
            {
                a = a is Enum ? Convert.ToInt64(a) : a;
                b = b is Enum ? Convert.ToInt64(b) : b;
            }
        }

        private static bool IsNumber(object v) => v is int || v is long || v is short || v is byte || v is double || v is float || v is decimal;

        public static bool AreEqual(object a, object b)
        {
            Normalize(ref a, ref b);
            if (a == null || b == null)
                return a == null && b == null;
            var pa = a as Xpo.XPBaseObject;
            var pb = b as Xpo.XPBaseObject;
            if (pa != null)
                return ReferenceEquals(pa, pb) || pa.GetType() == pb.GetType() && pa.ClassInfo.GetKey(pa) == pb.ClassInfo.GetKey(pb) && pa.ClassInfo.GetKey(pa) > 0;
            if (IsNumber(a) && IsNumber(b))
                return CompareValues(a, b) == 0;
            return a.Equals(b);
        }

        /// <summary>Orders values: null first, numbers by value, objects by key, others by IComparable.</summary>
        public static int CompareValues(object a, object b)
        {
            Normalize(ref a, ref b);
            if (a == null || b == null)
                return a == null ? (b == null ? 0 : -1) : 1;
            if (a is Xpo.XPBaseObject)
                return Convert.ToInt32(KeyOf(a)).CompareTo(Convert.ToInt32(KeyOf(b)));
            if (IsNumber(a) && IsNumber(b))
                return a is double || a is float || b is double || b is float
                    ? Convert.ToDouble(a).CompareTo(Convert.ToDouble(b))
                    : Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            if (a is string && b is string)
                return string.Compare((string) a, (string) b, StringComparison.CurrentCulture);
            if (a is IComparable && a.GetType() == b.GetType())
                return ((IComparable) a).CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }
    }
}
