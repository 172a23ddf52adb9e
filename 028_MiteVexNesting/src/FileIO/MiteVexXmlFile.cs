using devDept.Geometry;
using System;
using MiteVex.Nesting.Geometry;

namespace MiteVex.Nesting.FileIO
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class nesting
    {
        private string nameField;
        private string authorField;
        private string dateField;
        private string descriptionField;
        private nestingVerticesOrientation verticesOrientationField;
        private nestingCoordinatesOrigin coordinatesOriginField;
        private nestingProblem problemField;
        private nfpType[] nfpsField;
        private nfpType[] ifpsField;
        private polygonType[] polygonsField;
        private nestingSequence[] sequencesField;
        private solutionType[] solutionsField;

        public string name
        {
            get { return nameField; }
            set { nameField = value; }
        }

        public string author
        {
            get { return authorField; }
            set { authorField = value; }
        }

        public string date
        {
            get { return dateField; }
            set { dateField = value; }
        }

        public string description
        {
            get { return descriptionField; }
            set { descriptionField = value; }
        }

        public nestingVerticesOrientation verticesOrientation
        {
            get { return verticesOrientationField; }
            set { verticesOrientationField = value; }
        }

        public nestingCoordinatesOrigin coordinatesOrigin
        {
            get { return coordinatesOriginField; }
            set { coordinatesOriginField = value; }
        }

        public nestingProblem problem
        {
            get { return problemField; }
            set { problemField = value; }
        }

        [System.Xml.Serialization.XmlArrayItem("nfp", IsNullable = false)]
        public nfpType[] nfps
        {
            get { return nfpsField; }
            set { nfpsField = value; }
        }

        [System.Xml.Serialization.XmlArrayItem("nfp", IsNullable = false)]
        public nfpType[] ifps
        {
            get { return ifpsField; }
            set { ifpsField = value; }
        }

        [System.Xml.Serialization.XmlArrayItem("polygon", IsNullable = false)]
        public polygonType[] polygons
        {
            get { return polygonsField; }
            set { polygonsField = value; }
        }

        [System.Xml.Serialization.XmlArrayItem("sequence", IsNullable = false)]
        public nestingSequence[] sequences
        {
            get { return sequencesField; }
            set { sequencesField = value; }
        }

        [System.Xml.Serialization.XmlArrayItem("solution", IsNullable = false)]
        public solutionType[] solutions
        {
            get { return solutionsField; }
            set { solutionsField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://globalnest.fe.up.pt/nesting")]
    public class pieceTypeOrientation
    {
        private pieceTypeOrientationInterval[] intervalField;
        private pieceTypeOrientationEnumeration[] enumerationField;
        private pieceTypeOrientationReflection[] reflectionField;

        [System.Xml.Serialization.XmlElement("interval")]
        public pieceTypeOrientationInterval[] interval
        {
            get { return intervalField; }
            set { intervalField = value; }
        }

        [System.Xml.Serialization.XmlElement("enumeration")]
        public pieceTypeOrientationEnumeration[] enumeration
        {
            get { return enumerationField; }
            set { enumerationField = value; }
        }

        [System.Xml.Serialization.XmlElement("reflection")]
        public pieceTypeOrientationReflection[] reflection
        {
            get { return reflectionField; }
            set { reflectionField = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://globalnest.fe.up.pt/nesting")]
    public class pieceTypeOrientationInterval
    {
        private decimal minAngleField;
        private bool minAngleFieldSpecified;
        private decimal maxAngleField;
        private bool maxAngleFieldSpecified;

        [System.Xml.Serialization.XmlAttribute]
        public decimal minAngle
        {
            get { return minAngleField; }
            set { minAngleField = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool minAngleSpecified
        {
            get { return minAngleFieldSpecified; }
            set { minAngleFieldSpecified = value; }
        }

        [System.Xml.Serialization.XmlAttribute]
        public decimal maxAngle
        {
            get { return maxAngleField; }
            set { maxAngleField = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool maxAngleSpecified
        {
            get { return maxAngleFieldSpecified; }
            set { maxAngleFieldSpecified = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://globalnest.fe.up.pt/nesting")]
    public class solutionType
    {
        private solutionTypePlacement[] placementField;
        private decimal usagePercentageField;
        private solutionTypeExtraInfo extraInfoField;

        [System.Xml.Serialization.XmlElement("placement")]
        public solutionTypePlacement[] placement
        {
            get { return placementField; }
            set { placementField = value; }
        }

        public decimal usagePercentage
        {
            get { return usagePercentageField; }
            set { usagePercentageField = value; }
        }

        public solutionTypeExtraInfo extraInfo
        {
            get { return extraInfoField; }
            set { extraInfoField = value; }
        }
    }
}
