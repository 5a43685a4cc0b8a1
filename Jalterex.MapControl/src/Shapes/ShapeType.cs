namespace Jalterex.MapControl.Shapes
{
    /// <summary>
    /// Kind of a shape; the values match the shape type stored in a geofence zone.
    /// </summary>
    public enum ShapeType
    {
        Circle = 0,
        Rectangle = 1
    }
}
