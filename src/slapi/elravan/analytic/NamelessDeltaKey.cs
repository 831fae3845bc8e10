/*
 * Numbers 45 keys: string1 to string20 are 0 to 19, int1 to int19 are 20 to 38, boolean1 to
 * boolean5 are 39 to 43, and boolean20 is 44.
 */
namespace slapi.elravan.analytic {
    public enum NamelessDeltaKey : int {
        @string1,
        @string2,
        @string3,
        @string4,
        @string5,
        @string6,
        @string7,
        @string8,
        @string9,
        @string10,
        @string11,
        @string12,
        @string13,
        @string14,
        @string15,
        @string16,
        @string17,
        @string18,
        @string19,
        @string20,
        /// <summary>
        /// int1 is 20, so adding a string member before it shifts every later value.
        /// </summary>
        @int1,
        @int2,
        @int3,
        @int4,
        @int5,
        @int6,
        @int7,
        @int8,
        @int9,
        @int10,
        @int11,
        @int12,
        @int13,
        @int14,
        @int15,
        @int16,
        @int17,
        @int18,
        @int19,
        @boolean1,
        @boolean2,
        @boolean3,
        @boolean4,
        @boolean5,
        /// <summary>
        /// boolean20 follows boolean5 directly, so its value is 44.
        /// </summary>
        @boolean20
    }
}
