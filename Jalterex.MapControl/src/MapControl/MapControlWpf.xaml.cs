/*
 * Connects WPF bindings to a hosted map that draws a list of zones. Bound values such as the
 * selected Id, coordinates and radius arrive through dependency-property callbacks. Each is
 * written into the zone whose Id matches, and then the whole zone list is cleared from the map and
 * redrawn. In the other direction, map events (one shape edited, several updated, several removed,
 * map loaded) rewrite the shared Zones list and copy an edited shape's geometry back into the
 * bound properties. They then mark the zone matching Id as active and trigger the same full
 * redraw. Each instance handler does nothing while Zones is null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Jalterex.MapControl.MapControlEventArgs;
using Jalterex.MapControl.Shapes;

namespace Jalterex.MapControl.MapControl
{
    /// <summary>
    ///     Interaction logic for MapControlWpf.xaml
    /// </summary>
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class MapControlWpf : UserControl
    {
        /// <summary>
        /// Binds two-way by default. The handlers below change this list in place (removals,
        /// replacements, Active flags) and then assign it back.
        /// </summary>
        public static DependencyProperty ZonesProperty = DependencyProperty.Register("Zones",
            typeof(List<Shape>), typeof(MapControlWpf), new FrameworkPropertyMetadata { BindsTwoWayByDefault = true });

        public static DependencyProperty CommandParameterProperty = DependencyProperty.Register("CommandParameter", typeof(object), typeof(MapControlWpf));

        /// <summary>
        /// Its change callback is empty, so setting Command has no effect on the map.
        /// </summary>
        public static DependencyProperty CommandProperty = DependencyProperty.Register("Command", typeof(ICommand), typeof(MapControlWpf), 
            new PropertyMetadata(new PropertyChangedCallback(CommandPropertyChanged)));

        /// <summary>
        /// X1, X2, Y1, Y2, Radius and Id redraw the zones when they change. X1 and Y1 also set a
        /// circle's centre, X2 and Y2 apply only to rectangles, and Radius applies only to circles.
        /// </summary>
        public static DependencyProperty X1Property = DependencyProperty.Register("X1", typeof(double), typeof(MapControlWpf),
            new FrameworkPropertyMetadata(X1PropertyChanged) { BindsTwoWayByDefault = true });

        public static DependencyProperty X2Property = DependencyProperty.Register("X2", typeof(double), typeof(MapControlWpf),
            new FrameworkPropertyMetadata(X2PropertyChanged) { BindsTwoWayByDefault = true });

        public static DependencyProperty Y1Property = DependencyProperty.Register("Y1", typeof(double), typeof(MapControlWpf),
            new FrameworkPropertyMetadata(Y1PropertyChanged) { BindsTwoWayByDefault = true });

        public static DependencyProperty Y2Property = DependencyProperty.Register("Y2", typeof(double), typeof(MapControlWpf),
            new FrameworkPropertyMetadata(Y2PropertyChanged) { BindsTwoWayByDefault = true });

        public static DependencyProperty RadiusProperty = DependencyProperty.Register("Radius", typeof(double), typeof(MapControlWpf),
            new FrameworkPropertyMetadata(RadiusPropertyChanged) { BindsTwoWayByDefault = true });

        /// <summary>
        /// There is no change callback, so setting Active from a binding does not redraw. This code
        /// writes it only in AssignCurrentParams.
        /// </summary>
        public static DependencyProperty ActiveProperty = DependencyProperty.Register("Active", typeof(bool), typeof(MapControlWpf));

        public static DependencyProperty IdProperty = DependencyProperty.Register("Id", typeof(int), typeof(MapControlWpf),
            new FrameworkPropertyMetadata(IdPropertyChanged) { BindsTwoWayByDefault = true });

        /// <summary>
        /// Works as a request flag. Setting it to true draws the zone with the current Id, and the
        /// handler then resets it to false.
        /// </summary>
        public static DependencyProperty FindCurrentZoneProperty = DependencyProperty.Register("FindCurrentZone", typeof(bool), typeof(MapControlWpf),
            new FrameworkPropertyMetadata(FindCurrentZonePropertyChanged) { BindsTwoWayByDefault = true });

        /// <summary>
        /// Like Active, ShapeType has no callback; it reports the kind of the last edited shape.
        /// </summary>
        public static DependencyProperty ShapeTypeProperty = DependencyProperty.Register(
            "ShapeType",
            typeof(ShapeType),
            typeof(MapControlWpf));

        /// <summary>
        /// Created once in the constructor and used for every remove and draw call.
        /// </summary>
        private readonly MapControl _mapControl;

        /// <summary>Property changed handler.</summary>
        /// <param name="d">Dependency object instance.</param>
        /// <param name="e">Event args.</param>
        private static void X1PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue == null || e.NewValue == null)
            {
                return;
            }

            if (e.NewValue == e.OldValue)
            {
                return;
            }

            // Only the instance whose property changed handles the change.
            ((MapControlWpf)d).MapControlWpf_updated(d, e);
        }

        /// <summary>Property changed handler.</summary>
        /// <param name="d">Dependency object instance.</param>
        /// <param name="e">Event args.</param>
        private static void X2PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue == null || e.NewValue == null)
            {
                return;
            }

            if (e.NewValue == e.OldValue)
            {
                return;
            }

            ((MapControlWpf)d).MapControlWpf_updated(d, e);
        }

        /// <summary>Property changed handler.</summary>
        /// <param name="d">Dependency object instance.</param>
        /// <param name="e">Event args.</param>
        private static void Y1PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue == null || e.NewValue == null)
            {
                return;
            }

            if (e.NewValue == e.OldValue)
            {
                return;
            }

            ((MapControlWpf)d).MapControlWpf_updated(d, e);
        }

        /// <summary>Property changed handler.</summary>
        /// <param name="d">Dependency object instance.</param>
        /// <param name="e">Event args.</param>
        private static void Y2PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue == null || e.NewValue == null)
            {
                return;
            }

            if (e.NewValue == e.OldValue)
            {
                return;
            }

            ((MapControlWpf)d).MapControlWpf_updated(d, e);
        }

        /// <summary>Property changed handler.</summary>
        /// <param name="d">Dependency object instance.</param>
        /// <param name="e">Event args.</param>
        private static void RadiusPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue == null || e.NewValue == null)
            {
                return;
            }

            if (e.NewValue == e.OldValue)
            {
                return;
            }

            ((MapControlWpf)d).MapControlWpf_updated(d, e);
        }

        /// <summary>Property changed handler.</summary>
        /// <param name="d">Dependency object instance.</param>
        /// <param name="e">Event args.</param>
        private static void IdPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue == null || e.NewValue == null)
            {
                return;
            }

            if (e.NewValue == e.OldValue)
            {
                return;
            }

            ((MapControlWpf)d).MapControlWpf_updated(d, e);
        }

        /// <summary>Property changed handler.</summary>
        /// <param name="d">Dependency object instance.</param>
        /// <param name="e">Event args.</param>
        private static void FindCurrentZonePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue == null || e.NewValue == null)
            {
                return;
            }

            // Only a change to true does anything. The reset to false inside the handler re-enters
            // this callback and stops here.
            if (!(bool)e.NewValue)
            {
                return;
            }

            ((MapControlWpf)d).MapControlWpf_FindCurrentZoneEvent(d, e);
        }

        /// <summary>
        /// Wires the hosted map to the bound properties.
        /// </summary>
        public MapControlWpf()
        {
            // InitializeComponent must run first so HostControl exists before the map becomes its
            // child. The subscriptions that follow route map edits back into Zones and the bound
            // properties.
            InitializeComponent();
            _mapControl = new MapControl();
            HostControl.Child = _mapControl;
            _mapControl.ShapeUpdated += MapControl_OnShapeUpdated;
            _mapControl.ShapesUpdated += _mapControl_ShapesUpdated;
            _mapControl.ShapesRemoved += _mapControl_ShapesRemoved;
            _mapControl.OnMapLoaded += _mapControl_OnMapLoaded;
        }

        private void MapControlWpf_FindCurrentZoneEvent(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (Zones == null)
            {
                return;
            }

            // Picks the first zone with the current Id; later zones sharing that Id are ignored.
            var shape = Zones.FirstOrDefault(x => x.Id == Id);
            _mapControl.DrawShape(shape);
            // The callback fires only when the value changes, so resetting to false lets a later
            // true trigger it again.
            FindCurrentZone = false;
        }

        private void _mapControl_OnMapLoaded(object sender, EventArgs e)
        {
            if (Zones == null)
            {
                return;
            }

            // Before the first draw, marks the zone matching Id as active and the others inactive.
            // It then replaces whatever the map shows with the full list.
            UpdateActive();
            _mapControl.RemoveShapes();
            _mapControl.DrawShapes(Zones, false);
        }

        private void MapControlWpf_updated(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (Zones == null)
            {
                return;
            }

            // A new Id only changes which zone is active; no coordinates are written.
            if (e.Property.Name == "Id")
            {
                UpdateActive();
                _mapControl.RemoveShapes();
                _mapControl.DrawShapes(Zones, false);
                return;
            }
            
            // Any other property writes its new value into the zone with the current Id before the
            // full redraw. For example, X1 set to 12.5 while Id is 3 sets zone 3's X1 (rectangle)
            // or X (circle) to 12.5.
            UpdateZoneValues(e.Property.Name, e.NewValue);
            _mapControl.RemoveShapes();
            _mapControl.DrawShapes(Zones, false);

        }

        /// <summary>
        /// Changes only the first zone whose Id equals the current Id; with no match, nothing
        /// changes.
        /// </summary>
        private void UpdateZoneValues(string name, object newValue)
        {
            var shape = Zones.FirstOrDefault(x => x.Id == Id);
            if (shape != null)
            {
                // Anything that is not a Circle is handled as a Rectangle.
                if ((shape as Circle) == null)
                {
                    var rectangle = shape as Rectangle;
                    // There is no Radius case here, so a rectangle ignores a radius change.
                    switch (name)
                    {
                        case "X1":
                            rectangle.X1 = (double)newValue;
                            break;
                        case "Y1":
                            rectangle.Y1 = (double)newValue;
                            break;
                        case "X2":
                            rectangle.X2 = (double)newValue;
                            break;
                        case "Y2":
                            rectangle.Y2 = (double)newValue;
                            break;
                    }
                }
                else
                {
                    var circle = shape as Circle;

                    // X1 and Y1 set the circle's centre; X2 and Y2 have no case and are ignored.
                    switch (name)
                    {
                        case "X1":
                            circle.X = (double)newValue;
                            break;
                        case "Y1":
                            circle.Y = (double)newValue;
                            break;
                        case "Radius":
                            circle.Radius = (double)newValue;
                            break;

                    }
                }
            }
        }

        /// <summary>
        /// Sets Active on the first zone with the current Id and clears it on every zone with a
        /// different Id. Any further zones sharing the current Id keep their flag.
        /// </summary>
        private void UpdateActive()
        {
            var shape = Zones.FirstOrDefault(x => x.Id == Id);
            var shapesToSkip = Zones.Where(x => x.Id != Id);
            if (shape != null)
            {
                shape.Active = true;
            }

            // Select is lazy, and ToList forces the assignments to run. The filter from the line
            // above is evaluated here, against the list as it is now.
            shapesToSkip.Select(x => x.Active = false).ToList();
        }

        /// <summary>
        /// Handles zones removed on the map by dropping them from Zones.
        /// </summary>
        private void _mapControl_ShapesRemoved(object sender, ShapesRemovedEventArgs e)
        {
            if (Zones == null)
            {
                return;
            }

            var shapes = Zones;
            var index = 0;
            // Only the first zone with each Id is removed, and Ids not in Zones are skipped. For
            // example, zones [1,2,3] minus ids [2,9] leaves [1,3].
            foreach (var id in e.ShapeIdArray)
            {
                var shape = shapes.FirstOrDefault(x => x.Id == id);
                if (shape != null)
                {
                    index = shapes.IndexOf(shape);
                    shapes.RemoveAt(index);
                }
            }

            // Zones returned the stored list, so the removals already happened in that instance.
            // It is assigned back before the redraw.
            Zones = shapes;
            UpdateActive();
            _mapControl.RemoveShapes();
            _mapControl.DrawShapes(Zones, false);
        }

        private void _mapControl_ShapesUpdated(object sender, ShapesUpdatedEventArgs e)
        {
            if (Zones == null)
            {
                return;
            }

            // Each updated shape replaces the zone with its own Id in place, or is inserted at the
            // front if no zone has that Id.
            foreach (var shape in e.Shapes)
            {
                UpdateZones(shape, shape.Id);
            }
            UpdateActive();
            _mapControl.RemoveShapes();
            _mapControl.DrawShapes(Zones, false);
            
        }

        public List<Shape> Zones
        {
            get { return (List<Shape>)GetValue(ZonesProperty); }
            set
            {
                SetValue(ZonesProperty, value);
            }
        }

        public double X1
        {
            get { return (double)GetValue(X1Property); }
            set { SetValue(X1Property, value); }
        }

        public double X2
        {
            get { return (double)GetValue(X2Property); }
            set { SetValue(X2Property, value); }
        }

        public double Y1
        {
            get { return (double)GetValue(Y1Property); }
            set { SetValue(Y1Property, value); }
        }

        public double Y2
        {
            get { return (double)GetValue(Y2Property); }
            set { SetValue(Y2Property, value); }
        }

        public double Radius
        {
            get { return (double)GetValue(RadiusProperty); }
            set { SetValue(RadiusProperty, value); }
        }

        public bool Active
        {
            get { return (bool)GetValue(ActiveProperty); }
            set { SetValue(ActiveProperty, value); }
        }

        public int Id
        {
            get { return (int) GetValue(IdProperty); }
            set { SetValue(IdProperty, value); }
        }

        public ShapeType ShapeType
        {
            get { return (ShapeType)this.GetValue(ShapeTypeProperty); }
            set { this.SetValue(ShapeTypeProperty, value); }
        }

        public bool FindCurrentZone
        {
            get { return (bool) GetValue(FindCurrentZoneProperty); }
            set { SetValue(FindCurrentZoneProperty, value); }
        }

        private static void CommandPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {

        }

        public ICommand Command
        {
            get
            {
                return (ICommand)GetValue(CommandProperty);
            }
            set
            {
                SetValue(CommandProperty, value);
            }
        }

        public object CommandParameter
        {
            get
            {
                return GetValue(CommandParameterProperty);
            }
            set
            {
                SetValue(CommandParameterProperty, value);
            }
        }

        /// <summary>
        /// The edited shape's geometry is first copied into the bound properties. It is then stored
        /// under the currently selected Id, whatever Id it arrived with.
        /// </summary>
        private void MapControl_OnShapeUpdated(object sender, ShapeUpdatedEventArgs e)
        {
            if (Zones == null)
            {
                return;
            }

            // Each assignment that changes a property runs that property's callback, which writes
            // the value into the zone with the current Id and redraws. All of this happens before
            // UpdateZones swaps in the edited shape.
            UpdateCurrentShape(e.Shape);
            // The cast keeps only the low 16 bits of Id, so Id 70000 would become 4464.
            UpdateZones(e.Shape, (ushort)Id);
            UpdateActive();
            _mapControl.RemoveShapes();
            _mapControl.DrawShapes(Zones, false);
        }

        /// <summary>
        /// Replaces the first zone with this id at its own position, or inserts at index 0 when
        /// none exists. For example, with zones [3,5,7], updating id 5 puts the new shape at index
        /// 1, while id 9 lands at index 0.
        /// </summary>
        private void UpdateZones(Shape shape, ushort id)
        {
            var zones = Zones;
            var shapeToRemove = zones.FirstOrDefault(x => x.Id == id);
            var index = 0;
            if (shapeToRemove != null)
            {
                index = zones.IndexOf(shapeToRemove);
                zones.RemoveAt(index);
            }
            // The stored shape always carries the given id, overwriting its own.
            shape.Id = id;
            zones.Insert(index, shape);
            Zones = zones;
        }

        private void UpdateCurrentShape(Shape shape)
        {
            // Any shape not reporting Circle is treated as a Rectangle.
            if (shape.ShapeType == ShapeType.Circle)
            {
                AssignCurrentParams(shape as Circle);
            }
            else
            {
                AssignCurrentParams(shape as Rectangle);
            }
        }

        private void AssignCurrentParams(Rectangle rectangle)
        {
            X1 = rectangle.X1;
            X2 = rectangle.X2;
            Y1 = rectangle.Y1;
            Y2 = rectangle.Y2;
            // Radius is zeroed because rectangles have none. Each assignment here that changes a
            // value still fires its callback.
            Radius = 0;
            Active = rectangle.Active;
            ShapeType = rectangle.ShapeType;
        }

        private void AssignCurrentParams(Circle circle)
        {
            X1 = circle.X;
            Y1 = circle.Y;
            // A circle has no second corner, so X2 and Y2 are zeroed.
            X2 = 0;
            Y2 = 0;
            // The uint cast drops the fraction, so a radius of 12.7 is exposed as 12.
            Radius = (uint)circle.Radius;
            Active = circle.Active;
            ShapeType = circle.ShapeType;
        }
    }
}
