/*
 * Exposes the chart settings held in a BARPROPERTIES object as eleven public properties, each
 * tagged with a localized category, name and description key and a PropertyOrder from 0 to 10,
 * with PropertiesDeluxeTypeConverter as the type converter. No values are stored here: every
 * getter reads m_BarProps, and every setter writes to it and then raises
 * BardiagramPropertyChanged. Because the write comes first, a handler already sees the new value
 * when it reads the sender. A subscriber attached to the event learns of each change made through
 * this class, but not of changes made to the BARPROPERTIES object by other code.
 */
using System.Drawing;
using System.ComponentModel;

namespace TordeVel
{
    /// <summary>
    /// Handlers receive the BARPROPERTIES object as sender, not this wrapper, and an integer id
    /// equal to the PropertyOrder value of the setting that changed, for example 6 for LoLoColor.
    /// </summary>
    //########################################################################################################################
    [TypeConverter(typeof(PropertiesDeluxeTypeConverter))]
    public class BarDiagramClass
    {
        /// <summary>
        /// The only state the class holds besides the event. It is assigned only in the
        /// constructor, read by every accessor and passed as the sender of each notification.
        /// </summary>
        private BARPROPERTIES m_BarProps;
        /// <summary>
        /// Null until someone subscribes. Each setter tests it first, so with no listeners an
        /// assignment just stores the value.
        /// </summary>
        public event BardiagramPropertyChangedHandler BardiagramPropertyChanged = null;
        //....................................................................................................................
        public BarDiagramClass(BARPROPERTIES barProps) { m_BarProps = barProps;}
        //....................................................................................................................
        [PropertyOrder(0)]
        [GlobalizedProperty(CategoryId = "BAR_PROPERTIES", DisplayNameId = "BACKGROUNDCOLORPROP",
            DescriptionId = "BACKGROUNDCOLORPROPDESCR")]
        public Color ChartColor
        {
            // Reads through on every call, so the result is whatever m_BarProps holds at that
            // moment.
            get { return m_BarProps.ChartBackgroundColor; }
            // Raises id 0 on every assignment, even when the new colour equals the old one.
            set { m_BarProps.ChartBackgroundColor = value;  if (BardiagramPropertyChanged != null) BardiagramPropertyChanged(m_BarProps, 0);}
        }
        //....................................................................................................................
        [GlobalizedProperty(CategoryId = "BAR_PROPERTIES", DisplayNameId = "BORDERSTYLEPROP",
            DescriptionId = "BORDERSTYLEROPDESCR")]
        [PropertyOrder(1)]
        public  System.Windows.Forms.BorderStyle BorderStyle
        {
            // The enum comes from Windows Forms and is passed through unchanged in both
            // directions.
            get { return m_BarProps.ChartBorderStyle; }
            // No range check is done here, so any value cast to the enum reaches ChartBorderStyle,
            // and the event fires with id 1.
            set { m_BarProps.ChartBorderStyle = value;  if (BardiagramPropertyChanged != null) BardiagramPropertyChanged(m_BarProps, 1); }
        }
        //....................................................................................................................
        [PropertyOrder(2)]
        [GlobalizedProperty(CategoryId = "BAR_PROPERTIES", DisplayNameId = "FONTPROP",
            DescriptionId = "FONTPROPDESCR")]
        public Font ChartFont
        {
            // Returns the object that ChartFont on the wrapped settings returns.
            get { return m_BarProps.ChartFont; }
            // Hands the Font reference given on to the wrapped settings, then notifies with id 2.
            set { m_BarProps.ChartFont = value;  if (BardiagramPropertyChanged != null) BardiagramPropertyChanged(m_BarProps, 2);}
        }
        //....................................................................................................................
        [GlobalizedProperty(CategoryId = "BAR_PROPERTIES", DisplayNameId = "FOOTERPROP",
            DescriptionId = "FOOTERPROPDESCR")]
        [PropertyOrder(3)]
        public bool FooterVisible
        {
            // A plain flag read from ChartFooterVisible.
            get { return m_BarProps.ChartFooterVisible; }
            // Assigning true or false raises id 3 whether or not the flag changed.
            set { m_BarProps.ChartFooterVisible = value; if (BardiagramPropertyChanged != null) BardiagramPropertyChanged(m_BarProps, 3); }
        }
        //....................................................................................................................
        [PropertyOrder(4)]
        [GlobalizedProperty(CategoryId = "BAR_PROPERTIES", DisplayNameId = "HEADERPROP",
            DescriptionId = "HEADERPROPDESCR")]
        public bool HeaderVisible 
        {
            // Reads ChartHeaderVisible, the counterpart of FooterVisible.
            get { return m_BarProps.ChartHeaderVisible; }
            // Raises id 4 after the flag is stored.
            set { m_BarProps.ChartHeaderVisible = value;  if (BardiagramPropertyChanged != null) BardiagramPropertyChanged(m_BarProps, 4); }
        }
        //....................................................................................................................
        [PropertyOrder(5)]
        [GlobalizedProperty(CategoryId = "BAR_PROPERTIES", DisplayNameId = "STANDARDCOLORPROP",
            DescriptionId = "STANDARDCOLORPROPDESCR")]
        public Color StandardColor 
        {
            // Reads StandardColor on the wrapped object, which has the same name as this property.
            get { return m_BarProps.StandardColor; }
            // Notifies with id 5.
            set { m_BarProps.StandardColor = value;  if (BardiagramPropertyChanged != null) BardiagramPropertyChanged(m_BarProps, 5);}
        }
        //....................................................................................................................
        [GlobalizedProperty(CategoryId = "BAR_PROPERTIES", DisplayNameId = "LOLOCOLORPROP",
            DescriptionId = "LOLOCOLORPROPDESCR")]
        [PropertyOrder(6)]
        public Color LoLoColor
        {
            // The four alarm colour properties map to LoLoAlarmColor, LoAlarmColor, HiAlarmColor
            // and HiHiAlarmColor, whose names differ from the property names here.
            get { return m_BarProps.LoLoAlarmColor; }
            // Id 6, the first of four consecutive ids, 6 to 9, used by the alarm colour setters.
            set { m_BarProps.LoLoAlarmColor = value; if (BardiagramPropertyChanged != null) BardiagramPropertyChanged(m_BarProps, 6);}
        }
        //....................................................................................................................
        [GlobalizedProperty(CategoryId = "BAR_PROPERTIES", DisplayNameId = "LOCOLORPROP",
            DescriptionId = "LOCOLORPROPDESCR")]
        [PropertyOrder(7)]
        public Color LoColor
        {
            // Reads LoAlarmColor.
            get { return m_BarProps.LoAlarmColor; }
            // Id 7.
            set { m_BarProps.LoAlarmColor = value; if (BardiagramPropertyChanged != null) BardiagramPropertyChanged(m_BarProps, 7);}
        }
        //....................................................................................................................
        [GlobalizedProperty(CategoryId = "BAR_PROPERTIES", DisplayNameId = "HICOLORPROP",
            DescriptionId = "HICOLORPROPDESCR")]
        [PropertyOrder(8)]
        public Color HiColor
        {
            // Reads HiAlarmColor.
            get { return m_BarProps.HiAlarmColor; }
            // Id 8.
            set { m_BarProps.HiAlarmColor = value;  if (BardiagramPropertyChanged != null) BardiagramPropertyChanged(m_BarProps, 8);}
        }
        //....................................................................................................................
        [GlobalizedProperty(CategoryId = "BAR_PROPERTIES", DisplayNameId = "HIHICOLORPROP",
            DescriptionId = "HIHICOLORPROPDESCR")]
        [PropertyOrder(9)]
        public Color HiHiColor
        {
            // Reads HiHiAlarmColor.
            get { return m_BarProps.HiHiAlarmColor; }
            // Id 9, the last of the alarm colour ids.
            set { m_BarProps.HiHiAlarmColor = value; if (BardiagramPropertyChanged != null) BardiagramPropertyChanged(m_BarProps, 9);}
        }
        //....................................................................................................................
        [GlobalizedProperty(CategoryId = "BAR_PROPERTIES", DisplayNameId = "ERRORCOLORPROP",
            DescriptionId = "ERRORCOLORPROPDESCR")]
        [PropertyOrder(10)]
        public Color ErrorColor
        {
            // Reads ErrorColor, which has the same name as this property.
            get { return m_BarProps.ErrorColor; }
            // Id 10 is the highest this class sends, so a handler that switches on the id receives
            // values from 0 to 10 only.
            set { m_BarProps.ErrorColor = value;  if (BardiagramPropertyChanged != null) BardiagramPropertyChanged(m_BarProps, 10);}
        }
        //....................................................................................................................
    }
}
//########################################################################################################################
