// Stand-in for DevExpress's ExpressionEvaluator: parses an arithmetic expression over an object's properties once and evaluates it per
// object. Numbers, property names (plain or in [brackets]), + - * / %, unary minus, parentheses and the functions Abs, Sqrt, Round,
// Floor, Ceiling, Power, Min, Max; a syntax error or an unknown name throws when the expression is made.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace DevExpress.Data.Filtering.Helpers
{
    /// <summary>
    /// Only arithmetic over numbers is parsed here. The DevExpress criteria language also has
    /// comparisons, logical operators, string literals and functions such as Iif, and all of these
    /// fail to parse in this stub.
    /// </summary>
    public class ExpressionEvaluator
    {
        private readonly PropertyDescriptorCollection m_Properties;
        private readonly string m_Text;
        private readonly Func<object, double> m_Compiled;
        private int m_Pos;

        public ExpressionEvaluator(PropertyDescriptorCollection properties, string expression)
        {
            m_Properties = properties;
            m_Text = expression ?? string.Empty;
            m_Compiled = ParseSum();
            SkipSpaces();
            if (m_Pos < m_Text.Length)
                throw Error("Unexpected '" + m_Text[m_Pos] + "'");
        }

        public object Evaluate(object theObject)
        {
            // The result here is always a boxed double, whereas DevExpress's evaluator keeps the
            // operands' types, for example giving an Int32 for integer operands.
            return m_Compiled(theObject);
        }

        private Func<object, double> ParseSum()
        {
            Func<object, double> left = ParseProduct();
            while (true)
            {
                char op = Peek();
                if (op != '+' && op != '-')
                    return left;
                m_Pos++;
                Func<object, double> l = left, right = ParseProduct();
                left = op == '+' ? (Func<object, double>)(o => l(o) + right(o)) : o => l(o) - right(o);
            }
        }

        private Func<object, double> ParseProduct()
        {
            Func<object, double> left = ParseUnary();
            while (true)
            {
                char op = Peek();
                if (op != '*' && op != '/' && op != '%')
                    return left;
                m_Pos++;
                Func<object, double> l = left, right = ParseUnary();
                if (op == '*')
                    left = o => l(o) * right(o);
                else if (op == '/')
                    left = o => l(o) / right(o);
                else
                    left = o => l(o) % right(o);
            }
        }

        private Func<object, double> ParseUnary()
        {
            char c = Peek();
            if (c == '-' || c == '+')
            {
                m_Pos++;
                Func<object, double> operand = ParseUnary();
                return c == '-' ? (Func<object, double>)(o => -operand(o)) : operand;
            }
            return ParsePrimary();
        }

        private Func<object, double> ParsePrimary()
        {
            char c = Peek();
            if (c == '(')
            {
                m_Pos++;
                Func<object, double> inner = ParseSum();
                Expect(')');
                return inner;
            }
            if (char.IsDigit(c) || c == '.')
            {
                int start = m_Pos;
                while (m_Pos < m_Text.Length && (char.IsDigit(m_Text[m_Pos]) || m_Text[m_Pos] == '.'))
                    m_Pos++;
                if (m_Pos < m_Text.Length && (m_Text[m_Pos] == 'e' || m_Text[m_Pos] == 'E'))
                {
                    m_Pos++;
                    if (m_Pos < m_Text.Length && (m_Text[m_Pos] == '+' || m_Text[m_Pos] == '-'))
                        m_Pos++;
                    while (m_Pos < m_Text.Length && char.IsDigit(m_Text[m_Pos]))
                        m_Pos++;
                }
                string number = m_Text.Substring(start, m_Pos - start);
                if (!double.TryParse(number, NumberStyles.Float, CultureInfo.InvariantCulture, out double value))
                    throw Error("Invalid number '" + number + "'");
                return o => value;
            }
            if (c == '[')
            {
                m_Pos++;
                int start = m_Pos;
                while (m_Pos < m_Text.Length && m_Text[m_Pos] != ']')
                    m_Pos++;
                string name = m_Text.Substring(start, m_Pos - start).Trim();
                Expect(']');
                return Property(name);
            }
            if (char.IsLetter(c) || c == '_')
            {
                int start = m_Pos;
                while (m_Pos < m_Text.Length && (char.IsLetterOrDigit(m_Text[m_Pos]) || m_Text[m_Pos] == '_'))
                    m_Pos++;
                string name = m_Text.Substring(start, m_Pos - start);
                if (Peek() == '(')
                    return Function(name);
                return Property(name);
            }
            throw Error(m_Pos < m_Text.Length ? "Unexpected '" + c + "'" : "Unexpected end of expression");
        }

        private Func<object, double> Function(string name)
        {
            Expect('(');
            List<Func<object, double>> args = new List<Func<object, double>>();
            if (Peek() != ')')
            {
                args.Add(ParseSum());
                while (Peek() == ',')
                {
                    m_Pos++;
                    args.Add(ParseSum());
                }
            }
            Expect(')');
            Func<object, double> a = args.Count > 0 ? args[0] : null, b = args.Count > 1 ? args[1] : null;
            switch (name.ToLowerInvariant())
            {
                case "abs": Arity(name, args, 1); return o => Math.Abs(a(o));
                case "sqrt": Arity(name, args, 1); return o => Math.Sqrt(a(o));
                case "floor": Arity(name, args, 1); return o => Math.Floor(a(o));
                case "ceiling": Arity(name, args, 1); return o => Math.Ceiling(a(o));
                case "round":
                    if (args.Count == 1)
                        return o => Math.Round(a(o));
                    Arity(name, args, 2);
                    return o => Math.Round(a(o), (int)b(o));
                case "power": Arity(name, args, 2); return o => Math.Pow(a(o), b(o));
                case "min": Arity(name, args, 2); return o => Math.Min(a(o), b(o));
                case "max": Arity(name, args, 2); return o => Math.Max(a(o), b(o));
                default: throw Error("Unknown function '" + name + "'");
            }
        }

        private void Arity(string name, List<Func<object, double>> args, int count)
        {
            if (args.Count != count)
                throw Error("'" + name + "' takes " + count + " argument(s)");
        }

        private Func<object, double> Property(string name)
        {
            PropertyDescriptor property = m_Properties?.Find(name, true);
            if (property == null)
                throw Error("Unknown name '" + name + "'");
            return o => Convert.ToDouble(property.GetValue(o), CultureInfo.InvariantCulture);
        }

        private char Peek()
        {
            SkipSpaces();
            return m_Pos < m_Text.Length ? m_Text[m_Pos] : '\0';
        }

        private void Expect(char c)
        {
            if (Peek() != c)
                throw Error("'" + c + "' expected");
            m_Pos++;
        }

        private void SkipSpaces()
        {
            while (m_Pos < m_Text.Length && char.IsWhiteSpace(m_Text[m_Pos]))
                m_Pos++;
        }

        private Exception Error(string message)
        {
            return new InvalidOperationException(message + " at position " + (m_Pos + 1) + " in '" + m_Text + "'.");
        }
    }
}
