/*
 * Serializable set of public string fields describing a database target and the connecting client,
 * filled by Create as given.
 */
using System;

namespace Ixvivia.Common
{
    [Serializable]
    public class ConnectionInfo
    {
        public string Server;
        public string Database;
        public string UserName;
        public string Password;
        public string MachineName;
        public string ClientName;
        public string ClientVersion;

        /// <summary>
        /// Seven string parameters in a row mean the compiler cannot catch swapped arguments, so
        /// callers must keep this exact order.
        /// </summary>
        public static ConnectionInfo Create(string server, string database, string userName, string password, string machineName, string clientName,
            string clientVersion)
        {
            return new ConnectionInfo { Server = server, Database = database, UserName = userName, Password = password, MachineName = machineName, ClientName = clientName, ClientVersion = clientVersion };
        }
    }
}
