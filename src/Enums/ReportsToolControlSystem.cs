/*
 * Turns report enum values into display strings: attachment types into localized text and
 * comparator options into comparison operator symbols.
 */
using System;

namespace ToolControlSystem.Enums
{
    public static class ReportAttachmentLocalizer
    {
        /// <summary>
        /// Only Inline is localized; every other attachment type falls back to its enum name, or
        /// its number if the value has no name.
        /// </summary>
        public static string GetLocalized(this ReportAttachmentTypes type)
        {
            if (type == ReportAttachmentTypes.Inline)
            {
                return LocalizedText.GUIStrings.Inline;
            }

            return type.ToString();
        }
    }

    public static class ReportComparatorOptionsExtensions
    {
        /// <summary>
        /// Returns the operator symbol, e.g. GreaterThanOrEqual gives "&gt;="; a value not listed
        /// throws NotImplementedException.
        /// </summary>
        public static string CompareString(this ReportComparatorOptions option)
        {
            switch (option)
            {
                case ReportComparatorOptions.Equal:
                    return "=";
                case ReportComparatorOptions.GreaterThan:
                    return ">";
                case ReportComparatorOptions.GreaterThanOrEqual:
                    return ">=";
                case ReportComparatorOptions.LessThan:
                    return "<";
                case ReportComparatorOptions.LessThanOrEqual:
                    return "<=";
                default:
                    throw new NotImplementedException(option.ToString());
            }
        }
    }
}
