// Stand-in for Google Play Games.
namespace GooglePlayGames.BasicApi {}

namespace GooglePlayGames {
	public class PlayGamesPlatform {
		public static PlayGamesPlatform Instance = new();
		/// <summary>
		/// Prints the id; the real plugin opens the leaderboard UI.
		/// </summary>
		public void ShowLeaderboardUI(string id) => System.Console.WriteLine("Leaderboard " + id);
	}
}
