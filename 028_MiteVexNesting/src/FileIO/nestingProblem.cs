using System;

namespace MiteVex.Nesting.FileIO
{
    /// <summary>
    /// The problem of a nesting file: the boards to cut from and the lot of pieces to place.
    /// </summary>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://globalnest.fe.up.pt/nesting")]
    public class nestingProblem
    {
        private pieceType[] boardsField;
        private pieceType[] lotField;
        private string nameField;

        [System.Xml.Serialization.XmlArrayItem("piece", IsNullable = false)]
        public pieceType[] boards
        {
            get { return boardsField; }
            set { boardsField = value; }
        }

        [System.Xml.Serialization.XmlArrayItem("piece", IsNullable = false)]
        public pieceType[] lot
        {
            get { return lotField; }
            set { lotField = value; }
        }

        [System.Xml.Serialization.XmlAttribute]
        public string name
        {
            get { return nameField; }
            set { nameField = value; }
        }
    }

    /// <summary>
    /// A board or piece: how many there are, how they may be turned or mirrored, and the polygons
    /// it is made of.
    /// </summary>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://globalnest.fe.up.pt/nesting")]
    public class pieceType
    {
        private pieceTypeOrientation orientationField;
        private pieceTypeComponent[] componentField;
        private string idField;
        private string quantityField;

        public pieceTypeOrientation orientation
        {
            get { return orientationField; }
            set { orientationField = value; }
        }

        [System.Xml.Serialization.XmlElement("component")]
        public pieceTypeComponent[] component
        {
            get { return componentField; }
            set { componentField = value; }
        }

        [System.Xml.Serialization.XmlAttribute(DataType = "ID")]
        public string id
        {
            get { return idField; }
            set { idField = value; }
        }

        [System.Xml.Serialization.XmlAttribute(DataType = "integer")]
        public string quantity
        {
            get { return quantityField; }
            set { quantityField = value; }
        }
    }

    /// <summary>
    /// One allowed rotation angle of a piece.
    /// </summary>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://globalnest.fe.up.pt/nesting")]
    public class pieceTypeOrientationEnumeration
    {
        private decimal angleField;

        [System.Xml.Serialization.XmlAttribute]
        public decimal angle
        {
            get { return angleField; }
            set { angleField = value; }
        }
    }

    /// <summary>
    /// One allowed mirroring of a piece.
    /// </summary>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://globalnest.fe.up.pt/nesting")]
    public class pieceTypeOrientationReflection
    {
        private mirrorType mirrorField;

        [System.Xml.Serialization.XmlAttribute]
        public mirrorType mirror
        {
            get { return mirrorField; }
            set { mirrorField = value; }
        }
    }

    /// <summary>
    /// A no-fit (or inner-fit) polygon: the polygon the orbiting one moves around, the orbiting
    /// one, and the polygon their reference point traces.
    /// </summary>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://globalnest.fe.up.pt/nesting")]
    public class nfpType
    {
        private nfpPolygonType staticPolygonField;
        private nfpPolygonType orbitingPolygonField;
        private nfpPolygonType resultingPolygonField;

        public nfpPolygonType staticPolygon
        {
            get { return staticPolygonField; }
            set { staticPolygonField = value; }
        }

        public nfpPolygonType orbitingPolygon
        {
            get { return orbitingPolygonField; }
            set { orbitingPolygonField = value; }
        }

        public nfpPolygonType resultingPolygon
        {
            get { return resultingPolygonField; }
            set { resultingPolygonField = value; }
        }
    }

    /// <summary>
    /// An order in which pieces are placed, as a list of placements.
    /// </summary>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://globalnest.fe.up.pt/nesting")]
    public class nestingSequence
    {
        private solutionTypePlacement[] placementField;
        private string idField;

        [System.Xml.Serialization.XmlElement("placement")]
        public solutionTypePlacement[] placement
        {
            get { return placementField; }
            set { placementField = value; }
        }

        [System.Xml.Serialization.XmlAttribute(DataType = "ID")]
        public string id
        {
            get { return idField; }
            set { idField = value; }
        }
    }

    /// <summary>
    /// Free-form extra information of a solution, kept as the elements found.
    /// </summary>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://globalnest.fe.up.pt/nesting")]
    public class solutionTypeExtraInfo
    {
        private System.Xml.XmlElement[] anyField;

        [System.Xml.Serialization.XmlAnyElement]
        public System.Xml.XmlElement[] Any
        {
            get { return anyField; }
            set { anyField = value; }
        }
    }
}
