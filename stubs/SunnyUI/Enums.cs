// Part of the SunnyUI stand-in: the enums the designer code names (members as used).
using System;

namespace Sunny.UI
{
    public enum UIStyle { Custom, Orange, Red }

    public enum UIDropDownStyle { DropDown, DropDownList }

    public enum UIMenuStyle { White }

    [Flags]
    public enum UICornerRadiusSides
    {
        None = 0, LeftTop = 1, RightTop = 2, RightBottom = 4, LeftBottom = 8
    }
}
