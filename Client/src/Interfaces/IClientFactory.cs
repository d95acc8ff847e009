/*
 * An empty interface that declares no members for implementers to provide.
 */
namespace Client
{
    public interface IClientFactory
    {
    }
}
