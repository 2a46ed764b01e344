/*
 * Converts Dutch RD New (Amersfoort) grid coordinates to WGS84 latitude and longitude, and
 * compares coordinate pairs within a tolerance. The static constructor builds the transformation
 * once from WKT. Transform reuses that shared read-only instance on every call.
 */
using ProjNet.CoordinateSystems;
using ProjNet.CoordinateSystems.Transformations;
using Prireto.Common.Core.Extensions;
using Serilog;

namespace Prireto.Integration.NDOV.Helper;

public static class CoordinateHelper
{
    /// <summary>
    /// Built once in the static constructor; if that constructor throws, every later use of the
    /// class fails.
    /// </summary>
    private static readonly ICoordinateTransformation _rdToWgs84;

    static CoordinateHelper()
    {
        // The TOWGS84 parameters add a datum shift from the Bessel ellipsoid to WGS84 on top of
        // the map projection.
        var rdCs = ProjNet.IO.CoordinateSystems.CoordinateSystemWktReader.Parse(@"
      PROJCS[""Amersfoort / RD New"",
        GEOGCS[""Amersfoort"",
          DATUM[""Amersfoort"",
            SPHEROID[""Bessel 1841"",6377397.155,299.1528128,
              AUTHORITY[""EPSG"",""7004""]],
            TOWGS84[565.2369,50.0087,465.658,-0.406857330322398,0.350732676542563,-1.8703473836068,4.0812],
            AUTHORITY[""EPSG"",""6289""]],
          PRIMEM[""Greenwich"",0,AUTHORITY[""EPSG"",""8901""]],
          UNIT[""degree"",0.01745329251994328,AUTHORITY[""EPSG"",""9122""]],
          AUTHORITY[""EPSG"",""4289""]],
        PROJECTION[""Oblique_Stereographic""],
        PARAMETER[""latitude_of_origin"",52.15616055555555],
        PARAMETER[""central_meridian"",5.38763888888889],
        PARAMETER[""scale_factor"",0.9999079],
        PARAMETER[""false_easting"",155000],
        PARAMETER[""false_northing"",463000],
        UNIT[""metre"",1,AUTHORITY[""EPSG"",""9001""]],
        AUTHORITY[""EPSG"",""28992""]]") as ProjectedCoordinateSystem;

        var wgs84Cs = GeographicCoordinateSystem.WGS84;

        // For the transformation you can create a CoordinateTransformationFactory 
        var ctFactory = new CoordinateTransformationFactory();

        // Create a transformation
        _rdToWgs84 = ctFactory.CreateFromCoordinateSystems(rdCs, wgs84Cs);
    }

    public static (double Latitude, double Longitude) Transform(string coordinate)
    {
        try
        {
            // Expects the easting and northing separated by one space. Example: 155000 463000, the
            // false origin, comes out close to 52.16 N, 5.39 E, slightly moved by the datum shift.
            var rdCoord = coordinate.Split(" ").Select(x => x.ToDouble()).ToArray();
            var wgs84Coord = _rdToWgs84.MathTransform.Transform(rdCoord);
            // The transform yields longitude first, so the pair is swapped to (latitude,
            // longitude).
            return (wgs84Coord[1], wgs84Coord[0]);

        }
        catch (Exception e)
        {
            // Logs the offending input, then rethrows with the original stack trace intact.
            Log.Logger.Error(e, "Error on transforming the coordinates [{coordinate}]", coordinate);
            throw;
        }
    }

    private const double Epsilon = 1e-8; // Precision threshold, adjust as needed

    /// <summary>
    /// Both components must differ by strictly less than tolerance. Example: 52.000000005 against
    /// 52.0 differs by 5e-9, which is under the default 1e-8, so the pairs match.
    /// </summary>
    public static bool AreCoordinatesEqual((double Lat, double Lon) a, (double Lat, double Lon) b, double tolerance = Epsilon)
    {
        return Math.Abs(a.Lat - b.Lat) < tolerance && Math.Abs(a.Lon - b.Lon) < tolerance;
    }
}
