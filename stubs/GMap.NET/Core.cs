// Stand-in for GMap.NET core (PointLatLng, GMaps, AccessMode, map providers and the Web-Mercator projection);
// no tile is fetched: there is no network here.
using System;

namespace GMap.NET
{
    public struct PointLatLng
    {
        public static readonly PointLatLng Empty = new PointLatLng();

        public PointLatLng(double lat, double lng)
        {
            Lat = lat;
            Lng = lng;
        }

        public double Lat { get; set; }
        public double Lng { get; set; }
        /// <summary>
        /// A point at 0,0 counts as empty here even when made with the constructor; in GMap.NET,
        /// IsEmpty turns false once coordinates are set, zero or not.
        /// </summary>
        public bool IsEmpty => Lat == 0 && Lng == 0;

        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{{Lat={0}, Lng={1}}}", Lat, Lng);
        }
    }

    public enum AccessMode
    {
        ServerOnly,
        ServerAndCache,
        CacheOnly
    }

    /// <summary>Process-wide map settings.</summary>
    public class GMaps
    {
        public static GMaps Instance { get; } = new GMaps();

        /// <summary>
        /// Nothing here reads this, while GMap.NET uses it to pick server or cache for tiles.
        /// </summary>
        public AccessMode Mode { get; set; } = AccessMode.ServerAndCache;
    }

    /// <summary>Spherical Mercator with 256-pixel tiles, as the web map providers use.</summary>
    public static class MercatorProjection
    {
        public const int TileSize = 256;
        private const double MinLatitude = -85.05112878;
        private const double MaxLatitude = 85.05112878;

        public static double MapSize(double zoom)
        {
            return TileSize * Math.Pow(2, zoom);
        }

        public static void ToPixel(PointLatLng p, double zoom, out double x, out double y)
        {
            double lat = Math.Min(Math.Max(p.Lat, MinLatitude), MaxLatitude);
            double sinLat = Math.Sin(lat * Math.PI / 180);
            double size = MapSize(zoom);
            x = (p.Lng + 180) / 360 * size;
            y = (0.5 - Math.Log((1 + sinLat) / (1 - sinLat)) / (4 * Math.PI)) * size;
        }

        public static PointLatLng FromPixel(double x, double y, double zoom)
        {
            double size = MapSize(zoom);
            double lng = x / size * 360 - 180;
            double n = Math.PI - 2 * Math.PI * y / size;
            double lat = 180 / Math.PI * Math.Atan(Math.Sinh(n));
            return new PointLatLng(lat, lng);
        }
    }
}

namespace GMap.NET.MapProviders
{
    public abstract class GMapProvider
    {
        public abstract string Name { get; }

        public override string ToString()
        {
            return Name;
        }
    }

    public class GoogleMapProvider : GMapProvider
    {
        public static readonly GoogleMapProvider Instance = new GoogleMapProvider();

        public override string Name => "GoogleMap";
    }

    public class EmptyProvider : GMapProvider
    {
        public static readonly EmptyProvider Instance = new EmptyProvider();

        public override string Name => "None";
    }
}
