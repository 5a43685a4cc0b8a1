using System;

namespace Jalterex.MapControl.Shapes
{
    /// <summary>
    /// A point of a shape's outline.
    /// </summary>
    [Serializable]
    public class Coordinate
    {
    }
}
