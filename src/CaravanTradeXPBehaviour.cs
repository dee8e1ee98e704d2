/*
 * Awards Trade XP for caravan sales: the listener sums item value times quantity and grants 0.3 of
 * it to the caravan's hero leader, and the same to the player if that leader is in the player's
 * clan.
 */
using System;
using System.Collections.Generic;
using TaleWorlds.CampaignSystem;
using TaleWorlds.Core;
namespace CaravansGiveXPRedux
{
	internal class CaravanTradeXPBehaviour : CampaignBehaviorBase
	{
		public override void RegisterEvents()
		{
			CampaignEvents.OnCaravanTransactionCompletedEvent.AddNonSerializedListener(this, this.onCaravanTransactionCompleted);
		}

		private void onCaravanTransactionCompleted(MobileParty sellerparty, Town transactiontown, List<ValueTuple<ItemObject, int>> merchandize)
		{
			if (!sellerparty.IsCaravan)
			{
				return;
			}
			int totalValue = 0;
			foreach (ValueTuple<ItemObject, int> item in merchandize)
			{
				// Example: 4 items worth 50 add 200, giving 60 XP.
				totalValue += item.Item1.Value * item.Item2;
			}
			// Without a hero leader, nobody gets XP.
			if (sellerparty.Leader.HeroObject == null)
			{
				return;
			}
			sellerparty.Leader.HeroObject.AddSkillXp(DefaultSkills.Trade, totalValue * 0.3f);
			if (sellerparty.Leader.HeroObject.Clan != Hero.MainHero.Clan)
			{
				return;
			}
			Hero.MainHero.AddSkillXp(DefaultSkills.Trade, totalValue * 0.3f);
		}

		public override void SyncData(IDataStore dataStore)
		{
		}
	}
}
