/*
 * Abstract serializable base for map zones. It carries the shape kind reported by each subclass,
 * an active flag, a 16-bit Id (0 to 65535) used to match zones, and a coordinate list.
 */
using System;
using System.Collections.Generic;

namespace Jalterex.MapControl.Shapes
{
    [Serializable]
    public abstract class Shape
    {
        public abstract ShapeType ShapeType { get; }
        public bool Active { get; set; }
        public ushort Id { get; set; }
        public List<Coordinate> Coordinates { get; set; }

        protected Shape() { }
    }
}
