/*
 * Gives LocalizedEnumConverter a parameterless constructor fixed to
 * DrawerSignatureCollectionModes.
 */
namespace ToolControlSystem.Enums
{
    public class DrawerSignatureCollectionModesLocalizedEnumConverter : LocalizedEnumConverter
    {
        public DrawerSignatureCollectionModesLocalizedEnumConverter() : base(typeof(DrawerSignatureCollectionModes))
        {
        }
    }
}
