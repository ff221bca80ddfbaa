/*
 * Holds achievement identifiers as string constants, so code can name an achievement without
 * typing its raw ID, for example when passing a value to Social.ReportProgress.
 */
using UnityEngine;

/// <summary>
/// Because the members are const, their values are copied into every caller at compile time, so a
/// changed value takes effect only after the referencing scripts are recompiled.
/// </summary>
public static class CubicPilot {
	public const string achievement_steve_jobs = "ACHIEVEMENT_ID_STEVE_JOBS";
	public const string achievement_blue_miner = "ACHIEVEMENT_ID_BLUE_MINER";
	public const string achievement_witch_house = "ACHIEVEMENT_ID_WITCH_HOUSE";
	public const string achievement_deeper = "ACHIEVEMENT_ID_DEEPER";
	public const string achievement_welcome = "ACHIEVEMENT_ID_WELCOME";
	public const string achievement_woodcutter = "ACHIEVEMENT_ID_WOODCUTTER";
	public const string achievement_fisherman = "ACHIEVEMENT_ID_FISHERMAN";
	public const string achievement_coal_miner = "ACHIEVEMENT_ID_COAL_MINER";
	public const string achievement_iron_miner = "ACHIEVEMENT_ID_IRON_MINER";
	public const string achievement_gold_miner = "ACHIEVEMENT_ID_GOLD_MINER";
	public const string achievement_miner = "ACHIEVEMENT_ID_MINER";
	public const string achievement_die_in_the_beginning = "ACHIEVEMENT_ID_DIE_IN_THE_BEGINNING";
	public const string achievement_hunter = "ACHIEVEMENT_ID_HUNTER";
	public const string achievement_multi = "ACHIEVEMENT_ID_MULTI";
	public const string achievement_maximum_depth = "ACHIEVEMENT_ID_MAXIMUM_DEPTH";
	public const string achievement_butcher = "ACHIEVEMENT_ID_BUTCHER";
	public const string achievement_diamond_miner = "ACHIEVEMENT_ID_DIAMOND_MINER";
}
