/*
 * Exception with no members of its own; its protected SerializationInfo constructor lets the
 * [Serializable] type be rebuilt through the base Exception.
 */
using System;
using System.Runtime.Serialization;

namespace CrtImplementationDetails
{
    [Serializable]
    internal class OpenMPWithMultipleAppdomainsException : Exception
    {
        protected OpenMPWithMultipleAppdomainsException(
          SerializationInfo info,
          StreamingContext context)
          : base(info, context)
        {
        }

        public OpenMPWithMultipleAppdomainsException()
        {
        }
    }
}
