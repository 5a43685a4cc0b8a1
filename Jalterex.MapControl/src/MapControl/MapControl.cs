/*
 * Hosts an OpenStreetMap page inside a WinForms WebBrowser and exposes shape drawing through IMap.
 * The constructor points the browser at mapOSM.html on a process-wide local HTTP server, builds a
 * Map around the browser and subscribes to its events. Map's shape and load events are then
 * re-raised to callers with this control as sender. A loading label is shown while Map reports
 * loading and hidden once it reports loaded, and BrowserExtensions run page scripts on the
 * browser's UI thread and set up the scripting bridge.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Jalterex.Logging;
using Jalterex.MapControl.MapControlEventArgs;
using Jalterex.MapControl.OpenLayersHttpListener;
using Jalterex.MapControl.Shapes;

namespace Jalterex.MapControl.MapControl
{
    /// <summary>
    ///     A control, that represents a map based on the OpenStreetMap service
    /// </summary>
    public class MapControl : System.Windows.Forms.UserControl, IMap
    {
        #region variables


        #region static

        /// <summary>
        /// Appended straight to Server.Url with no separator added, both when navigating and when
        /// webBrowser_Navigating checks the one URL it allows.
        /// </summary>
        private const string OsmMapFilename = "mapOSM.html";

        private static readonly ILog Log = LogManager.GetLogger<MapControl>();

        #endregion

        #region members

        /// <summary>
        /// Stays null when the constructor hits PlatformNotSupportedException, which is why every
        /// public method calls it through the null-conditional operator.
        /// </summary>
        private readonly Map _map;

        #endregion

        #endregion

        #region constructor

        /// <summary>
        /// Each flag enables one drawing tool and is passed unchanged to Map.SetDrawToolSettings;
        /// with all defaults no tool is enabled.
        /// </summary>
        public MapControl(bool polylineEnabled = false,
                          bool polygonEnabled = false, 
                          bool markerEnabled = false, 
                          bool rectangleEnabled = false, 
                          bool circleEnabled = false)
        {
            InitializeComponent();

            // Touches the shared server first so that a creation failure is logged; the exception
            // is swallowed and construction carries on into the second block.
            try
            {
                OpenLayersHttpServer server = Server;
                if (server == null)
                {
                    throw new Exception("Failed to create server.");
                }
            }
            catch (Exception ex)
            {
                Log.Error("Initializing open layers.", ex);
            }

            try
            {
                // The same concatenated string is later the only address webBrowser_Navigating
                // lets through, so both places must build it the same way.
                string url = Server.Url + OsmMapFilename;
                webBrowser.Url = new Uri(url);

                // The handlers are attached before LoadMapControl and Navigate so that events
                // raised while the page starts loading already reach this control.
                _map = new Map(webBrowser);
                _map.SetDrawToolSettings(polylineEnabled, polygonEnabled, markerEnabled, rectangleEnabled, circleEnabled);
                _map.ShapesUpdated += Map_OnShapesUpdated;
                _map.ShapeUpdated += Map_OnShapeUpdated;
                _map.ShapesRemoved += Map_OnShapesRemoved;
                _map.MapLoading += Map_OnStartsLoading;
                _map.OnMapLoaded += _map_OnMapLoaded;

                if (webBrowser.Document != null)
                {
                    // Writes an empty string into any document already present before the map is
                    // loaded and navigated.
                    webBrowser.Document.Write(string.Empty);
                }

                _map.LoadMapControl();

                webBrowser.Navigate(url);
            }
            catch (PlatformNotSupportedException)
            {
                // Only this exception is caught here; it leaves _map unset and shows the message
                // about unsupported browser versions in place of the map.
                labelBrowserNotSupported.Visible = true;
            }
        }

        #endregion

        #region properties

        private static OpenLayersHttpServer _server;
        private IContainer components;
        private WebBrowser webBrowser;
        private Label labelBrowserNotSupported;
        private Label labelLoading;

        /// <summary>
        /// Created on first access and kept in a static field, so every MapControl in the process
        /// shares one server.
        /// </summary>
        private static OpenLayersHttpServer Server => _server ?? (_server = CreateServer());

        #endregion

        #region methods

        private static OpenLayersHttpServer CreateServer()
        {
            return new OpenLayersHttpServer();
        }

        #region map events

        /// <summary>
        /// Hides the loading label and re-raises the load with this control as sender; OnMapLoaded
        /// starts with an empty delegate, so it is normally never null.
        /// </summary>
        private void  _map_OnMapLoaded(object sender, EventArgs e)
        {
            labelLoading.Visible = false;
            if (!(OnMapLoaded is null))
            {
                OnMapLoaded(this, new EventArgs());
            }
        }

        public event EventHandler<EventArgs> OnMapLoaded = delegate { };



        /// <summary>
        /// Each starts with an empty handler so the forwarding methods below can raise them without
        /// a null check.
        /// </summary>
        public event EventHandler<ShapesUpdatedEventArgs> ShapesUpdated = delegate { };
        public event EventHandler<ShapeUpdatedEventArgs> ShapeUpdated = delegate { };
        public event EventHandler<ShapesRemovedEventArgs> ShapesRemoved = delegate { };

        /// <summary>
        ///     Draws the shapes on map and send notifications to frontend about each created shape
        /// </summary>
        /// <param name="shapes">List of shapes</param>
        /// <param name="zoom">If set to true map centers shapes by itself</param>
        public void DrawShapes(IList<Shape> shapes, bool zoom)
        {
            _map?.DrawShapes(shapes, zoom);
        }

        /// <summary>
        ///     Draws the shape on map and send notifications to frontend about created shape
        /// </summary>
        /// <param name="shape">The shape</param>
        public void DrawShape(Shape shape)
        {
            _map?.DrawShape(shape);
        }

        /// <summary>
        ///     Removes all shapes from the map
        /// </summary>
        public void RemoveShapes()
        {
            _map?.RemoveShapes();
        }

        #endregion

        #region control events

        /// <summary>
        /// Runs when the control is first loaded; the label is hidden here and shown again only
        /// when Map raises MapLoading.
        /// </summary>
        private void MapControl_Load(object sender, EventArgs e)
        {
            labelLoading.Visible = false;
            _map?.LoadMap();
        }

        private void Map_OnStartsLoading(object sender, EventArgs e)
        {
            labelLoading.Visible = true;
        }

        /// <summary>
        /// Re-raises with this control as sender and fresh arguments that carry the same collection
        /// received from Map.
        /// </summary>
        private void Map_OnShapesUpdated(object sender, ShapesUpdatedEventArgs e)
        {
            ShapesUpdated(this, new ShapesUpdatedEventArgs(e.Shapes));
        }

        private void Map_OnShapesRemoved(object sender, ShapesRemovedEventArgs e)
        {
            ShapesRemoved(this, new ShapesRemovedEventArgs(e.ShapeIdArray));
        }

        private void Map_OnShapeUpdated(object sender, ShapeUpdatedEventArgs e)
        {
            ShapeUpdated(this, new ShapeUpdatedEventArgs(e.Shape));
        }

        #endregion

        #endregion

        #region webBrowser events

        /// <summary>
        /// Cancels every navigation whose full URL string differs from the map page address, so any
        /// added query or fragment also counts as different and is blocked.
        /// </summary>
        private void webBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            if (e.Url.ToString() != Server.Url + OsmMapFilename)
            {
                e.Cancel = true;
            }
        }

        #endregion

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.labelBrowserNotSupported = new System.Windows.Forms.Label();
            this.labelLoading = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // webBrowser
            // 
            this.webBrowser.AllowWebBrowserDrop = false;
            this.webBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowser.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(440, 220);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.ScrollBarsEnabled = false;
            this.webBrowser.Size = new System.Drawing.Size(440, 220);
            this.webBrowser.TabIndex = 0;
            this.webBrowser.WebBrowserShortcutsEnabled = false;
            this.webBrowser.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webBrowser_Navigating);
            // 
            // labelBrowserNotSupported
            // 
            this.labelBrowserNotSupported.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.labelBrowserNotSupported.AutoSize = true;
            this.labelBrowserNotSupported.ForeColor = System.Drawing.Color.Red;
            this.labelBrowserNotSupported.Location = new System.Drawing.Point(100, 100);
            this.labelBrowserNotSupported.Name = "labelBrowserNotSupported";
            this.labelBrowserNotSupported.Size = new System.Drawing.Size(232, 13);
            this.labelBrowserNotSupported.TabIndex = 1;
            this.labelBrowserNotSupported.Text = "Map only supports IE browser versions from 7.0.";
            this.labelBrowserNotSupported.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelBrowserNotSupported.Visible = false;
            // 
            // labelLoading
            // 
            this.labelLoading.AutoSize = true;
            this.labelLoading.Location = new System.Drawing.Point(14, 13);
            this.labelLoading.Name = "labelLoading";
            this.labelLoading.Size = new System.Drawing.Size(52, 13);
            this.labelLoading.TabIndex = 2;
            this.labelLoading.Text = "Waiting...";
            // 
            // MapControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelLoading);
            this.Controls.Add(this.labelBrowserNotSupported);
            this.Controls.Add(this.webBrowser);
            this.MinimumSize = new System.Drawing.Size(440, 220);
            this.Name = "MapControl";
            this.Size = new System.Drawing.Size(440, 220);
            this.Load += new System.EventHandler(this.MapControl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }

    static class BrowserExtensions
    {
        private delegate object InvokeScriptDelegate(string scriptName, params object[] args);

        /// <summary>
        /// Calls a page script function and returns its result, or null when the browser is
        /// disposed or has no document; from another thread the call is marshalled with Invoke and
        /// waits until the UI thread has run it.
        /// </summary>
        internal static object InvokeScript(
         this WebBrowser browser, string scriptName, params object[] args)
        {
            var invokeScript = new InvokeScriptDelegate((name, arguments) =>
            {
                object result = null;

                if (!browser.IsDisposed)
                {
                    // Script errors are shown only while a debugger is attached, as LoadMapResources sets.
                    browser.ScriptErrorsSuppressed = !Debugger.IsAttached;

                    // With no arguments the parameterless overload is used rather than passing an
                    // empty array.
                    if (arguments.Length > 0)
                    {
                        if (browser.Document != null)
                        {
                            result = browser.Document.InvokeScript(name, arguments);
                        }
                    }
                    else if (browser.Document != null)
                    {
                        result = browser.Document.InvokeScript(name);
                    }
                }

                return result;
            });

            if (!browser.InvokeRequired)
            {
                return invokeScript(scriptName, args);
            }
            else
            {
                return browser.Invoke(invokeScript, scriptName, args);
            }
        }


        #region WebBrowser  Extentions
        /// <summary>
        /// Enables navigation, goes to about:blank, clears any current document and then sets
        /// DocumentText to text, which defaults to an empty page.
        /// </summary>
        internal static void ReloadDocument(this WebBrowser browser, string text = "")
        {
            browser.AllowNavigation = true;
            browser.Navigate("about:blank");
            if (browser.Document != null)
                browser.Document.Write(String.Empty);
            browser.DocumentText = text;
        }
        #endregion

        /// <summary>
        /// Exposes objectForScripting to page script through window.external and hides script
        /// errors unless a debugger is attached.
        /// </summary>
        internal static void LoadMapResources(this WebBrowser browser, object objectForScripting, string name)
        {
            browser.ObjectForScripting = objectForScripting;
            browser.ScriptErrorsSuppressed = !Debugger.IsAttached;
        }
    }
}
