// Stand-in for the Google Play Games plugin, which can't be had here: no Google service is called.
// Activate makes it Social's platform; the local user signs in at once, each leaderboard keeps the
// score last reported to it, and ShowLeaderboardUI prints the board.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform
    {
        public static readonly PlayGamesPlatform Instance = new PlayGamesPlatform();

        readonly Dictionary<string, long> boards = new Dictionary<string, long>();

        readonly ILocalUser user = new LocalUser();

        public static PlayGamesPlatform Activate()
        {
            Social.Active = Instance;
            return Instance;
        }

        public ILocalUser localUser { get { return user; } }

        public void ReportScore(long score, string board, Action<bool> callback)
        {
            boards[board] = score;
            callback(true);
        }

        public void ShowLeaderboardUI(string board)
        {
            long score;
            Console.WriteLine("leaderboard " + board + ": " + (boards.TryGetValue(board, out score) ? score.ToString() : "no score"));
        }

        class LocalUser : ILocalUser
        {
            public void Authenticate(Action<bool> callback)
            {
                Console.WriteLine("signed in");
                callback(true);
            }
        }
    }
}
