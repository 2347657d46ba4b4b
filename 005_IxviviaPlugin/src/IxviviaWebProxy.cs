/*
 * Holds proxy settings: host, port, optional credentials, extra headers and a user agent. Host,
 * port and credentials are fixed at creation, while ProxyHeaders and UserAgent are public fields
 * that can change later. UseWebProxy defaults to true, so only CreateNotUseWebProxy yields a
 * disabled proxy. That instance leaves Host, Username and Password null and Port 0.
 */
using System;
using System.Collections.Generic;

namespace Ixvivia.Plugin
{
    /// <summary>
    /// Ixvivia 網頁代理伺服器。
    /// </summary>
    [Serializable]
    public class IxviviaWebProxy
    {
        /// <summary>
        /// 是否使用網頁代理伺服器。
        /// </summary>
        public bool UseWebProxy { get; private set; } = true;

        /// <summary>
        /// 網頁代理伺服器的主機名稱。
        /// </summary>
        public string Host { get; private set; }

        /// <summary>
        /// 網頁代理伺服器的通訊埠。
        /// </summary>
        public int Port { get; private set; }

        /// <summary>
        /// 網頁代理伺服器的標頭。
        /// </summary>
        public Dictionary<string, string> ProxyHeaders = new Dictionary<string, string>();

        /// <summary>
        /// 網頁代理伺服器的身分驗證使用者名稱。
        /// </summary>
        public string Username { get; private set; }

        /// <summary>
        /// 網頁代理伺服器的身分驗證密碼。
        /// </summary>
        public string Password { get; private set; }

        /// <summary>
        /// 網頁代理伺服器的 User-agent。
        /// </summary>
        public string UserAgent = "";

        private IxviviaWebProxy()
        {
        }

        /// <summary>
        /// Without credentials, username and password become empty strings rather than null.
        /// </summary>
        public static IxviviaWebProxy Create(string host, int port)
        {
            return IxviviaWebProxy.Create(host, port, "", "");
        }

        public static IxviviaWebProxy Create(string host, int port, string username, string password)
        {
            return new IxviviaWebProxy() { Host = host, Port = port, Username = username, Password = password };
        }

        /// <summary>
        /// Only UseWebProxy is set, so Host and Port hold no address in this instance.
        /// </summary>
        public static IxviviaWebProxy CreateNotUseWebProxy()
        {
            return new IxviviaWebProxy() { UseWebProxy = false };
        }
    }
}
