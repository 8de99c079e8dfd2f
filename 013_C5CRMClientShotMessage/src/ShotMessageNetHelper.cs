/*
 * Static helper keeping a process-wide address string, initially empty, and an encryption flag,
 * initially false.
 */
using Newtonsoft.Json;
using System;

namespace C5.CRM.Client.ShotMessage
{
    public static class ShotMessageNetHelper
    {
        private static string address = String.Empty;
        private static bool isEncrypt = false;
        public static void Insert()
        {

        }
    }
}
