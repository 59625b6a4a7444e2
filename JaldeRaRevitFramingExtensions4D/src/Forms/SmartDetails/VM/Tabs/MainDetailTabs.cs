/*
 * Defines eight tab view models in two groups of four, one group for point end faces and one for
 * point side faces, each built on MouseMoveChangeImageTabBase. Each constructor sets only fields
 * inherited from the base: TAG, TabInnerImage and, for the tabs numbered 2 to 4, DisplayName.
 * Every tab in a group points at the same image resource, so the tabs differ only in tag and
 * caption. Each class also declares the same gdi32 DeleteObject import.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows;
using System.Windows.Threading;
using JaldeRa.Revit.FramingExtensions4D.Forms.SmartDetails;
using JaldeRa.Revit.FramingExtensions4D.Classes.Utils;
using Ac.Mui;
using System.Windows.Controls;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    /// <summary>
    /// First end-faces tab; it leaves DisplayName as the base class sets it, unlike tabs 2 to 4.
    /// </summary>
    public class PointEndFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// P/Invoke declaration of the Win32 GDI DeleteObject function, which frees a GDI object
        /// handle such as an HBITMAP and returns false on failure.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);
        public PointEndFacesTab()
        {
            // nameof yields the class name as a string, so renaming the class also changes this
            // tag value.
            TAG = nameof(PointEndFacesTab);
            TabInnerImage = $"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{JaldeRa.Revit.FramingExtensions4D.Classes.Utils.LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png")}";
        }
    }

    /// <summary>
    /// End-faces tab for detail priority 2; same image as the first end-faces tab.
    /// </summary>
    public class PointEndFacesTab2 : MouseMoveChangeImageTabBase
    {
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);
        public PointEndFacesTab2()
        {
            TAG = nameof(PointEndFacesTab2);
            // Caption is the localized "labelDetailPriority" string, a space, then the number,
            // e.g. "<label> 2".
            DisplayName = $"{Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority")} 2";

            TabInnerImage = $"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{JaldeRa.Revit.FramingExtensions4D.Classes.Utils.LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png")}";
        }
    }
    /// <summary>
    /// End-faces tab for detail priority 3, built like tab 2 but with 3 in its caption.
    /// </summary>
    public class PointEndFacesTab3 : MouseMoveChangeImageTabBase
    {
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);
        public PointEndFacesTab3()
        {
            TAG = nameof(PointEndFacesTab3);
            DisplayName = $"{Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority")} 3";
            TabInnerImage = $"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{JaldeRa.Revit.FramingExtensions4D.Classes.Utils.LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png")}";
        }
    }
    /// <summary>
    /// End-faces tab for detail priority 4, following the same pattern.
    /// </summary>
    public class PointEndFacesTab4 : MouseMoveChangeImageTabBase
    {
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);
        public PointEndFacesTab4()
        {
            TAG = nameof(PointEndFacesTab4);
            DisplayName = $"{Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority")} 4";

            TabInnerImage = $"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{JaldeRa.Revit.FramingExtensions4D.Classes.Utils.LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png")}";
        }
    }

    /// <summary>
    /// First side-faces tab; like PointEndFacesTab it sets no DisplayName.
    /// </summary>
    public class PointSideFacesTab : MouseMoveChangeImageTabBase
    {
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);
        public PointSideFacesTab()
        {
            TAG = nameof(PointSideFacesTab);

            // Side-faces tabs use the PointSideFacesTree image instead of the PointEndFacesTree
            // one.
            TabInnerImage = $"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{JaldeRa.Revit.FramingExtensions4D.Classes.Utils.LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png")}";
        }
    }

    /// <summary>
    /// Side-faces tab for detail priority 2, sharing the side-faces image.
    /// </summary>
    public class PointSideFacesTab2 : MouseMoveChangeImageTabBase
    {
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);
        public PointSideFacesTab2()
        {
            TAG = nameof(PointSideFacesTab2);
            DisplayName = $"{Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority")} 2";
            TabInnerImage = $"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{JaldeRa.Revit.FramingExtensions4D.Classes.Utils.LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png")}";
        }
    }
    /// <summary>
    /// Side-faces tab for detail priority 3.
    /// </summary>
    public class PointSideFacesTab3 : MouseMoveChangeImageTabBase
    {
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);
        public PointSideFacesTab3()
        {
            TAG = nameof(PointSideFacesTab3);
            DisplayName = $"{Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority")} 3";

            TabInnerImage = $"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{JaldeRa.Revit.FramingExtensions4D.Classes.Utils.LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png")}";
        }
    }
    /// <summary>
    /// Side-faces tab for detail priority 4; its caption ends in " 4".
    /// </summary>
    public class PointSideFacesTab4 : MouseMoveChangeImageTabBase
    {
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);
        public PointSideFacesTab4()
        {
            TAG = nameof(PointSideFacesTab4);
            DisplayName = $"{Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority")} 4";
            // Same side-faces image URI as the other three side-faces tabs.
            TabInnerImage = $"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{JaldeRa.Revit.FramingExtensions4D.Classes.Utils.LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png")}";
        }
    }
}
