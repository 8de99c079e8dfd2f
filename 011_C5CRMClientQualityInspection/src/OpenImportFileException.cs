/*
 * Exception subclass that adds nothing beyond passing its message to the base.
 */
using System;

namespace C5.CRM.Client.QualityInspection
{
    public class OpenImportFileException:Exception
    {
        public OpenImportFileException(string message) : base(message) { }
    }
}
