/*
 * Thirteen slot kinds numbered 0 to 12 in declaration order; TrainingGound is 0, CarWorkshopSlot
 * is 12, and inserting a member renumbers later ones.
 */
namespace slapi.data {
    public enum MapSlotType : int {
        @TrainingGound,
        @CraftTable,
        @StorageProduct,
        @StorageMaterialBlue,
        @StorageMaterialViolet,
        @StorageMaterialWhite,
        @StorageMaterialGreen,
        @GeneratorMaterialBlue,
        @GeneratorMaterialViolet,
        @GeneratorMaterialWhite,
        @GeneratorMaterialGreen,
        @Exhaust,
        @CarWorkshopSlot
    }
}
