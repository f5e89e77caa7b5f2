/*
 * Callbacks for data received from a remote endpoint, tagged by whether it was sent reliably, and
 * for that endpoint's disconnection.
 */
namespace GooglePlayGames.BasicApi.Nearby
{
    public interface IMessageListener
    {
        void OnMessageReceived(string remoteEndpointId, byte[] data,
            bool isReliableMessage);
        void OnRemoteEndpointDisconnected(string remoteEndpointId);
    }
}
