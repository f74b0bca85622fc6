/*
 * Converts enum values to display text and back. ConvertTo and ConvertFrom both use GetText, so
 * text shown for a member is text ConvertFrom finds again. Anything they do not handle falls
 * through to EnumConverter, which also parses plain member names.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace ToolControlSystem.Enums
{
    /// <summary>
    /// Shows an enum member as the text LocalizedText.GUIStrings holds under
    /// "&lt;EnumTypeName&gt;_&lt;MemberName&gt;", or as its name when the member is [NotLocalized] or
    /// has no such text, and reads either back.
    /// </summary>
    public class LocalizedEnumConverter : EnumConverter
    {
        public LocalizedEnumConverter(Type type) : base(type)
        {
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // Only a boxed value of exactly this enum type gets a name. An undefined value such as
            // 99 gets null from GetName and goes to the base converter.
            string name = value?.GetType() == EnumType ? Enum.GetName(EnumType, value) : null;
            if (destinationType == typeof(string) && name != null)
                return GetText(name, culture);

            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string text)
            {
                // Texts are compared exactly and in member order, so the first member whose text
                // matches wins. Text that matches none is left to EnumConverter.
                foreach (string name in Enum.GetNames(EnumType))
                {
                    if (GetText(name, culture) == text)
                        return Enum.Parse(EnumType, name);
                }
            }

            return base.ConvertFrom(context, culture, value);
        }

        string GetText(string name, CultureInfo culture)
        {
            if (EnumType.GetField(name).IsDefined(typeof(NotLocalizedAttribute), false))
                return name;

            // A missing resource key gives null, and the member name is shown instead;
            // FieldTypes.SerialNumber looks up "FieldTypes_SerialNumber".
            return LocalizedText.GUIStrings.ResourceManager.GetString(EnumType.Name + "_" + name, culture) ?? name;
        }
    }
}
