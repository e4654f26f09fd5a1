/*
 * Holds string constants naming one leaderboard and five achievements, one for each level
 * milestone from 20 to 100 in steps of 20.
 */
namespace UnityCore
{
	public static class GPGSIds
	{
		public const string leaderboard_score = "YOUR_LEADERBOARD_SCORE_ID";
		/// <summary>
		/// The milestones are not declared in numeric order, which does no harm because each
		/// constant is referenced by its name.
		/// </summary>
		public const string achievement_complete_80_levels = "YOUR_ACHIEVEMENT_COMPLETE_80_LEVELS_ID";
		public const string achievement_complete_100_levels = "YOUR_ACHIEVEMENT_COMPLETE_100_LEVELS_ID";
		public const string achievement_complete_40_levels = "YOUR_ACHIEVEMENT_COMPLETE_40_LEVELS_ID";
		public const string achievement_complete_20_levels = "YOUR_ACHIEVEMENT_COMPLETE_20_LEVELS_ID";
		public const string achievement_complete_60_levels = "YOUR_ACHIEVEMENT_COMPLETE_60_LEVELS_ID";
	}
}
