/*
 * mainCampaign is 0, camps 1 and periodicEvents 2.
 */
namespace slapi.data.gameActivities {
    public enum GameActivityDefType : int {
        @mainCampaign,
        @camps,
        @periodicEvents
    }
}
