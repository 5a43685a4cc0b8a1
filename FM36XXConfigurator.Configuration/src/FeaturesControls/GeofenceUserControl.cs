/*
 * Edits the geofence zones stored in the profile's Frame table and shows them on a map.
 * SetDataBindings binds the combo boxes and numeric fields to the current Frame row, and the zone
 * combo box sets which row is current. Circle fields reuse the row's X1 and Y1 as the centre and
 * X2 as the radius. Data flows both ways: after parsing ends, a throttled handler redraws the map
 * from the table, and when the map reports updated or removed shapes, the handlers write them back
 * into the rows and redraw. The _disableUpdatingOnTextChange flag suppresses parse-triggered
 * redraws while a redraw or a map-driven write is in progress.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FM36XXConfigurator.Common;
using FM36XXConfigurator.Common.Enums;
using FM36XXConfigurator.Common.Extensions;
using FM36XXConfigurator.Common.InputOutput;
using FM36XXConfigurator.Configuration.Extensions;
using FM36XXConfigurator.Configuration.Properties;
using Jalterex.MapControl;
using Jalterex.MapControl.MapControlEventArgs;
using Jalterex.MapControl.Shapes;
using FrameRow = FM36XXConfigurator.Common.Profile.FrameRow;
using ShapeType = Jalterex.MapControl.Shapes.ShapeType;

namespace FM36XXConfigurator.Configuration.FeaturesControls
{
    public partial class GeofenceUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        /// <summary>
        /// Set while RedrawShapes runs and by each handler that writes rows. While it is set,
        /// RedrawMapAfterParsing returns without redrawing. RedrawShapes clears it again at its
        /// end.
        /// </summary>
        private bool _disableUpdatingOnTextChange;

        /// <summary>
        /// Fills the combo boxes with byte-valued items before any binding exists. Later code casts
        /// SelectedValue to byte, so these item values must stay bytes.
        /// </summary>
        public GeofenceUserControl()
        {
            InitializeComponent();

            geofencingZoneComboBox.Initialize(ResourceHelper.GetValueResourceArray<byte, GeofencingZones>());
            shapeTypeComboBox.Initialize(ResourceHelper.GetValueResourceArray<byte, FM36XXConfigurator.Common.Enums.ShapeType>());
            priorityComboBox.Initialize(ResourceHelper.GetValueResourceArray<byte, IoPriority>());
            generateEventComboBox.Initialize(ResourceHelper.GetValueResourceArray<byte, GeofencingEvents>());
            pictureGeofencing.BackgroundImageLayout = ImageLayout.Zoom;

            frameBorderSizeNumericUpDown.Minimum = 0;
            frameBorderSizeNumericUpDown.Maximum = 1000000;
        }

        /// <summary>
        /// Each binding source is registered before the bindings that use it. Each coordinate
        /// binding gets a predicate that compares the selected shape type with Rectangle or Circle,
        /// because both field sets write the same X1, Y1 and X2 columns.
        /// </summary>
        protected override void SetDataBindings()
        {
            base.SetDataBindings();
            _disableUpdatingOnTextChange = false;
            this.RegisterBindingSource(x => x.Geofencing);
            this.SetDataBindings(
            frameBorderSizeNumericUpDown, x => x.Text,
            x => x.Geofencing, x => x.FrameBorderSize);
            this.RegisterBindingSource(x => x.Frame);
            this.SetDataBindings(shapeTypeComboBox, x => x.SelectedValue,
                x => x.Frame, x => x.ShapeType);

            this.SetDataBindings(priorityComboBox, x => x.SelectedValue,
                x => x.Frame, x => x.Priority);
            this.SetDataBindings(generateEventComboBox, x => x.SelectedValue,
                x => x.Frame, x => x.Event);
            this.SetDataBindings(x1NumericUpDown, x => x.Text,
                x => x.Frame, x => x.X1, null, () => (byte)shapeTypeComboBox.SelectedValue == (byte)ShapeType.Rectangle);

            this.SetDataBindings(y1NumericUpDown, x => x.Text,
                x => x.Frame, x => x.Y1, null, () => (byte)shapeTypeComboBox.SelectedValue == (byte)ShapeType.Rectangle);

            this.SetDataBindings(x2NumericUpDown, x => x.Text,
                x => x.Frame, x => x.X2, null, () => (byte)shapeTypeComboBox.SelectedValue == (byte)ShapeType.Rectangle);

            this.SetDataBindings(y2NumericUpDown, x => x.Text,
                x => x.Frame, x => x.Y2, null, () => (byte)shapeTypeComboBox.SelectedValue == (byte)ShapeType.Rectangle);

            this.SetDataBindings(xNumericUpDown, x => x.Text,
                x => x.Frame, x => x.X1, null, () => (byte)shapeTypeComboBox.SelectedValue == (byte)ShapeType.Circle);

            this.SetDataBindings(yNumericUpDown, x => x.Text,
                x => x.Frame, x => x.Y1, null, () => (byte)shapeTypeComboBox.SelectedValue == (byte)ShapeType.Circle);

            this.SetDataBindings(rNumericUpDown, x => x.Text,
                x => x.Frame, x => x.X2, null, () => (byte)shapeTypeComboBox.SelectedValue == (byte)ShapeType.Circle);

            // Makes the bound row the Frame row at the combo box index. This assumes the table's
            // row order matches the zone list order; zoneComboBox_SelectedIndexChanged keeps the
            // two in step afterwards.
            GetBindingSource(Profile.Frame.TableName).Position = geofencingZoneComboBox.SelectedIndex;

            // Throttle at 200ms per redraw
            ParseEnded += (new ThrottledEventHandler(RedrawMapAfterParsing,TimeSpan.FromMilliseconds(200)));

            // Zooms on the first draw so that all stored zones are in view.
            RedrawShapes(true);
        }

        /// <summary>
        /// ParseEnded may be raised off the UI thread, so the redraw is marshalled with Invoke. The
        /// flag is read inside the action, on the UI thread.
        /// </summary>
        private void RedrawMapAfterParsing(object sender, EventArgs e)
        {
            Action act = new Action(
                () =>
                {
                    if (_disableUpdatingOnTextChange)
                        return;
                    RedrawShapes(false);
                });
            
            if (InvokeRequired)
            {
                Invoke(act);
            }
            else
            {
                act();
            }
        }

        /// <summary>
        /// Returns early before SetDataBindings has run, when there is no profile or no Frame
        /// binding source yet.
        /// </summary>
        private void zoneComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Profile == null)
                return;
            var source = GetBindingSource(Profile.Frame.TableName);
            if (source == null)
                return;
            _disableUpdatingOnTextChange = true;
            source.Position = geofencingZoneComboBox.SelectedIndex;
            // Uses the stored event value as a list index, which assumes event values run from 0
            // in list order. Setting it also raises generateEventComboBox_SelectedIndexChanged.
            generateEventComboBox.SelectedIndex = Profile.Frame[geofencingZoneComboBox.SelectedIndex].Event;
            RedrawShapes(true);
        }

        private void shapeTypeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (shapeTypeComboBox.SelectedValue == null)
                return;

            // Comboxbox не обновлял биндинг
            if (shapeTypeComboBox.DataBindings.Count > 0)
            {
                // Pushes the new shape type into the row now, so RedrawShapes below reads the
                // changed type from the table.
                shapeTypeComboBox.DataBindings[0].WriteValue();
            }

            switch ((byte)shapeTypeComboBox.SelectedValue)
            {
                case (byte)ShapeType.Circle:
                    // For circles, X2 holds the radius (up to 1000000), so x2NumericUpDown, still
                    // bound to X2, gets the wider maximum. Rectangles set it back to 180.
                    x2NumericUpDown.Maximum = 1000000;
                    ShowCircleGeozoneControl();
                    pictureGeofencing.BackgroundImage = Resources.circ;
                    pictureGeofencing.BackgroundImageLayout = ImageLayout.Zoom;
                    break;
                case (byte)ShapeType.Rectangle:
                    x2NumericUpDown.Maximum = 180;
                    ShowRectangleControls();
                    pictureGeofencing.BackgroundImage = Resources.rect;
                    break;
            }

            RedrawShapes(true);
        }

        private void ShowRectangleControls()
        {
            rectTableLayoutPanel.Visible = true;
            circlTableLayoutPanel.Visible = false;
        }

        private void ShowCircleGeozoneControl()
        {
            rectTableLayoutPanel.Visible = false;
            circlTableLayoutPanel.Visible = true;
        }

        /// <summary>
        /// Clears the map and redraws every shape from the table. Zoom is passed to DrawShapes;
        /// callers that keep the current view pass false.
        /// </summary>
        private void RedrawShapes(bool zoom)
        {
            _disableUpdatingOnTextChange = true;
            mapControl.RemoveShapes();
            var shapes = ShapesFromProfileFrameTable();
            mapControl.DrawShapes(shapes, zoom);
            _disableUpdatingOnTextChange = false;
        }

        /// <summary>
        /// The shape's Id is overwritten with the selected zone's value, so an edit on the map
        /// always lands in the selected row. Redrawing without zoom keeps the view where the user
        /// is editing.
        /// </summary>
        private void mapControl_ShapeUpdated(object sender, ShapeUpdatedEventArgs e)
        {
            _disableUpdatingOnTextChange = true;
            Shape shape = e.Shape;
            shape.Id = (byte) geofencingZoneComboBox.SelectedValue;
            SetZone(shape);
            RedrawShapes(false);
        }

        /// <summary>
        /// Unlike the single-shape handler, this keeps each shape's own Id when writing rows.
        /// </summary>
        private void mapControl_ShapesUpdated(object sender, ShapesUpdatedEventArgs e)
        {
            _disableUpdatingOnTextChange = true;
            ICollection<Shape> shapes = e.Shapes;
            SetZones(shapes);
            RedrawShapes(true);
        }

        /// <summary>
        /// Clears the rows whose ids the map reports as removed, then redraws with zoom.
        /// </summary>
        private void mapControl_ShapesRemoved(object sender, ShapesRemovedEventArgs e)
        {
            _disableUpdatingOnTextChange = true;
            ushort[] shapeIds = e.ShapeIdArray;
            ResetFramesByFrameId(shapeIds);
            RedrawShapes(true);
        }

        /// <summary>
        /// A row whose X1 and Y1 are both within 0.001 of zero counts as empty. For example, X1 =
        /// 0.0005 with Y1 = 0 is skipped. Rows with any other shape type convert to null and are
        /// dropped.
        /// </summary>
        private IList<Shape> ShapesFromProfileFrameTable()
        {
            if (_profile == null)
                return new List<Shape>();
            return _profile.Frame
                .Where(x => Math.Abs(x.X1) > 0.001 || Math.Abs(x.Y1) > 0.001)
                .Select(ConvertFrameRowToShape)
                .Where(x=>x!=null)
                .ToList();
        }

        private void SetZones(IEnumerable<Shape> shapes)
        {
            foreach (var shape in shapes)
            {
                SetZone(shape);
            }
        }

        /// <summary>
        /// First throws when no row has the id. Null is returned only when no profile is loaded.
        /// </summary>
        private FrameRow GetZoneRow(byte id)
        {
            if (_profile == null)
                return null;
            
            return _profile.Frame.AsEnumerable().First(x => x.FrameId == id);
        }

        /// <summary>
        /// Rounds, then clamps, each coordinate into the longitude range (−180..180) or latitude
        /// range (−90..90). A radius is rounded to 0 decimals and clamped to 0..1000000; for
        /// example, 1234.5 becomes 1235. AcceptChanges commits the edits so the rows do not stay
        /// marked as modified.
        /// </summary>
        private void SetZone(Shape shape)
        {
            FrameRow row = GetZoneRow((byte) shape.Id);
            if (row == null)
                return;
            row.FrameId = (byte) shape.Id;
            row.ShapeType = (byte) shape.ShapeType;
            switch (shape.ShapeType)
            {
                case ShapeType.Circle:
                    Circle circle = shape as Circle;
                    row.X1 = CheckedValue(circle.X, -180, 180);
                    row.Y1 = CheckedValue(circle.Y, -90, 90);
                    row.X2 = CheckedValue(circle.Radius, 0, 1000000, 0);
                    row.Y2 = 0;
                    break;
                case ShapeType.Rectangle:
                    Rectangle rectangle = shape as Rectangle;
                    row.X1 = CheckedValue(rectangle.X1, -180, 180);
                    row.Y1 = CheckedValue(rectangle.Y1, -90, 90);
                    row.X2 = CheckedValue(rectangle.X2, -180, 180);
                    row.Y2 = CheckedValue(rectangle.Y2, -90, 90);
                    break;
            }

            row.Table.AcceptChanges();
        }

        /// <summary>
        /// Each id must match a Frame row, or First throws. Zeroing ShapeType and all coordinates
        /// makes ShapesFromProfileFrameTable skip these rows on the next redraw.
        /// </summary>
        private void ResetFramesByFrameId(IEnumerable<ushort> zoneIds)
        {
            var zoneRows = zoneIds.Select(frameId=> _profile.Frame.AsEnumerable().First(x=>x.FrameId == frameId)).Where(row=>row!=null);
            foreach (var frameRow in zoneRows)
            {
                frameRow.ShapeType = 0x00;
                frameRow.X1 = 0;
                frameRow.X2 = 0;
                frameRow.Y1 = 0;
                frameRow.Y2 = 0;
            }
            _profile.Frame.AcceptChanges();
        }

        /// <summary>
        /// Active marks the shape of the currently selected zone. A circle takes its centre from X1
        /// and Y1 and its radius from X2.
        /// </summary>
        private Shape ConvertFrameRowToShape(FrameRow row)
        {
            if (row == null)
                return null;
            Shape shape = null;
            switch (row.ShapeType)
            {
                case (byte) ShapeType.Circle:
                    shape = new Circle
                    {
                        Active = (byte) geofencingZoneComboBox.SelectedValue == row.FrameId,
                        Id = row.FrameId,
                        X = row.X1,
                        Y = row.Y1,
                        Radius = row.X2
                    };
                    break;
                case (byte)ShapeType.Rectangle:
                    shape = new Rectangle
                    {
                        Active = (byte)geofencingZoneComboBox.SelectedValue == row.FrameId,
                        Id = row.FrameId,
                        X1 = row.X1,
                        Y1 = row.Y1,
                        X2 = row.X2,
                        Y2 = row.Y2,
                    };
                    break;
            }
            return shape;
        }

        #region Validating

        /// <summary>
        /// Rounds first, then clamps. For value 95.0 with −90..90, 95 is out of range and above
        /// min, so the result is 90; −100 becomes −90. Convert.ToDecimal throws OverflowException
        /// for NaN or infinity.
        /// </summary>
        private static double CheckedValue(double value, decimal min, decimal max, int maxDecimals = Constants.CoordDecimalPlaces)
        {
            decimal checkedValue = CheckMaxDecimals(Convert.ToDecimal(value), maxDecimals);
            return Convert.ToDouble((checkedValue >= min && checkedValue <= max) ? checkedValue : (checkedValue > min ? max : min));
        }

        /// <summary>
        /// Rounds midpoints away from zero: 2.5 becomes 3 and −2.5 becomes −3 at 0 decimals.
        /// </summary>
        private static decimal CheckMaxDecimals(decimal number, int maxDecimals = Constants.CoordDecimalPlaces)
        {
            return Math.Round(number, maxDecimals, MidpointRounding.AwayFromZero);
        }

        #endregion

        /// <summary>
        /// Redraws with zoom so that all zones fit in the view.
        /// </summary>
        private void buttonZoomToAll_Click(object sender, EventArgs e)
        {
            RedrawShapes(true);
        }

        /// <summary>
        /// Replaces empty text with "0" so the text binding receives a number. In the layout, only
        /// frameBorderSizeNumericUpDown is wired to this handler.
        /// </summary>
        private void NumericUpDown_Validating(object sender, CancelEventArgs e)
        {
            var numericUpDown = (NumericUpDown)sender;

            if (numericUpDown.Text == string.Empty)
            {
                numericUpDown.Text = @"0";
            }
        }

        /// <summary>
        /// Recalculates the I/O state for the whole profile. This also runs when a zone switch sets
        /// the index from code.
        /// </summary>
        private void generateEventComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            IoCalculator.Instance.Update(Profile);
        }
    }
}
