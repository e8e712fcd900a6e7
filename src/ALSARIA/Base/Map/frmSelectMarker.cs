/*
 * Lets the user pick one or several map points by left-clicking a map that is built in code. Each
 * constructor runs the designer setup and then InitialComponent, which adds the map, copies any
 * given points into _points and draws them. A click adds to _points, or replaces it when multiple
 * selection is off, and ShowMarker then redraws every marker from that list. OK closes with
 * DialogResult.OK only when _points is non-empty, and callers then read SelectedPoints or
 * SelectedPoint.
 */
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using ALSARIA.Base.Map.Models;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Resource;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.Base.Map
{
    public partial class frmSelectMarker : frmBaseView
    {
        #region Private Fields
        private GMapControl _YourMap = null;
        /// <summary>
        /// The map opens centred here at zoom 14 unless exactly one starting point is given.
        /// </summary>
        private double Latitude = 36.28862536254193;
        private double Longitude = 59.61695354264272;
        /// <summary>
        /// When false, each click clears the list first, so after any click it holds exactly one
        /// point.
        /// </summary>
        private bool IsMultiple = false;
        private List<SelectMarkerView> _points;
        #endregion

        #region Constructor

        public frmSelectMarker(bool isMultiple)
        {

            InitializeComponent();
            this.InitialComponent(isMultiple, null);
        }

        /// <summary>
        /// A null model gives an empty list, so the dialog opens with no marker.
        /// </summary>
        public frmSelectMarker(bool isMultiple, SelectMarkerView model)
        {
            InitializeComponent();
            var list = new List<SelectMarkerView>();
            if (model != null)
            {
                list.Add(model);
            }
            this.InitialComponent(isMultiple, list);
        }

        public frmSelectMarker(bool isMultiple, List<SelectMarkerView> l)
        {

            InitializeComponent();
            this.InitialComponent(isMultiple, l);
        }

        /// <summary>
        /// a turns on multiple selection and l holds the starting points; a null l gives an empty
        /// list.
        /// </summary>
        private void InitialComponent(bool a, List<SelectMarkerView> l)
        {
            // Replaces the button images that InitializeComponent loaded from resources.
            this.btnOk.Image = Images.Png(ImageType._16519);
            this.btnCancel.Image = Images.Png(ImageType._16603);

            GMap.NET.GMaps.Instance.Mode = GMap.NET.AccessMode.ServerAndCache;
            _YourMap = new GMapControl
            {
                Dock = DockStyle.Fill,
                MapProvider = GoogleMapProvider.Instance,
                MaxZoom = 18,
                MinZoom = 2,
                BorderStyle = BorderStyle.FixedSingle,
            };

            Controls.Add(_YourMap);
            _YourMap.Position = new GMap.NET.PointLatLng(Latitude, Longitude);
            _YourMap.Zoom = 14;

            _YourMap.MouseClick += YourMap_MouseClick;
            IsMultiple = a;

            // The caller's list is copied, so clicks change only this dialog's list and callers
            // read the chosen points from SelectedPoints.
            if (l != null)
            {
                _points = new List<SelectMarkerView>(l);
            }
            if (_points == null)
            {
                _points = new List<SelectMarkerView>();
            }

            // ShowMarker reads _YourMap, so it can run only after the map has been created.
            ShowMarker();

            // With several starting points the view stays at the default centre.
            if (_points.Count == 1)
            {
                _YourMap.Position = new GMap.NET.PointLatLng(_points[0].Lat,
                    _points[0].Lng);
            }
        }
        #endregion
        public List<SelectMarkerView> SelectedPoints
        {
            get
            {
                return _points;
            }
        }

        /// <summary>
        /// Returns the first point, or null when there is none; in single mode this is the only
        /// point.
        /// </summary>
        public SelectMarkerView SelectedPoint
        {
            get
            {
                if (_points == null || _points.Count == 0)
                {
                    return null;
                }
                else
                {
                    return _points[0];
                }
            }
        }

        #region EventHandler

        private void YourMap_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Turns the pixel position of the click into latitude and longitude, using the
                // map's current zoom and position.
                var p = _YourMap.FromLocalToLatLng(e.X, e.Y);
                if (_points == null)
                {
                    _points = new List<SelectMarkerView>();
                }
                if (!IsMultiple)
                {
                    // For example, a second click in single mode drops the first point, so only
                    // the new one remains.
                    _points.Clear();
                }
                // A clicked point has no Title, so its marker gets no tooltip.
                _points.Add(new SelectMarkerView { Lat = p.Lat, Lng = p.Lng });
                ShowMarker();
            }
        }

        /// <summary>
        /// Rebuilds the whole display: a new overlay, named with a fresh GUID, holds one red
        /// pushpin per point and replaces all existing overlays.
        /// </summary>
        private void ShowMarker()
        {
            if (_points == null || _points.Count == 0)
            {
                _YourMap.Overlays.Clear();
                return;

            }
            GMarkerGoogle marker = null;
            GMapOverlay markers = new GMapOverlay(Guid.NewGuid().ToString());
            foreach (var item in _points)
            {
                marker = new GMarkerGoogle(new GMap.NET.PointLatLng(item.Lat, item.Lng), GMarkerGoogleType.red_pushpin);
                // A title made only of whitespace adds no tooltip; any other title is trimmed
                // first.
                if (!string.IsNullOrEmpty(item.Title) && item.Title.Trim().Length > 0)
                {
                    marker.ToolTipText = item.Title.Trim();
                }
                markers.Markers.Add(marker);
            }
            _YourMap.Overlays.Clear();
            _YourMap.Overlays.Add(markers);
            // Works out each marker's screen position now that it is part of the map.
            foreach (var item in markers.Markers)
            {
                _YourMap.UpdateMarkerLocalPosition(item);
            }
        }

        private void btnOk_Click(object a, EventArgs l)
        {
            // Shows a message instead of closing, so OK never returns an empty selection.
            if (_points == null || _points.Count == 0)
            {
                OkInfoMessage.ShowMessage(ResourceStrings.MapStrings.Get(0));
            }
            else
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void btnCancel_Click(object a, EventArgs l)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// OnKeyDown Event
        /// </summary>
        private void frmBaseModal_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 goes through the OK button, so the empty-selection check still applies.
            if (e.KeyCode == Keys.F2)
            {
                this.btnOk.PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.btnCancel.PerformClick();
            }
        }

        #endregion

    }
}
