using System;
using System.Collections.Generic;
using Jalterex.MapControl.MapControlEventArgs;
using Jalterex.MapControl.Shapes;

namespace Jalterex.MapControl
{
    /// <summary>
    /// A map that draws shapes and tells when the user changes or removes them.
    /// </summary>
    public interface IMap
    {
        event EventHandler<EventArgs> OnMapLoaded;

        event EventHandler<ShapesUpdatedEventArgs> ShapesUpdated;

        event EventHandler<ShapeUpdatedEventArgs> ShapeUpdated;

        event EventHandler<ShapesRemovedEventArgs> ShapesRemoved;

        void DrawShapes(IList<Shape> shapes, bool zoom);

        void DrawShape(Shape shape);

        void RemoveShapes();
    }
}
