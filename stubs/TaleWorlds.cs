// Stands in for the game's TaleWorlds assemblies.
using System;
using System.Collections.Generic;
using TaleWorlds.Core;
namespace TaleWorlds.Core
{
	public class Game { public object GameType; }
	public interface IGameStarter { }
	public class ItemObject { public int Value; }
	public class SkillObject { }
	public static class DefaultSkills { public static SkillObject Trade = new SkillObject(); }
}
namespace TaleWorlds.MountAndBlade
{
	public abstract class MBSubModuleBase { protected virtual void OnGameStart(Game game, IGameStarter gameStarterObject) { } }
}
namespace TaleWorlds.CampaignSystem
{
	public class Campaign { }
	public interface IDataStore { }
	public class Town { }
	public class Clan { }
	public class CharacterObject { public Hero HeroObject; }
	public class MobileParty { public bool IsCaravan; public CharacterObject Leader; }
	public abstract class CampaignBehaviorBase
	{
		public abstract void RegisterEvents();
		public abstract void SyncData(IDataStore dataStore);
	}
	// Stands in for the campaign too.
	public class CampaignGameStarter : IGameStarter
	{
		/// <summary>
		/// Registers events at once, unlike the game, which stores the behavior and registers it
		/// later.
		/// </summary>
		public void AddBehavior(CampaignBehaviorBase behavior) { behavior.RegisterEvents(); }
	}
	public class MbEvent<T1, T2, T3>
	{
		Action<T1, T2, T3> listeners;
		public void AddNonSerializedListener(object owner, Action<T1, T2, T3> action) { listeners += action; }
		public void Invoke(T1 t1, T2 t2, T3 t3) { listeners?.Invoke(t1, t2, t3); }
	}
	public static class CampaignEvents
	{
		public static MbEvent<MobileParty, Town, List<(ItemObject, int)>> OnCaravanTransactionCompletedEvent = new MbEvent<MobileParty, Town, List<(ItemObject, int)>>();
	}
	public class Hero
	{
		public static Hero MainHero;
		public Clan Clan;
		public Dictionary<SkillObject, float> SkillXp = new Dictionary<SkillObject, float>();
		/// <summary>
		/// Adds XP unscaled, unlike the game, which applies the hero's learning rate.
		/// </summary>
		public void AddSkillXp(SkillObject skill, float xp) { SkillXp.TryGetValue(skill, out float old); SkillXp[skill] = old + xp; }
	}
}
