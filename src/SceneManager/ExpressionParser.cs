/*
 * Holds two small types for dynamic query parsing: an ordering entry that pairs a selector
 * expression with a sort direction, and an exception that records the character index where
 * parsing failed.
 */
using System;
using System.Linq.Expressions;
using System.Data.Linq;

namespace System.Linq.Dynamic
{
    internal class DynamicOrdering
    {
        public Expression Selector;
        public bool Ascending;
    }

    public sealed class ParseException : Exception
    {
        int position;

        public ParseException(string message, int position)
            : base(message)
        {
            this.position = position;
        }

        public int Position
        {
            get { return position; }
        }

        public override string ToString()
        {
            return string.Format("{0} (at index {1})", Message, position);
        }
    }
}
