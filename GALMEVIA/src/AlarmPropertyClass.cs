/*
 * Exposes one chart alarm zone at a time as a set of editable properties, so that several zones
 * can be edited through a single object. The constructor copies each zone from the collection into
 * an array of LineDiaAlarmZones wrappers. Each wrapper adds a polygon file name that the chart
 * zone itself does not hold. SetZoneIndex picks which wrapper every property getter and setter
 * reads and writes. Changing the polygon source or file either reloads the selected zone's polygon
 * points from a file under the configured data directory or clears them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using TordeVel;
using C1.Win.C1Chart;

namespace GALMEVIA
{
	[TypeConverter(typeof(TordeVel.PropertiesDeluxeTypeConverter))]
    internal class AlarmPropertyClass
    {
        private MSIResources m_Res;
        /// <summary>
        /// Configuration that supplies the base and data directories used to build the polygon file
        /// path.
        /// </summary>
        private MSICONFIGSTRUCT m_ConfigData;
        /// <summary>
        /// Culture name passed on to the polygon reader.
        /// </summary>
        private string m_CultureString;
        // Define private Array to store all internal LineDiaAlarmZone data
        private LineDiaAlarmZones[] m_LineDiaAZ;
        // Define index into the array which of the zones is selected.
        private int m_ZoneIndex;

        /// <summary>
        /// Builds one wrapper per zone, in the order of AZs. When AZs is empty, the array is left
        /// null and the index stays at its default of zero.
        /// </summary>
        public AlarmPropertyClass(AlarmZonesCollection AZs, MSIResources Res, MSICONFIGSTRUCT ConfigData, string CultureString)
		{
            m_Res = Res;
            m_ConfigData = ConfigData;
            m_CultureString = CultureString;
            // Fill the internal array with the AlarmZones
            if (AZs.Count > 0)
            {
                m_ZoneIndex = 0;  // always begin with AZone number 0
                m_LineDiaAZ = new LineDiaAlarmZones[AZs.Count];
                for (int i = 0; i < AZs.Count; i++)
                {
                    // LineDiaAlarmZones is a struct, so indexing the array assigns the fields of
                    // the stored element itself rather than of a copy.
                    m_LineDiaAZ[i].AZ = AZs[i];
                    // No polygon file is known at first, so until one is set,
                    // SetDataToPolygonArray clears the zone's points.
                    m_LineDiaAZ[i].PolygonFile = null;
                }
            }
        }
        /// <summary>
        /// A method which modifies the current ZoneIndex used in getters and setters
        /// </summary>
        /// <param name="newIndex"></param>
        /// <returns>the new index</returns>
        public int SetZoneIndex(int newIndex)
        {
            // Out-of-range values are ignored. With three zones, SetZoneIndex(5) or
            // SetZoneIndex(-1) keeps the current selection and returns it, so callers can compare
            // the result with what they asked for.
            if ((newIndex >= 0) && (newIndex < m_LineDiaAZ.Length))
            {
                m_ZoneIndex = newIndex;
            }
            return m_ZoneIndex;
        }
        #region Alarmzone Properties
        [GlobalizedPropertyAttribute(CategoryId = "ALARMZ_PROPERTIES", DisplayNameId = "ALARMZCOLORPROP", DescriptionId = "ALARMZCOLORPROPDESCR")]
        [PropertyOrderAttribute(0)]
        public Color AlarmBackground
        {
            // Every property below works on the element at m_ZoneIndex, so the same property shows
            // a different zone after SetZoneIndex.
            get { return m_LineDiaAZ[m_ZoneIndex].AZ.BackColor; }
            set { m_LineDiaAZ[m_ZoneIndex].AZ.BackColor = value; }
        }
        [GlobalizedPropertyAttribute(CategoryId = "ALARMZ_PROPERTIES", DisplayNameId = "ALARMZXMINPROP", DescriptionId = "ALARMZXMINPROPDESCR")]
        [PropertyOrderAttribute(1)]
        public double AlarmCoordXmin
        {
            // The X range maps to the zone's NearExtent and FarExtent.
            get { return m_LineDiaAZ[m_ZoneIndex].AZ.NearExtent; }
            set { m_LineDiaAZ[m_ZoneIndex].AZ.NearExtent = value; }
        }
        [GlobalizedPropertyAttribute(CategoryId = "ALARMZ_PROPERTIES", DisplayNameId = "ALARMZXMAXPROP", DescriptionId = "ALARMZXMAXPROPDESCR")]
        [PropertyOrderAttribute(2)]
        public double AlarmCoordXmax
        {
            get { return m_LineDiaAZ[m_ZoneIndex].AZ.FarExtent; }
            set { m_LineDiaAZ[m_ZoneIndex].AZ.FarExtent = value; }
        }
        [GlobalizedPropertyAttribute(CategoryId = "ALARMZ_PROPERTIES", DisplayNameId = "ALARMZYMINPROP", DescriptionId = "ALARMZYMINPROPDESCR")]
        [PropertyOrderAttribute(3)]
        public double AlarmCoordYmin
        {
            // The Y range maps to the zone's LowerExtent and UpperExtent.
            get { return m_LineDiaAZ[m_ZoneIndex].AZ.LowerExtent; }
            set { m_LineDiaAZ[m_ZoneIndex].AZ.LowerExtent = value; }
        }
        [GlobalizedPropertyAttribute(CategoryId = "ALARMZ_PROPERTIES", DisplayNameId = "ALARMZYMAXPROP", DescriptionId = "ALARMZYMAXPROPDESCR")]
        [PropertyOrderAttribute(4)]
        public double AlarmCoordYmax
        {
            get { return m_LineDiaAZ[m_ZoneIndex].AZ.UpperExtent; }
            set { m_LineDiaAZ[m_ZoneIndex].AZ.UpperExtent = value; }
        }
        [GlobalizedPropertyAttribute(CategoryId = "ALARMZ_PROPERTIES", DisplayNameId = "ALARMZSHAPEPROP", DescriptionId = "ALARMZSHAPEPROPDESCR")]
        [PropertyOrderAttribute(5)]
        public AlarmZoneShapeEnum AlarmShape
        {
            get 
            {
                return m_LineDiaAZ[m_ZoneIndex].AZ.Shape;
            }
            set 
            {
                m_LineDiaAZ[m_ZoneIndex].AZ.Shape = value;
            }
        }
        [GlobalizedPropertyAttribute(CategoryId = "ALARMZPOLYGON", DisplayNameId = "ALARMZPOLYGONSOURCE", DescriptionId = "ALARMZPOLYGONSOURCEDESCR")]
        [PropertyOrderAttribute(6)]
        public PolygonSourceEnum PolygonSource
        {
            // Setting the source re-runs SetDataToPolygonArray. Choosing DataSeries empties the
            // stored point lists, and any other source reloads them from PolygonFile when a file
            // name is set.
            get { return m_LineDiaAZ[m_ZoneIndex].AZ.PolygonData.PolygonSource; }
            set 
            {
                m_LineDiaAZ[m_ZoneIndex].AZ.PolygonData.PolygonSource = value;
                SetDataToPolygonArray();
            }
        }
        [GlobalizedPropertyAttribute(CategoryId = "ALARMZPOLYGON", DisplayNameId = "ALARMZPOLYGONLINENO", DescriptionId = "ALARMZPOLYGONLINENODESCR")]
        [PropertyOrderAttribute(7)]
        public int LineIndex
        {
            // Stored as PolygonData.SeriesIndex. Unlike the source and the file, setting it does
            // not reload points.
            get { return m_LineDiaAZ[m_ZoneIndex].AZ.PolygonData.SeriesIndex; }
            set { m_LineDiaAZ[m_ZoneIndex].AZ.PolygonData.SeriesIndex = value; }
        }
        [GlobalizedPropertyAttribute(CategoryId = "ALARMZPOLYGON", DisplayNameId = "ALARMZPOLYGONFILE", DescriptionId = "ALARMZPOLYGONFILEDESCR")]
        [PropertyOrderAttribute(8)]
        public string PolygonFile
        {
            // The file name lives only in the wrapper, not in the chart zone. Setting it reloads
            // the points, and a null or blank name clears them.
            get { return m_LineDiaAZ[m_ZoneIndex].PolygonFile; }
            set 
            {
                m_LineDiaAZ[m_ZoneIndex].PolygonFile = value;
                SetDataToPolygonArray();
            }
        }
        [GlobalizedPropertyAttribute(CategoryId = "ALARMZ_PROPERTIES", DisplayNameId = "ALARMZVISIBLEPROP", DescriptionId = "ALARMZVISIBLEPROPDESCR")]
        [PropertyOrderAttribute(9)]
        public bool AlarmZoneVisible
        {
            get { return m_LineDiaAZ[m_ZoneIndex].AZ.Visible; }
            set { m_LineDiaAZ[m_ZoneIndex].AZ.Visible = value; }
        }

        /// <summary>
        /// Method setting all PolygonDataValues from Polygonfile to PolygonArray of each Alarmzone
        /// </summary>
        private void SetDataToPolygonArray()
        {
            // Points are cleared when there is no usable file name or the source is DataSeries.
            // Whitespace-only names count as blank because of Trim.
            if (m_LineDiaAZ[m_ZoneIndex].PolygonFile == null || m_LineDiaAZ[m_ZoneIndex].PolygonFile.Trim() == "" || 
                m_LineDiaAZ[m_ZoneIndex].AZ.PolygonData.PolygonSource == PolygonSourceEnum.DataSeries)
            {
                m_LineDiaAZ[m_ZoneIndex].AZ.PolygonData.X.Clear();
                m_LineDiaAZ[m_ZoneIndex].AZ.PolygonData.Y.Clear();
                return;
            }
            else
            {
                // The point lists are cleared once the file is read, so points read from the file
                // replace any already present.
                POLYGONDATA Polygon = new POLYGONDATA();
                TordeVel.ReadWriteApplication RwApp = new TordeVel.ReadWriteApplication();
                // The file path is the base directory, then the data directory, then the given
                // name, joined with backslashes. A name that contains its own subfolders is
                // appended as it is.
                string RecipeDir = m_ConfigData.CnfData.szBaseDir + "\\" + m_ConfigData.CnfData.szDataDir;
                string File = RecipeDir + "\\" + m_LineDiaAZ[m_ZoneIndex].PolygonFile;
                // If ReadPolygon returns false, nothing is cleared or added, so the zone keeps
                // whatever points it had before.
                if (RwApp.ReadPolygon(ref Polygon, File, "MSI-NICE", m_CultureString))
                {
                    m_LineDiaAZ[m_ZoneIndex].AZ.PolygonData.X.Clear();
                    m_LineDiaAZ[m_ZoneIndex].AZ.PolygonData.Y.Clear();
                    // Pairs are copied up to the length of the shorter array. With five X and four
                    // Y values, four points are added and the fifth X is dropped.
                    for (int i = 0; (i < Polygon.Xi.Length) && (i < Polygon.Yi.Length); i++)
                    {
                        m_LineDiaAZ[m_ZoneIndex].AZ.PolygonData.X.Add(Polygon.Xi[i]);
                        m_LineDiaAZ[m_ZoneIndex].AZ.PolygonData.Y.Add(Polygon.Yi[i]);
                    }
                }
            }
        }
        #endregion
    }
}
