/*
 * Replaces the game's experience-from-hit calculation through Harmony. The entry point applies the
 * assembly's Harmony patches before the first module screen, then shows a load message. The prefix
 * computes the amount itself, giving zero for tournament hits.
 */
using HarmonyLib;
using System;
using System.Linq;
using TaleWorlds.CampaignSystem;
using TaleWorlds.CampaignSystem.SandBox.GameComponents.Map;
using TaleWorlds.Core;
using TaleWorlds.Library;
using TaleWorlds.MountAndBlade;

namespace ArenaExperience
{
	public class SubModule : MBSubModuleBase
	{
		protected override void OnBeforeInitialModuleScreenSetAsRoot()
		{
			base.OnBeforeInitialModuleScreenSetAsRoot();
			new Harmony("LORVILOR.ArenaExperience").PatchAll();
			SubModule.LogMessage("Arena Experience Loaded");
		}
		public static void LogMessage(string message)
		{
			InformationManager.DisplayMessage(new InformationMessage(message));
		}
	}
	[HarmonyPatch(typeof(DefaultCombatXpModel), "GetXpFromHit")]
	class TournamentXPOverride
	{
		public static bool Prefix(CharacterObject attackerTroop, CharacterObject attackedTroop, int damage, bool isFatal, CombatXpModel.MissionTypeEnum missionType, out int xpAmount)
		{
			double tournamentMod = 1.0;
			if (missionType == CombatXpModel.MissionTypeEnum.Tournament)
			{
				// The multiplier zeroes the final amount, so tournament hits earn no experience.
				tournamentMod = 0.0;
			}
            int maxHitPoints = attackedTroop.MaxHitPoints();
            // Damage is capped at max hit points, and a kill adds max hit points again; e.g. power
            // 1.0, damage 120, max 100, fatal gives 0.4 × 1.5 × 200 = 120.
            double xp = 0.4f * ((attackedTroop.GetPower() + 0.5) * (Math.Min(damage, maxHitPoints) + (isFatal ? maxHitPoints : 0)));

            ExplainedNumber explainedNumber = new ExplainedNumber((float)(xp * tournamentMod));
            xpAmount = MathF.Round(explainedNumber.ResultNumber);
            // Returning false skips the original method, so this xpAmount is the result.
            return false;
		}
	}
}
