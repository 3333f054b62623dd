// Stand-in for Unity's Social, the game service: each screen it would show prints one line.
namespace UnityEngine
{
    public static class Social
    {
        public static void ShowLeaderboardUI() => System.Console.WriteLine("game service: leaderboard");

        public static void ShowAchievementsUI() => System.Console.WriteLine("game service: achievements");
    }
}
