namespace Client
{
    public partial class ClientSQLiteSOAPFactory : IClientFactory
    {
    }
}
