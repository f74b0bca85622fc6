/*
 * Comparison choices for reports, which CompareString shows as =, >, >=, <, <=.
 */
namespace ToolControlSystem.Enums
{
    public enum ReportComparatorOptions
    {
        Equal,
        GreaterThan,
        GreaterThanOrEqual,
        LessThan,
        LessThanOrEqual,
    }
}
