using Client.Data.SOAP;
using Client.Data.SQLite;

using Client.Data.Fake;

namespace Client
{
    public partial class ClientSQLiteSOAPFactory : IClientFactory
    {
    }
}
