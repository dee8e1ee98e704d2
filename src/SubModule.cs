/*
 * Adds the caravan trade XP behaviour when a campaign starts; other game types get no behaviour.
 */
using TaleWorlds.CampaignSystem;
using TaleWorlds.Core;
using TaleWorlds.MountAndBlade;

namespace CaravansGiveXPRedux
{
    public class SubModule : MBSubModuleBase
    {
        protected override void OnGameStart(Game game, IGameStarter gameStarterObject)
        {
            // The cast to CampaignGameStarter below relies on this campaign check.
            if (game.GameType is Campaign)
            {
                ((CampaignGameStarter)gameStarterObject).AddBehavior(new CaravanTradeXPBehaviour());
            }
        }     

    }
} 
