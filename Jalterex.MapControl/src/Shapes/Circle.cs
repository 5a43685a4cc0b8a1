using System;

namespace Jalterex.MapControl.Shapes
{
    /// <summary>
    /// A circle around the point X (longitude), Y (latitude), with its radius in metres.
    /// </summary>
    [Serializable]
    public class Circle : Shape
    {
        public override ShapeType ShapeType => ShapeType.Circle;

        public double X { get; set; }

        public double Y { get; set; }

        public double Radius { get; set; }
    }
}
