using C1.Win.C1Chart;

namespace GALMEVIA
{
    /// <summary>
    /// Helper structure for managing extended AlarmZone Settings for the LineDia chart.
    /// Structure element AZ references a AlarmZone, PolygonFile is used if the AlarmZoneShape is set to Polygon
    /// and the source is not a data series. 
    /// The value references a file located in the known recipe directory.
    /// </summary>
    internal struct LineDiaAlarmZones
    {
        /// <summary>
        /// Holds a reference to the chart's zone, so copies of this struct still point to the same
        /// AlarmZone.
        /// </summary>
        internal AlarmZone AZ;
        /// <summary>
        /// File name relative to the recipe directory; null or blank means no points are read from
        /// a file.
        /// </summary>
        internal string PolygonFile;
    }
}
