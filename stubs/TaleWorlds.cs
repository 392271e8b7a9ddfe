// Stand-in for the game's TaleWorlds assemblies.
using System;

namespace TaleWorlds.MountAndBlade
{
	public class MBSubModuleBase
	{
		protected internal virtual void OnBeforeInitialModuleScreenSetAsRoot()
		{
		}
	}
}
namespace TaleWorlds.Library
{
	public class InformationMessage
	{
		public string Information;
		public InformationMessage(string information)
		{
			Information = information;
		}
	}
	public static class InformationManager
	{
		/// <summary>
		/// Prints to the console here, where the game shows an on-screen message.
		/// </summary>
		public static void DisplayMessage(InformationMessage message)
		{
			Console.WriteLine(message.Information);
		}
	}
	public static class MathF
	{
		public static int Round(float f)
		{
			return (int)Math.Round(f);
		}
	}
}
namespace TaleWorlds.Core
{
	public struct ExplainedNumber
	{
		public float ResultNumber;
		public ExplainedNumber(float baseNumber)
		{
			ResultNumber = baseNumber;
		}
	}
}
namespace TaleWorlds.CampaignSystem
{
	public class CharacterObject
	{
		public int HitPoints;
		public float Power;
		public int MaxHitPoints()
		{
			return HitPoints;
		}
		public float GetPower()
		{
			return Power;
		}
	}
	public class CombatXpModel
	{
		public enum MissionTypeEnum
		{
			Battle,
			Tournament
		}
	}
}
namespace TaleWorlds.CampaignSystem.SandBox.GameComponents.Map
{
	public class DefaultCombatXpModel
	{
		public void GetXpFromHit(CharacterObject attackerTroop, CharacterObject attackedTroop, int damage, bool isFatal, CombatXpModel.MissionTypeEnum missionType, out int xpAmount)
		{
			// Returns the damage unchanged and ignores the troops and mission type, unlike the
			// game's model.
			xpAmount = damage;
		}
	}
}
