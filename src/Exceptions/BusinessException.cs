/*
 * An Exception subtype that adds no members, so catch blocks can tell it apart by type. It offers
 * the four standard constructors: empty, message, message with inner exception, and serialization.
 */
using System;
using System.Runtime.Serialization;

namespace BrisaTo.Api.Core.Exceptions;
public class BusinessException : Exception
{
    public BusinessException()
    { }

    public BusinessException(string message) : base(message)
    { }

    public BusinessException(string message, Exception innerException) : base(message, innerException)
    { }

    /// <summary>
    /// Rebuilds the exception from SerializationInfo during runtime serialization.
    /// </summary>
    protected BusinessException(SerializationInfo info, StreamingContext context) : base(info, context)
    { }
}
