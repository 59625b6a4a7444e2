/*
 * Gives tree tabs a pair of preview images, 2D in TabInnerImage and 3D in TabOutterImage, that
 * follow the pointer over settings groups. Derived tabs set BaseImagePath and BaseImageName, then
 * call SetDefaultImages to set the resting files. MouseEnterCommand takes a UiGroupCaption and
 * appends its DisplayImage and DisplayImageSecondary keys to those names; MouseLeaveCommand
 * restores the resting files. Every name passes through GetBaseImagePath, which picks a resource
 * folder from the global host type and steel tool state at the moment of the call.
 */
using JaldeRa.CommonControls.UI.TreeConfiguration.Classes;
using JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using JaldeRa.Revit.WPFStyles.Base;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Xml.Serialization;

namespace JaldeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderBase
    {
        /// <summary>
        /// A folder path ending in a backslash; the file name is appended to it directly.
        /// </summary>
        public string BaseImagePath = "";
        public string BaseImageName = "";

        public MouseMoveChangeImageTabBase() : base() { }

        public  void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }


        /// <summary>
        /// Example: BaseImageName LConnectionTree_Tab1 and parameter T2 give
        /// LConnectionTree_Tab1_3D_T2.png; a null, empty or whitespace parameter gives
        /// LConnectionTree_Tab1_3D.png.
        /// </summary>
        private void SetSecondaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                this.TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
            }
            else this.TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
        }

        /// <summary>
        /// Swaps the Images prefix for a variant folder. Non-wall hosts get ImagesFloorMetal with
        /// the steel tool or ImagesFloorWood without it; wall framing with the steel tool gets
        /// ImagesM, and wall framing without it keeps the path. Example: a floor host with steel
        /// turns Resources\Images\Tabs\T\ into Resources\ImagesFloorMetal\Tabs\T\. Paths containing
        /// NonSheathingParts follow the same rules under their own Images folder.
        /// </summary>
        private string GetBaseImagePath()
        {
            string t = @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images";
            if ( BaseImagePath.Contains( @"NonSheathingParts" ) )
            {
                t = @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images";
                if (GLOBAL_STATE.FRAME_HOST_TYPE != FRAME_HOST_TYPES.WALL_FRAMING)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(t, @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorMetal");
                    }
                    else
                    {
                        return BaseImagePath.Replace(t, @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorWood");
                    }
                }
                if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(t, @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesM");
                }
            }
            else
            {
                if (GLOBAL_STATE.FRAME_HOST_TYPE != FRAME_HOST_TYPES.WALL_FRAMING)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(t, @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorMetal");
                    }
                    else return BaseImagePath.Replace(t, @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorWood");
                }
                if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(t, @"pack://application:,,,/JaldeRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesM");
                }
            }

            return BaseImagePath;
        }

        /// <summary>
        /// Uses the same naming as the secondary image, with _2D in place of _3D; for example,
        /// TConnectionTree_Tab1 with key 2 gives TConnectionTree_Tab1_2D_2.png.
        /// </summary>
        private void SetPrimaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                this.TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
            }
            else this.TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D.png";
        }

        /// <summary>
        /// Created on first read and cached; the setter can replace it.
        /// </summary>
        ICommand _mouseEnterCommand;

        [XmlIgnore]
        public ICommand MouseEnterCommand
        {
            get
            {
                if (_mouseEnterCommand == null)
                {
                    _mouseEnterCommand = new RelayCommandWithRS((param) => this.MouseEnter(param));
                }
                return this._mouseEnterCommand;
            }
            set { _mouseEnterCommand = value; }
        }


        ICommand _mouseLeaveCommand;

        [XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get
            {
                if (_mouseLeaveCommand == null)
                {
                    _mouseLeaveCommand = new RelayCommandWithRS((param) => this.MouseLeave(param));
                }
                return this._mouseLeaveCommand;
            }
            set { _mouseLeaveCommand = value; }
        }

        private void MouseEnter(object param)
        {
            try
            {
                // A param that is null or not a UiGroupCaption leaves both images unchanged.
                if (param != null)
                {
                    UiGroupCaption group = param as UiGroupCaption;

                    if (group != null)
                    {
                        // Each missing key resets only its own image, so a group with just
                        // DisplayImage shows a keyed 2D image next to the resting 3D one.
                        if (!string.IsNullOrWhiteSpace(group.DisplayImage))
                        {
                            SetPrimaryImage(group.DisplayImage);
                        }
                        else SetPrimaryImage("");

                        if (!string.IsNullOrWhiteSpace(group.DisplayImageSecondary))
                        {
                            SetSecondaryImage(group.DisplayImageSecondary);
                        }
                        else SetSecondaryImage("");
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Ignores param and restores both resting images.
        /// </summary>
        private void MouseLeave(object param)
        {
            SetDefaultImages();
        }
    }

}
