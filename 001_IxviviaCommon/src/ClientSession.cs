/*
 * Serializable pairing of a client id with a session Guid token; Create sets both with no checks.
 */
using System;

namespace Ixvivia.Common
{
    [Serializable]
    public class ClientSession
    {
        public int ClientId { get; set; }
        public Guid Token { get; set; }

        public static ClientSession Create(int clientId, Guid token)
        {
            return new ClientSession{ClientId = clientId, Token = token};
        }
    }
}
