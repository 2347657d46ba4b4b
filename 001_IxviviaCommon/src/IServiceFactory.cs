/*
 * Single entry point that turns connection details and a client name into an IDataService.
 */
namespace Ixvivia.Common
{
    public interface IServiceFactory
    {
        IDataService Connect(ConnectionInfo connection, string clientName, bool createIfMissing);
    }
}
