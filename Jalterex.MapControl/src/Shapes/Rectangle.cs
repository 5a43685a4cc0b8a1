using System;

namespace Jalterex.MapControl.Shapes
{
    /// <summary>
    /// A rectangle between the corners X1, Y1 and X2, Y2 (longitude, latitude).
    /// </summary>
    [Serializable]
    public class Rectangle : Shape
    {
        public override ShapeType ShapeType => ShapeType.Rectangle;

        public double X1 { get; set; }

        public double Y1 { get; set; }

        public double X2 { get; set; }

        public double Y2 { get; set; }
    }
}
