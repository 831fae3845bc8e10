/*
 * Nine kinds numbered 0 to 8 in declaration order, with Default last at 8.
 */
namespace slapi.data {
    public enum SpeedupMultipliersType : int {
        @Build,
        @Upgrade,
        @LabKey,
        @Recruiting,
        @Craft,
        @Contracts,
        @Gadgets,
        @HeroRecovery,
        @Default
    }
}
