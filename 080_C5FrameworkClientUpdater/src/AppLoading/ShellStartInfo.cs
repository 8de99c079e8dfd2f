/*
 * A plain settings holder for starting a main application: the path of its executable, a start
 * sign and a timeout, each readable and writable with no checks.
 */
namespace C5.Framework.Client.Updater.AppLoading
{
    using System.Runtime.CompilerServices;

    public class ShellStartInfo
    {
        private string mainAppExePath;
        private string mainStartSign;
        /// <summary>
        /// Holds whatever the caller assigns through Timeout; nothing here checks its range or
        /// units.
        /// </summary>
        private int timeout;

        public string MainAppExePath
        {
            get
            {
                return this.mainAppExePath;
            }
            set
            {
                this.mainAppExePath = value;
            }
        }

        public string MainStartSign
        {
            get
            {
                return this.mainStartSign;
            }
            set
            {
                this.mainStartSign = value;
            }
        }

        public int Timeout
        {
            get
            {
                return this.timeout;
            }
            set
            {
                this.timeout = value;
            }
        }
    }
}
