/*
 * LocalizedEnumConverter fixed to ImageStorageOptions, created without any arguments.
 */
namespace ToolControlSystem.Enums
{
    public class ImageStorageOptionsLocalizedEnumConverter : LocalizedEnumConverter
    {
        public ImageStorageOptionsLocalizedEnumConverter() : base(typeof(ImageStorageOptions))
        {
        }
    }
}
