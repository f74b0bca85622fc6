/*
 * Trims, by reflection, the string properties of any object in place.
 */
using System.Reflection;

namespace Common
{
    public static class ObjectExtensionMethods
    {
        /// <summary>
        /// Trims every public read/write string property of the object in place; null stays null.
        /// </summary>
        public static void CleanUpStringProperties(this object obj)
        {
            // Only public instance properties are seen, inherited ones included; a null obj throws
            // here.
            foreach (PropertyInfo property in obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // GetGetMethod and GetSetMethod return public accessors only, so properties with a
                // private getter or setter are skipped, as are indexers.
                if (property.PropertyType != typeof(string) || property.GetGetMethod() == null ||
                    property.GetSetMethod() == null || property.GetIndexParameters().Length > 0)
                    continue;

                string value = (string)property.GetValue(obj);
                string trimmed = value?.Trim();
                // Sets the property only when trimming changed the value, so null and already
                // trimmed strings cause no setter call; " A " becomes "A".
                if (trimmed != value)
                    property.SetValue(obj, trimmed);
            }
        }
    }
}
