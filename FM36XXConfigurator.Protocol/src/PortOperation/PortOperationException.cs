/*
 * Exception that carries the PortTaskResult of a failed port operation to the code that catches
 * it.
 */
using System;

namespace FM36XXConfigurator.Protocol.PortOperation
{
    public class PortOperationException : Exception
    {
        public PortTaskResult TaskResult { get; private set; }

        public PortOperationException(PortTaskResult taskResult)
        {
            TaskResult = taskResult;
        }
    }
}
