// Stand-in for GMap.NET.WindowsForms (GMapControl, GMapOverlay, GMapMarker, GMapPolygon, GMarkerGoogle): a map
// control that keeps position, zoom and overlays, converts between screen and latitude/longitude with the
// Web-Mercator projection, pans with the right mouse button and zooms with the wheel. It draws a tile grid,
// the polygons and the markers, but no map tiles (no network).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using GMap.NET.MapProviders;

namespace GMap.NET.WindowsForms
{
    public class GMapControl : UserControl
    {
        private PointLatLng position;
        private double zoom = 1;
        private Point? dragStart;
        private PointLatLng dragStartPosition;
        private readonly ToolTip toolTip = new ToolTip();
        private GMapMarker hoverMarker;

        public GMapControl()
        {
            DoubleBuffered = true;
            BackColor = Color.FromArgb(229, 227, 223);
            Overlays = new ObservableCollection<GMapOverlay>();
            Overlays.CollectionChanged += Overlays_CollectionChanged;
        }

        /// <summary>
        /// A provider set here only changes the caption text drawn at the bottom, while GMap.NET
        /// fetches its tiles from it.
        /// </summary>
        public GMapProvider MapProvider { get; set; } = EmptyProvider.Instance;
        public int MinZoom { get; set; } = 2;
        public int MaxZoom { get; set; } = 17;
        public ObservableCollection<GMapOverlay> Overlays { get; }

        public event Action<PointLatLng> OnPositionChanged;
        public event Action OnMapZoomChanged;

        /// <summary>Latitude and longitude at the centre of the control.</summary>
        public PointLatLng Position
        {
            get { return position; }
            set
            {
                position = value;
                UpdateLocalPositions();
                OnPositionChanged?.Invoke(position);
            }
        }

        public double Zoom
        {
            get { return zoom; }
            set
            {
                double z = Math.Max(MinZoom, Math.Min(MaxZoom, value));
                if (z == zoom)
                {
                    return;
                }
                zoom = z;
                UpdateLocalPositions();
                OnMapZoomChanged?.Invoke();
            }
        }

        public PointLatLng FromLocalToLatLng(int x, int y)
        {
            MercatorProjection.ToPixel(position, zoom, out double cx, out double cy);
            return MercatorProjection.FromPixel(cx + x - Width / 2.0, cy + y - Height / 2.0, zoom);
        }

        public Point FromLatLngToLocal(PointLatLng point)
        {
            MercatorProjection.ToPixel(position, zoom, out double cx, out double cy);
            MercatorProjection.ToPixel(point, zoom, out double px, out double py);
            return new Point((int)Math.Round(px - cx + Width / 2.0), (int)Math.Round(py - cy + Height / 2.0));
        }

        public void UpdateMarkerLocalPosition(GMapMarker marker)
        {
            marker.LocalPosition = FromLatLngToLocal(marker.Position);
            Invalidate();
        }

        public void UpdatePolygonLocalPosition(GMapPolygon polygon)
        {
            polygon.LocalPoints = polygon.Points.Select(FromLatLngToLocal).ToList();
            Invalidate();
        }

        internal void UpdateLocalPositions()
        {
            foreach (var overlay in Overlays)
            {
                foreach (var marker in overlay.Markers)
                {
                    marker.LocalPosition = FromLatLngToLocal(marker.Position);
                }
                foreach (var polygon in overlay.Polygons)
                {
                    polygon.LocalPoints = polygon.Points.Select(FromLatLngToLocal).ToList();
                }
            }
            Invalidate();
        }

        private void Overlays_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (GMapOverlay overlay in e.NewItems)
                {
                    overlay.Control = this;
                }
            }
            UpdateLocalPositions();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateLocalPositions();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Right)
            {
                dragStart = e.Location;
                dragStartPosition = position;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragStart.HasValue)
            {
                MercatorProjection.ToPixel(dragStartPosition, zoom, out double cx, out double cy);
                Position = MercatorProjection.FromPixel(cx - (e.X - dragStart.Value.X), cy - (e.Y - dragStart.Value.Y), zoom);
                return;
            }
            var marker = Overlays.Where(o => o.IsVisibile).SelectMany(o => o.Markers)
                .LastOrDefault(m => m.IsVisible && m.HitTest(e.Location));
            if (marker != hoverMarker)
            {
                hoverMarker = marker;
                toolTip.SetToolTip(this, marker?.ToolTipText ?? "");
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Right)
            {
                dragStart = null;
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // Each wheel event moves one zoom level, whatever the Delta size, and the centre stays
            // put; GMap.NET by default zooms toward the mouse position.
            Zoom = zoom + (e.Delta > 0 ? 1 : -1);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            MercatorProjection.ToPixel(position, zoom, out double cx, out double cy);
            int tile = MercatorProjection.TileSize;
            double left = cx - Width / 2.0;
            double top = cy - Height / 2.0;
            using (var gridPen = new Pen(Color.FromArgb(200, 200, 196)))
            {
                for (double x = Math.Floor(left / tile) * tile; x < left + Width; x += tile)
                {
                    g.DrawLine(gridPen, (float)(x - left), 0, (float)(x - left), Height);
                }
                for (double y = Math.Floor(top / tile) * tile; y < top + Height; y += tile)
                {
                    g.DrawLine(gridPen, 0, (float)(y - top), Width, (float)(y - top));
                }
            }
            foreach (var overlay in Overlays.Where(o => o.IsVisibile))
            {
                foreach (var polygon in overlay.Polygons.Where(p => p.IsVisible))
                {
                    polygon.OnRender(g);
                }
                foreach (var marker in overlay.Markers.Where(m => m.IsVisible))
                {
                    marker.OnRender(g);
                }
            }
            string caption = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.000000}, {1:0.000000}  z{2}  ({3}, no tiles)", position.Lat, position.Lng, zoom, MapProvider);
            g.DrawString(caption, Font, Brushes.DimGray, 4, Height - Font.Height - 4);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public class GMapOverlay
    {
        public GMapOverlay() : this(null)
        {
        }

        public GMapOverlay(string id)
        {
            Id = id;
            Markers = new ObservableCollection<GMapMarker>();
            Polygons = new ObservableCollection<GMapPolygon>();
            Markers.CollectionChanged += (s, e) => Changed(e);
            Polygons.CollectionChanged += (s, e) => Changed(e);
        }

        public string Id { get; set; }
        public bool IsVisibile { get; set; } = true;
        public ObservableCollection<GMapMarker> Markers { get; }
        public ObservableCollection<GMapPolygon> Polygons { get; }
        public GMapControl Control { get; internal set; }

        private void Changed(NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems)
                {
                    var marker = item as GMapMarker;
                    if (marker != null)
                    {
                        marker.Overlay = this;
                    }
                }
            }
            Control?.UpdateLocalPositions();
        }
    }

    public abstract class GMapMarker
    {
        private PointLatLng position;

        protected GMapMarker(PointLatLng pos)
        {
            position = pos;
        }

        public PointLatLng Position
        {
            get { return position; }
            set
            {
                position = value;
                if (Overlay?.Control != null)
                {
                    Overlay.Control.UpdateMarkerLocalPosition(this);
                }
            }
        }

        public Point LocalPosition { get; set; }
        public Size Size { get; set; } = new Size(20, 32);
        public object Tag { get; set; }
        public string ToolTipText { get; set; }
        public bool IsVisible { get; set; } = true;
        public GMapOverlay Overlay { get; internal set; }

        /// <summary>The marker's area on screen; its point is at the bottom centre.</summary>
        public Rectangle LocalArea => new Rectangle(LocalPosition.X - Size.Width / 2, LocalPosition.Y - Size.Height, Size.Width, Size.Height);

        internal bool HitTest(Point p)
        {
            return LocalArea.Contains(p);
        }

        public abstract void OnRender(Graphics g);
    }

    public class GMapPolygon
    {
        public GMapPolygon(List<PointLatLng> points, string name)
        {
            Points = points ?? new List<PointLatLng>();
            Name = name;
            Fill = new SolidBrush(Color.FromArgb(155, Color.MidnightBlue));
            Stroke = new Pen(Color.MidnightBlue, 5);
        }

        public string Name { get; set; }
        public List<PointLatLng> Points { get; }
        public List<Point> LocalPoints { get; set; } = new List<Point>();
        public Brush Fill { get; set; }
        public Pen Stroke { get; set; }
        public object Tag { get; set; }
        public bool IsVisible { get; set; } = true;

        public virtual void OnRender(Graphics g)
        {
            if (LocalPoints.Count < 2)
            {
                return;
            }
            var pts = LocalPoints.ToArray();
            if (pts.Length > 2 && Fill != null)
            {
                g.FillPolygon(Fill, pts);
            }
            if (Stroke != null)
            {
                g.DrawPolygon(Stroke, pts);
            }
        }
    }
}

namespace GMap.NET.WindowsForms.Markers
{
    public enum GMarkerGoogleType
    {
        none = 0,
        arrow,
        blue,
        blue_small,
        blue_dot,
        blue_pushpin,
        brown_small,
        gray_small,
        green,
        green_small,
        green_dot,
        green_pushpin,
        green_big_go,
        yellow,
        yellow_small,
        yellow_dot,
        yellow_big_pause,
        yellow_pushpin,
        lightblue,
        lightblue_dot,
        lightblue_pushpin,
        orange,
        orange_small,
        orange_dot,
        pink,
        pink_dot,
        pink_pushpin,
        purple,
        purple_small,
        purple_dot,
        purple_pushpin,
        red,
        red_small,
        red_dot,
        red_pushpin,
        red_big_stop,
        black_small,
        white_small
    }

    /// <summary>A pin drawn in the colour its type names.</summary>
    public class GMarkerGoogle : GMapMarker
    {
        public GMarkerGoogle(PointLatLng p, GMarkerGoogleType type) : base(p)
        {
            Type = type;
            // Small and dot types get 12 by 20 pixels and the rest 20 by 32, with a drawn pin
            // whose colour comes from the type name (red where the name is no colour, as for
            // arrow); GMap.NET instead uses a bitmap for each type and takes the size from it.
            bool small = type.ToString().EndsWith("_small") || type.ToString().EndsWith("_dot");
            Size = small ? new Size(12, 20) : new Size(20, 32);
        }

        public GMarkerGoogleType Type { get; }

        private Color PinColor()
        {
            string name = Type.ToString().Split('_')[0];
            if (name == "lightblue")
            {
                return Color.LightBlue;
            }
            var color = Color.FromName(name);
            return color.IsKnownColor ? color : Color.Red;
        }

        public override void OnRender(Graphics g)
        {
            var area = LocalArea;
            int head = area.Width;
            using (var brush = new SolidBrush(PinColor()))
            using (var pen = new Pen(Color.FromArgb(90, 0, 0, 0)))
            {
                var tip = new Point(LocalPosition.X, LocalPosition.Y);
                var leftPoint = new Point(area.Left + head / 5, area.Top + head * 3 / 4);
                var rightPoint = new Point(area.Right - head / 5, area.Top + head * 3 / 4);
                g.FillPolygon(brush, new[] { leftPoint, rightPoint, tip });
                g.FillEllipse(brush, area.Left, area.Top, head, head);
                g.DrawEllipse(pen, area.Left, area.Top, head, head);
                g.FillEllipse(Brushes.White, area.Left + head / 3, area.Top + head / 3, head / 3, head / 3);
            }
        }
    }
}
