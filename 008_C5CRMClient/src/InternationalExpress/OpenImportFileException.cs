/*
 * Exception that carries only a message string, with no inner exception.
 */
using System;

namespace C5.CRM.Client.InternationalExpress
{
    public class OpenImportFileException : Exception
    {
        public OpenImportFileException(string message)
            : base(message)
        {
        }
    }
}
