// Stand-in for DevExpress's ExpressionBinding: sets a control property from an expression over the current data row.
// The expressions read are field references ([Name]), quoted text ('...') and their joining with '+'.
using System.Collections.Generic;
using System.Reflection;
using System.Text;

namespace DevExpress.XtraReports.UI
{
    public class ExpressionBinding
    {
        public ExpressionBinding(string eventName, string propertyName, string expression)
        {
            EventName = eventName;
            PropertyName = propertyName;
            Expression = expression;
        }

        public string EventName { get; }

        public string PropertyName { get; }

        public string Expression { get; }

        /// <summary>
        /// The expression's value for a data row: a single term keeps its type (so a number can be formatted),
        /// several terms joined by '+' give their text run together.
        /// </summary>
        internal object Evaluate(object row)
        {
            List<string> terms = SplitTerms(Expression ?? string.Empty);
            if (terms.Count == 1)
            {
                return EvaluateTerm(terms[0], row);
            }
            StringBuilder text = new StringBuilder();
            foreach (string term in terms)
            {
                text.Append(EvaluateTerm(term, row));
            }
            return text.ToString();
        }

        private static List<string> SplitTerms(string expression)
        {
            List<string> terms = new List<string>();
            StringBuilder current = new StringBuilder();
            bool quoted = false;
            foreach (char c in expression)
            {
                if (c == '\'')
                {
                    quoted = !quoted;
                }
                if (c == '+' && !quoted)
                {
                    terms.Add(current.ToString().Trim());
                    current.Clear();
                    continue;
                }
                current.Append(c);
            }
            terms.Add(current.ToString().Trim());
            return terms;
        }

        private static object EvaluateTerm(string term, object row)
        {
            if (term.Length >= 2 && term[0] == '\'' && term[term.Length - 1] == '\'')
            {
                return term.Substring(1, term.Length - 2).Replace("''", "'");
            }
            if (term.Length >= 2 && term[0] == '[' && term[term.Length - 1] == ']')
            {
                return FieldValue(row, term.Substring(1, term.Length - 2));
            }
            return term;
        }

        internal static object FieldValue(object row, string field)
        {
            if (row == null)
            {
                return null;
            }
            PropertyInfo property = row.GetType().GetProperty(field, BindingFlags.Public | BindingFlags.Instance);
            if (property != null)
            {
                return property.GetValue(row, null);
            }
            FieldInfo member = row.GetType().GetField(field, BindingFlags.Public | BindingFlags.Instance);
            return member?.GetValue(row);
        }
    }
}
