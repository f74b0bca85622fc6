using ToolControlSystem.Enums;

namespace ToolControlSystem.DisplayClasses
{
    /// <summary>
    /// One hot link menu entry: the menu group it is shown in and the object it leads to.
    /// </summary>
    public class HotLinkOption
    {
        public HotLinkOption(HotLinkMenuGroupTypes menuGroupType, HotLinkObjectTypes objectType, int objectId, int locationId)
        {
            MenuGroupType = menuGroupType;
            ObjectType = objectType;
            ObjectId = objectId;
            LocationId = locationId;
        }

        public HotLinkMenuGroupTypes MenuGroupType { get; }

        public HotLinkObjectTypes ObjectType { get; }

        public int ObjectId { get; }

        public int LocationId { get; }
    }
}
