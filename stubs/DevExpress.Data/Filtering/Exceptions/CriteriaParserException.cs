// Stand-in for DevExpress.Data.Filtering.Exceptions.CriteriaParserException (DevExpress.Data): criteria text that
// CriteriaOperator.Parse cannot read.
using System;

namespace DevExpress.Data.Filtering.Exceptions
{
    [Serializable]
    public class CriteriaParserException : Exception
    {
        public CriteriaParserException(string message) : base(message) { }

        public CriteriaParserException(string message, int line, int column) : base(message)
        {
            Line = line;
            Column = column;
        }

        public int Line { get; private set; }

        public int Column { get; private set; }
    }
}
