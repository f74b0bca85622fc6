/*
 * Bit flags for conditions that can hold at the same time; each of the thirteen non-zero members
 * owns one bit, so conditions combine with bitwise OR and are tested by masking.
 */
namespace ToolControlSystem.Enums
{
    [System.Flags]
    public enum ConditionViewTypes
    {
        /// <summary>
        /// Zero sets no bit, so HasFlag(NoCondition) is true for every value; test for it with
        /// equality instead.
        /// </summary>
        NoCondition                     = 0x0000,
        KitOrphan                       = 0x0001,
        IndicatorIssuedConsumable       = 0x0002,
        IndicatorIssued                 = 0x0004,
        IndicatorMaintenanceWarned      = 0x0008,
        KitBelowMinQuantity             = 0x0010,
        KitNeedsInstance                = 0x0020,
        WaitingForCourier               = 0x0040,
        WaitingForEmployee              = 0x0080,
        InTransit                       = 0x0100,
        IndicatorMaintenanceAlert       = 0x0200,
        IndicatorAlert                  = 0x0400,
        IndicatorMgdOut_Maint           = 0x0800,
        IndicatorMgdOut                 = 0x1000,
    }
}
