/*
 * Holds a snapshot of one Revit element: its id, insertion point and host, plus optional facing
 * direction, hand direction and rotation, all exposed as freely settable properties.
 */
using Autodesk.Revit.DB;

namespace JaldeRa.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        ElementId _id;
        XYZ _insertionPoint;
        Element _host;
        /// <summary>
        /// These two vectors and the rotation stay null and 0 when the three-argument constructor
        /// is used.
        /// </summary>
        XYZ _facingOrientation;
        XYZ _handOrientation;
        double _rotation;

        public XYZ HandOrientation
        {
            get
            {
                return _handOrientation;
            }

            set
            {
                _handOrientation = value;
            }
        }

        public XYZ FacingOrientation
        {
            get
            {
                return _facingOrientation;
            }

            set
            {
                _facingOrientation = value;
            }
        }

        public double Rotation
        {
            get
            {
                return _rotation;
            }

            set
            {
                _rotation = value;
            }
        }

        /// <summary>
        /// Whatever the constructor received is kept, null included, since no value is checked.
        /// </summary>
        public Element Host
        {
            get
            {
                return _host;
            }

            set
            {
                _host = value;
            }
        }

        /// <summary>
        /// Leaves facing, hand orientation and rotation unset, so code reading them must handle
        /// null vectors and a zero rotation.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }

        /// <summary>
        /// Arguments are stored unchecked; facing comes before rotation and handOrientation comes
        /// last, so swapping the two vector arguments would not be caught by the compiler.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation, XYZ handOrientation)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }


        public XYZ InsertionPoint
        {
            get
            {
                return _insertionPoint;
            }

            set
            {
                _insertionPoint = value;
            }
        }

        public ElementId Id
        {
            get
            {
                return _id;
            }

            set
            {
                _id = value;
            }
        }
    }
}
