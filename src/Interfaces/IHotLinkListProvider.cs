using System.Collections.Generic;

using ToolControlSystem.DisplayClasses;

namespace ToolControlSystem.Interfaces
{
    /// <summary>
    /// Offers the hot links shown for the object in a menu.
    /// </summary>
    public interface IHotLinkListProvider
    {
        List<HotLinkOption> GetHotLinkOptions(bool isSingleSelection);
    }
}
