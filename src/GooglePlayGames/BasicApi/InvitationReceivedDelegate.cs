using GooglePlayGames.BasicApi.Multiplayer;

namespace GooglePlayGames.BasicApi
{
    // <summary>
    // Called when another player in the signed-in player's circles invites the
    // player to a new game. Gives the application a chance to handle the
    // incoming invitation and display invitation status to the player.
    // </summary>
    public delegate void InvitationReceivedDelegate(
        Invitation invitation, bool shouldAutoAccept);
}
