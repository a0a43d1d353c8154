// Stand-in for the maker's framework, namespace Brimeto.Ssi.Interfaces.Common: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System;

namespace Brimeto.Ssi.Interfaces.Common
{
    public class OperationNotSupportedException : Exception
    {
        public OperationNotSupportedException(string message)
            : base(message)
        {
        }
    }
}
