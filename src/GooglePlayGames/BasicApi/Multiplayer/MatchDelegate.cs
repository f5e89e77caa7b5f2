/*
 * Callback type that receives a turn-based match and whether it should launch automatically.
 */
using GooglePlayGames.BasicApi;

namespace GooglePlayGames.BasicApi.Multiplayer
{
    public delegate void MatchDelegate(TurnBasedMatch match, bool shouldAutoLaunch);
}
