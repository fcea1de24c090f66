// Stands in for the sign-in and leaderboard service behind Social: no network; it signs the local
// user in at once, keeps the best score per leaderboard and tells the host what it shows.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class GPGSocial : ISocialPlatform
{
    class LocalUser : ILocalUser
    {
        public bool authenticated { get; private set; }

        public void Authenticate(Action<bool> callback)
        {
            authenticated = true;
            Engine.Tell("sign-in: signed in");
            if (callback != null)
            {
                callback(true);
            }
        }
    }

    readonly LocalUser user = new LocalUser();
    readonly SortedDictionary<string, long> bestScores = new SortedDictionary<string, long>();

    public ILocalUser localUser
    {
        get { return user; }
    }

    public void ReportScore(long score, string board, Action<bool> callback)
    {
        long best;
        if (!bestScores.TryGetValue(board, out best) || score > best)
        {
            bestScores[board] = score;
        }
        if (callback != null)
        {
            callback(true);
        }
    }

    public void ShowLeaderboardUI()
    {
        List<string> shown = new List<string>();
        foreach (KeyValuePair<string, long> pair in bestScores)
        {
            shown.Add(pair.Key + " " + pair.Value);
        }
        Engine.Tell("leaderboard: " + (shown.Count == 0 ? "no scores" : string.Join(", ", shown)));
    }
}
