/*
 * Numbers 45 transaction reasons from 0 (buildingUpgradeStart) to 44 (changeName) in declaration
 * order; related actions are not grouped, so values cannot be worked out from names.
 */
namespace slapi.elravan.analytic.events.resourcechange {
    public enum TransactionReason : int {
        @buildingUpgradeStart,
        @battleWon,
        @baseRobbed,
        @payment,
        @mayor,
        @production,
        /// <summary>
        /// battleStart is 6, placed between production and buildingUpgradeAbort rather than next to
        /// battleWon at 1.
        /// </summary>
        @battleStart,
        @buildingUpgradeAbort,
        @buildingUpgradeSpeedup,
        @workshopUpgradeStart,
        @workshopUpgradeAbort,
        @workshopUpgradeInstant,
        @workshopUpgradeSpeedup,
        @heroUpgrade,
        @contractStart,
        @contractReleased,
        @contractSpeedUp,
        @recruitInstant,
        @contractChangeSpeedup,
        @phone,
        @achievement,
        @missionCompleted,
        @sellConsumable,
        @consumableExpiration,
        @recruitAbort,
        @recruitSpeedup,
        @recruitStart,
        @tutorial,
        @adsReward,
        @buildingStart,
        @buildingAbort,
        @buildingSpeedup,
        @buildingUpgradeInstant,
        @removeObstacles,
        @heroRecoverySpeedup,
        @openLaundryItemSlot,
        @laundryRerollEvent,
        @productCraftAbort,
        @productCraftStart,
        @productCraftCollect,
        @productCraftSpeedup,
        @openSector,
        @opponentRerandom,
        @setDefenseUnit,
        /// <summary>
        /// This is the last member, with value 44; appending after it keeps every earlier number
        /// unchanged.
        /// </summary>
        @changeName
    }
}
