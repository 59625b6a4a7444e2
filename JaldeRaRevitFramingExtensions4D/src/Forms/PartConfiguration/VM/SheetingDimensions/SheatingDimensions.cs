/*
 * Stores the vertical and horizontal sheet sizes used for sheathing, along with captions and image
 * keys for their UI groups. Each SheetDimensions can present its stored width and length swapped
 * through Flip. AllowsDimensions tests whether a required size fits the sheet in either
 * orientation.
 */
using JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using System.Text;
using System.Xml.Serialization;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.SheetingDimensions
{
    public class SheatingDimensions
    {
        SheetDimensions vertical = new SheetDimensions();
        SheetDimensions horizontal = new SheetDimensions();

        public SheatingDimensions() { }

        public SheetDimensions Vertical
        {
            get { return vertical; }
            set { vertical = value; }
        }

        public SheetDimensions Horizontal
        {
            get { return horizontal; }
            set { horizontal = value; }
        }

        /// <summary>
        /// Sets the sheathing captions first and overwrites them with plain captions when isPart is
        /// true. A hover tab that receives one of these groups appends its image key to the 2D
        /// preview name, for example _2D_2.png.
        /// </summary>
        public void InitDisplayAttributes( bool isPart )
        {
            Horizontal.DisplayName = Ac.Mui.Localization.GetString("globalCaptionHorizontalSheating");
            if(isPart)  Horizontal.DisplayName = Ac.Mui.Localization.GetString("globalCaptionHorizontal");
            Horizontal.DisplayImage = "2";
            Horizontal.DisplayImageSecondary = "";

            Vertical.DisplayName = Ac.Mui.Localization.GetString("globalCaptionVerticalSheating");
            if (isPart) Vertical.DisplayName = Ac.Mui.Localization.GetString("globalCaptionVertical");
            Vertical.DisplayImage = "1";
            Vertical.DisplayImageSecondary = "";
        }
    }

    public class SheetDimensions: UiGroupCaption
    {
        double width = 0;
        double length = 0;

        /// <summary>
        /// Private, so it is not serialized; the swap exists only in memory.
        /// </summary>
        bool dimensionsFliped = false;
        public SheetDimensions() { }

        /// <summary>
        /// When flipped, the getter returns the stored length, yet the setter always writes the
        /// stored width. Example: width 1250, length 2500 and Flip(true) make Width 2500 and Length
        /// 1250.
        /// </summary>
        public double Width
        {
            get {
                if (dimensionsFliped)
                {
                    return this.length;
                }
                else return this.width;
            }
            set {
                this.width = value;
            }
        }


        [XmlIgnore]
        public double Height { get; set; }


        public double Length
        {
            get
            {
                if (dimensionsFliped)
                {
                    return this.width;
                }
                else return this.length;
            }
            set
            {
                this.length = value;
            }
        }

        internal void Flip(bool flip)
        {
            dimensionsFliped = flip;
        }

        /// <summary>
        /// True when max is at most Length and min is at most Width, or the same with the sides
        /// swapped, so Flip does not change the result. Example: for a 1250 by 2500 sheet, max 2400
        /// and min 1200 pass the first test, while max 2600 fails both.
        /// </summary>
        internal bool AllowsDimensions(double max, double min)
        {
            if (JaldeRa.Utilities.DoubleUtilities.IsLessOrEqual( max, this.Length) )
            {
                if (JaldeRa.Utilities.DoubleUtilities.IsLessOrEqual(min, this.Width))
                {
                    return true;
                }
            }

            if (JaldeRa.Utilities.DoubleUtilities.IsLessOrEqual(max, this.Width))
            {
                if (JaldeRa.Utilities.DoubleUtilities.IsLessOrEqual(min, this.Length))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
