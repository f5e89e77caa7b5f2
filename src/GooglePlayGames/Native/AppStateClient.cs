/*
 * Loads and updates state stored under a numbered slot, reporting back through a state-loaded
 * listener.
 */
namespace GooglePlayGames.Native
{
    internal interface AppStateClient
    {
        void LoadState(int slot, BasicApi.OnStateLoadedListener listener);
        void UpdateState(int slot, byte[] data, BasicApi.OnStateLoadedListener listener);
    }
}
