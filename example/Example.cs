#:project ../src/CaravansGiveXPRedux.csproj
using System.Reflection;
using CaravansGiveXPRedux;
using TaleWorlds.CampaignSystem;
using TaleWorlds.Core;
// The game's part: a campaign starts, then a caravan of the player's clan sells an item for each value given, equal values in one line.
typeof(SubModule).GetMethod("OnGameStart", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(new SubModule(), new object[] { new Game { GameType = new Campaign() }, new CampaignGameStarter() });
var clan = new Clan();
Hero.MainHero = new Hero { Clan = clan };
var leader = new Hero { Clan = clan };
CampaignEvents.OnCaravanTransactionCompletedEvent.Invoke(new MobileParty { IsCaravan = true, Leader = new CharacterObject { HeroObject = leader } }, new Town(), args.GroupBy(value => value).Select(line => (new ItemObject { Value = int.Parse(line.Key) }, line.Count())).ToList());
Console.WriteLine($"Trade XP: leader {leader.SkillXp[DefaultSkills.Trade]}, player {Hero.MainHero.SkillXp[DefaultSkills.Trade]}");
