using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Jalterex.MapControl.MapControl;
using Jalterex.MapControl.MapControlEventArgs;
using Jalterex.MapControl.Shapes;

namespace Jalterex.MapControl.OpenLayersHttpListener
{
    /// <summary>
    /// Drives the map page in a WebBrowser. Shapes go to the page's script functions as JSON; the page
    /// calls the Report methods back through window.external, and they are raised as events.
    /// </summary>
    [ComVisible(true)]
    public class Map : IMap
    {
        private readonly WebBrowser _browser;
        private readonly JavaScriptSerializer _serializer = new JavaScriptSerializer();
        private readonly MapControlSettings _settings = new MapControlSettings();

        /// <summary>
        /// The shapes drawn since the last RemoveShapes; drawn again when the page reports it has loaded.
        /// </summary>
        private readonly List<Shape> _shapes = new List<Shape>();
        private bool _loaded;

        public Map(WebBrowser browser)
        {
            _browser = browser;
        }

        public event EventHandler<EventArgs> OnMapLoaded = delegate { };
        public event EventHandler<EventArgs> MapLoading = delegate { };
        public event EventHandler<ShapesUpdatedEventArgs> ShapesUpdated = delegate { };
        public event EventHandler<ShapeUpdatedEventArgs> ShapeUpdated = delegate { };
        public event EventHandler<ShapesRemovedEventArgs> ShapesRemoved = delegate { };

        public void SetDrawToolSettings(bool polylineEnabled, bool polygonEnabled, bool markerEnabled, bool rectangleEnabled, bool circleEnabled)
        {
            _settings.PolyLineEnabled = polylineEnabled;
            _settings.PolygonEnabled = polygonEnabled;
            _settings.MarkerEnabled = markerEnabled;
            _settings.RectangleEnabled = rectangleEnabled;
            _settings.CircleEnabled = circleEnabled;
        }

        /// <summary>
        /// Makes this object the page's window.external; call before the page is navigated to.
        /// </summary>
        public void LoadMapControl()
        {
            _browser.LoadMapResources(this, "map");
        }

        /// <summary>
        /// Raises MapLoading while the page has not reported that its map is ready.
        /// </summary>
        public void LoadMap()
        {
            if (!_loaded)
            {
                MapLoading(this, EventArgs.Empty);
            }
        }

        public void DrawShapes(IList<Shape> shapes, bool zoom)
        {
            var drawn = shapes.Where(x => x != null).ToList();
            _shapes.AddRange(drawn);
            if (_loaded)
            {
                _browser.InvokeScript("drawShapes", _serializer.Serialize(drawn), zoom);
            }
        }

        public void DrawShape(Shape shape)
        {
            DrawShapes(new List<Shape> { shape }, true);
        }

        public void RemoveShapes()
        {
            _shapes.Clear();
            if (_loaded)
            {
                _browser.InvokeScript("removeShapes");
            }
        }

        #region called by the page

        public void ReportMapLoaded()
        {
            _loaded = true;
            _browser.InvokeScript("setDrawToolSettings", _settings.RectangleEnabled, _settings.CircleEnabled);
            _browser.InvokeScript("drawShapes", _serializer.Serialize(_shapes), true);
            OnMapLoaded(this, EventArgs.Empty);
        }

        /// <summary>
        /// A shape the user has drawn, as JSON.
        /// </summary>
        public void ReportShapeUpdated(string json)
        {
            ShapeUpdated(this, new ShapeUpdatedEventArgs(ToShape(_serializer.Deserialize<Dictionary<string, object>>(json))));
        }

        /// <summary>
        /// Shapes the user has changed, as a JSON array; each keeps its Id.
        /// </summary>
        public void ReportShapesUpdated(string json)
        {
            ShapesUpdated(this, new ShapesUpdatedEventArgs(_serializer.Deserialize<List<Dictionary<string, object>>>(json).Select(ToShape).ToList()));
        }

        /// <summary>
        /// The Ids of shapes the user has removed, as a JSON array.
        /// </summary>
        public void ReportShapesRemoved(string json)
        {
            ShapesRemoved(this, new ShapesRemovedEventArgs(_serializer.Deserialize<ushort[]>(json)));
        }

        #endregion

        /// <summary>
        /// The page writes a circle as Id, X, Y, Radius and a rectangle as Id, X1, Y1, X2, Y2.
        /// </summary>
        private Shape ToShape(Dictionary<string, object> item)
        {
            if (item.ContainsKey("Radius"))
            {
                return _serializer.ConvertToType<Circle>(item);
            }

            return _serializer.ConvertToType<Rectangle>(item);
        }
    }
}
