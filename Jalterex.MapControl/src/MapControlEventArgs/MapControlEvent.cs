/*
 * Event argument types that carry shape data from the map to subscribers: removed shapes as an
 * array of ushort ids, updated shapes as a collection, and a single updated shape. Each stores the
 * reference it was given in a readonly field and returns that same reference from its property.
 */
using System;
using System.Collections.Generic;
using Jalterex.MapControl.Shapes;

namespace Jalterex.MapControl.MapControlEventArgs
{
    public class ShapesRemovedEventArgs : EventArgs
    {
        private readonly ushort[] _shapeIdArray;

        public ShapesRemovedEventArgs(ushort[] shapeIdArray)
        {
            _shapeIdArray = shapeIdArray;
        }

        public ushort[] ShapeIdArray => _shapeIdArray;
    }

    public class ShapesUpdatedEventArgs : EventArgs
    {
        private readonly ICollection<Shape> _shapes;
        
        public ShapesUpdatedEventArgs(ICollection<Shape> shapes)
        {
            _shapes = shapes;
        }

        public ICollection<Shape> Shapes => _shapes;
    }


    public class ShapeUpdatedEventArgs : EventArgs
    {
        private readonly Shape _shape;

        public ShapeUpdatedEventArgs(Shape shape)
        {
            _shape = shape;
        }

        public Shape Shape => _shape;
    }
}
