/*
 * Exception type that carries only a caller-supplied message.
 */
using System;

namespace C5.CRM.Client.ComplaintConsult
{
    public class OpenImportFileException : Exception
    {
        public OpenImportFileException(string message) : base(message) { }
    }
}
