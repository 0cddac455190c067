// Stand-in for the Kingdee BOS platform, which no package registry serves: plain types with only the members that the contracts use.
using System;

namespace Kingdee.BOS
{
    public class Context
    {
        public string ServerUrl { get; set; }
    }

    public class KDException : Exception
    {
        public KDException(string code, string message)
            : base(message)
        {
        }
    }

    public class SqlParam
    {
    }
}
