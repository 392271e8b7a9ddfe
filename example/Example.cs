/*
 * Runs the mod's setup hook, then prints the XP the combat model gives for one hit described by
 * the command-line arguments.
 */
#:project ../src
#:property PublishAot=false
using System.Reflection;
using ArenaExperience;
using TaleWorlds.CampaignSystem;
using TaleWorlds.CampaignSystem.SandBox.GameComponents.Map;
typeof(SubModule).GetMethod("OnBeforeInitialModuleScreenSetAsRoot", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(new SubModule(), null);
// Arguments in order: hit points, power, damage, fatal flag, mission type name. The attacker is
// passed as null.
new DefaultCombatXpModel().GetXpFromHit(null, new CharacterObject { HitPoints = int.Parse(args[0]), Power = float.Parse(args[1]) }, int.Parse(args[2]), bool.Parse(args[3]), Enum.Parse<CombatXpModel.MissionTypeEnum>(args[4]), out int xpAmount);
Console.WriteLine(xpAmount);
