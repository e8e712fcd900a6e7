/*
 * Lets the user build a shaded polygon by left-clicking points on a map, then hands the points
 * back through SelectedPoints. The constructor passes the caller's list to GetInformation, which
 * creates the map control in code, picks the start view and draws any points already given. Each
 * click appends a point to lstData with the next ID and calls Reload, which rebuilds every marker
 * and the single polygon from that list, in list order. The toolbar, also reachable by F2 and Esc,
 * confirms (only when there is a point), clears after a yes/no prompt, or cancels, setting
 * DialogResult before closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using ALSARIA.Base.Map.Models;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Resource;
using ALSARIA.Utility;

namespace ALSARIA.Base.Map
{
    public class frmSelectPolygon : frmBaseView
    {
        GMapMarker marker = null;

        /// <summary>
        /// Built in GetInformation, not by the designer; every drawing method dereferences it, so
        /// none may run before GetInformation.
        /// </summary>
        private GMapControl gMapControl1;
        /// <summary>
        /// One overlay holds all markers and the polygon; Reload creates it when null and attaches
        /// it only when the control has no overlays, so Reload does not add it twice.
        /// </summary>
        private GMapOverlay overlay;
        /// <summary>
        /// Start centre of the map; it is replaced only when exactly one point is passed in.
        /// </summary>
        double Latitude = 36.28862536254193;
        double Longitude = 59.61695354264272;
      
        /// <summary>
        /// The points in click order, which is also the polygon's vertex order; IDs come from
        /// NewCode and are copied into marker Tag values.
        /// </summary>
        private List<SelectPolygonView> lstData;

        private IContainer components = null;
        /// <summary>
        /// toolStripButton1 confirms, toolStripButton3 resets and toolStripButton2 returns, as
        /// wired in InitializeComponent.
        /// </summary>
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;

        /// <summary>
        /// The parameter shadows the field, so GetInformation gets the caller's list and decides
        /// there what the field holds.
        /// </summary>
        public frmSelectPolygon(List<SelectPolygonView> lstData)
        {
            InitializeComponent();
            overlay = null;
            gMapControl1 = null;
            GetInformation(lstData);
        }

        private void GetInformation(List<SelectPolygonView> lst)
        {
            // These icons replace the images InitializeComponent loaded from resources.
            toolStripButton1.Image = Images.Png(ImageType.MarkerPolygon);
            toolStripButton3.Image = Images.Png(ImageType.Route);
            toolStripButton2.Image = Images.Png(ImageType.Return);
            // ServerAndCache fetches tiles from the provider and stores them in the GMap.NET
            // cache; the setting is on a process-wide singleton.
            GMaps.Instance.Mode = AccessMode.ServerAndCache;
            gMapControl1 = new GMapControl { Dock = DockStyle.Fill, MapProvider = GoogleMapProvider.Instance, MaxZoom = 18, MinZoom = 2, BorderStyle = BorderStyle.FixedSingle };
            Controls.Add(gMapControl1);
            gMapControl1.Position = new PointLatLng(Latitude, Longitude);
            gMapControl1.Zoom = 14;
            gMapControl1.MouseClick += GMapControl1_MouseClick;
            // The field takes a copy of the caller's list, so clicked points do not go into the
            // caller's list; a null argument gets a new empty list.
            if (lst != null)
            {
                lstData = new List<SelectPolygonView>(lst);
            }
            if (lstData == null)
            {
                lstData = new List<SelectPolygonView>();
            }
            Reload();
            // With zero or several points the view stays on the default centre.
            if (lstData.Count == 1)
            {
                gMapControl1.Position = new PointLatLng(lstData[0].Lat, lstData[0].Lng);
            }
        }
        /// <summary>
        /// Returns the live list, not a copy, whatever the dialog result; read it once the dialog
        /// returns OK.
        /// </summary>
        public List<SelectPolygonView> SelectedPoints
        {
            get
            {
                return lstData;
            }
        }

        /// <summary>
        /// Only left clicks add points; the pixel position is converted to latitude and longitude
        /// at the current zoom and pan.
        /// </summary>
        private void GMapControl1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                var p = gMapControl1.FromLocalToLatLng(e.X, e.Y);
                if (lstData == null)
                {
                    lstData = new List<SelectPolygonView>();
                }
                if (marker != null)
                {
                    var xx = lstData.FirstOrDefault(x => x.ID == ALSARIA.Utility.Types.ToInt(marker.Tag));
                    if (xx != null)
                    {
                        xx.Lat = p.Lat;
                        xx.Lng = p.Lng;
                    }
                    else
                    {
                        lstData.Add(new SelectPolygonView()
                        {
                            ID = NewCode(),
                            Lat = p.Lat,
                            Lng = p.Lng,
                        });
                    }
                    marker = null;
                }
                else
                {
                    // Appends the point with a fresh ID; Reload then rebuilds the whole drawing
                    // instead of patching it.
                    lstData.Add(new SelectPolygonView()
                    {
                        ID = NewCode(),
                        Lat = p.Lat,
                        Lng = p.Lng,
                    });
                }
                Reload();
            }
        }

        /// <summary>
        /// The next ID is one above the largest in use, so gaps stay: IDs 1, 2, 5 give 6, and an
        /// empty list starts again at 1, as after a reset.
        /// </summary>
        private int NewCode()
        {
            if (lstData == null || lstData.Count == 0)
            {
                return 1;
            }
            return lstData.Max(x => x.ID) + 1;
        }

        private void RedrawMarker(SelectPolygonView? markerView)
        {
            {
                if (lstData == null || lstData.Count == 0)
                {
                    lstData = new List<SelectPolygonView>();
                }
                if (overlay == null)
                {
                    overlay = new GMapOverlay(Guid.NewGuid().ToString());
                }
                if (!gMapControl1.Overlays.Any())
                {
                    gMapControl1.Overlays.Add(overlay);
                }
                List<PointLatLng> l = new List<PointLatLng>();
                foreach (var item in lstData)
                {
                    l.Add(new PointLatLng(item.Lat, item.Lng));
                }
                GMapPolygon polygons = new GMapPolygon(l, "تنظیم مسیر")
                {
                    Fill = new SolidBrush(Color.FromArgb(50, Color.Red)),
                    Stroke = new Pen(Color.Red, 1)
                };
                if (!overlay.Polygons.Any(x => x.Name == polygons.Name))
                {
                    overlay.Polygons.Add(polygons);
                }
                else
                {
                    if (markerView != null)
                    {
                        var l2 = overlay.Polygons[0];
                        var xxx = lstData.FirstOrDefault(x => x.ID == markerView.ID);
                        if (xxx == null)
                        {
                            l2.Points.Add(new PointLatLng()
                            {
                                Lat = markerView.Lat,
                                Lng = markerView.Lng
                            });
                        }
                        else
                        {
                            var pf = l2.Points.FirstOrDefault(x => x.Lat == xxx.Lat && x.Lng == xxx.Lng);
                            pf.Lat = markerView.Lat;
                            pf.Lng = markerView.Lng;
                        }
                    }

                }

                if (markerView != null)
                {
                    GMarkerGoogle marker2 = new GMarkerGoogle(new PointLatLng(markerView.Lat, markerView.Lng), GMarkerGoogleType.red);
                    if (!string.IsNullOrEmpty(markerView.Title) && markerView.Title.Trim().Length > 0)
                    {
                        marker2.ToolTipText = markerView.Title.Trim();
                    }
                    marker2.Tag = markerView.ID;
                    overlay.Markers.Add(marker2);
                }
                gMapControl1.Overlays.Add(overlay);
                foreach (var route in overlay.Polygons)
                {
                    gMapControl1.UpdatePolygonLocalPosition(route);
                }
                foreach (GMarkerGoogle markerT in overlay.Markers)
                {
                    gMapControl1.UpdateMarkerLocalPosition(markerT);
                }
            }
        }

        private void DisposePolygonGraphics()
        {
            foreach (var old in overlay.Polygons)
            {
                old.Fill?.Dispose();
                old.Stroke?.Dispose();
            }
        }

        /// <summary>
        /// Redraws from scratch, so the map always matches lstData.
        /// </summary>
        private void Reload()
        {
            if (overlay == null)
            {
                overlay = new GMapOverlay(Guid.NewGuid().ToString());
            }
            // With no points, markers and polygon are emptied and every overlay is removed from
            // the control; the Overlays.Any check below reattaches the overlay on the next
            // non-empty call.
            if (lstData == null || lstData.Count == 0)
            {
                overlay.Markers.Clear();
                DisposePolygonGraphics();
                overlay.Polygons.Clear();
                gMapControl1.Overlays.Clear();
                return;
            }
            GMarkerGoogle marker2 = null;
            overlay.Markers.Clear();
            foreach (var item in lstData)
            {
                marker2 = new GMarkerGoogle(new PointLatLng(item.Lat, item.Lng), GMarkerGoogleType.red);
                // Whitespace-only titles get no tooltip; a title of "  A " shows as "A".
                if (!string.IsNullOrEmpty(item.Title) && item.Title.Trim().Length > 0)
                {
                    marker2.ToolTipText = item.Title.Trim();
                }
                // The Tag carries the point's ID so a marker can be matched back to its list
                // entry.
                marker2.Tag = item.ID;
                overlay.Markers.Add(marker2);
            }
            List<PointLatLng> l = new List<PointLatLng>();
            foreach (var item in lstData)
            {
                l.Add(new PointLatLng(item.Lat, item.Lng));
            }
            // Vertices follow list order, so the outline joins points in the order they were
            // clicked; the fill is red at alpha 50 of 255.
            GMapPolygon polygons = new GMapPolygon(l, "تنظیم مسیر")
            {
                Fill = new SolidBrush(Color.FromArgb(50, Color.Red)),
                Stroke = new Pen(Color.Red, 1)
            };
            DisposePolygonGraphics();
            overlay.Polygons.Clear();
            overlay.Polygons.Add(polygons);

            if (!gMapControl1.Overlays.Any())
            {
                gMapControl1.Overlays.Add(overlay);
            }

            foreach (GMarkerGoogle markerT in overlay.Markers)
            {
                gMapControl1.UpdateMarkerLocalPosition(markerT);
            }
        }

        /// <summary>
        /// Confirm needs at least one point; otherwise an error message is shown and the dialog
        /// stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstData == null || lstData.Count == 0)
            {
                OkErrorMessage.ShowMessage("دورنمای نقشه خالی است");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Closes with Cancel; points already clicked remain in lstData.
        /// </summary>
        private void Exit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// F2 and Esc go through PerformClick, so they run the same button handlers, including the
        /// empty-list check on confirm.
        /// </summary>
        private void frmSelectArea_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                toolStripButton1.PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                toolStripButton2.PerformClick();
            }
        }

        /// <summary>
        /// After a Yes answer, lstData becomes a new list, so the caller's original list keeps its
        /// earlier points and SelectedPoints returns the new one; Reload then clears the map.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (YesNoMessage.ShowMessage("Would you like to reset the drawing screen？") !=
                DialogResult.Yes)
            {
                return;
            }
            lstData = new List<SelectPolygonView>();
            Reload();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer code for the bottom toolbar, its three buttons with their Click handlers, and
        /// the form's KeyDown; GetInformation adds the map later.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSelectPolygon));
            toolStrip1 = new ToolStrip();
            toolStripButton1 = new ToolStripButton();
            toolStripButton3 = new ToolStripButton();
            toolStripButton2 = new ToolStripButton();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.Dock = DockStyle.Bottom;
            toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripButton1, toolStripButton3, toolStripButton2 });
            toolStrip1.Location = new Point(0, 550);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(638, 25);
            toolStrip1.TabIndex = 0;
            toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton1.Image = (Image)resources.GetObject("toolStripButton1.Image");
            toolStripButton1.ImageTransparentColor = Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(23, 22);
            toolStripButton1.Text = "toolStripButton";
            toolStripButton1.ToolTipText = "Confirm (F2)";
            toolStripButton1.Click += btnOK_Click;
            // 
            // toolStripButton3
            // 
            toolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton3.Image = (Image)resources.GetObject("toolStripButton3.Image");
            toolStripButton3.ImageTransparentColor = Color.Magenta;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new Size(23, 22);
            toolStripButton3.Text = "toolStripButton";
            toolStripButton3.ToolTipText = "Reset";
            toolStripButton3.Click += toolStripButton3_Click;
            // 
            // toolStripButton2
            // 
            toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton2.Image = (Image)resources.GetObject("toolStripButton2.Image");
            toolStripButton2.ImageTransparentColor = Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new Size(23, 22);
            toolStripButton2.Text = "toolStripButton";
            toolStripButton2.ToolTipText = "Return (Esc)";
            toolStripButton2.Click += Exit_Click;
            // 
            // frmSelectPolygon
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(638, 575);
            Controls.Add(toolStrip1);
            Name = "frmSelectPolygon";
            RightToLeft = RightToLeft.Yes;
            Text = "Select Area";
            KeyDown += frmSelectArea_KeyDown;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
