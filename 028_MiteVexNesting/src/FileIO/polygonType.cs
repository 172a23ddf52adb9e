namespace MiteVex.Nesting.FileIO
{
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://globalnest.fe.up.pt/nesting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class polygonType {
        
        private object[] linesField;
        
        private decimal xMinField;
        
        private bool xMinFieldSpecified;
        
        private decimal xMaxField;
        
        private bool xMaxFieldSpecified;
        
        private decimal yMinField;
        
        private bool yMinFieldSpecified;
        
        private decimal yMaxField;
        
        private bool yMaxFieldSpecified;
        
        private decimal perimeterField;
        
        private bool perimeterFieldSpecified;
        
        private decimal areaField;
        
        private bool areaFieldSpecified;
        
        private string idConvexHullPolygonField;
        
        private string idField;
        
        private string nVerticesField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("arc", typeof(LinesTypeArc), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("segment", typeof(LinesTypeSegment), IsNullable=false)]
        public object[] lines {
            get {
                return this.linesField;
            }
            set {
                this.linesField = value;
            }
        }
        
        public decimal xMin {
            get {
                return this.xMinField;
            }
            set {
                this.xMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xMinSpecified {
            get {
                return this.xMinFieldSpecified;
            }
            set {
                this.xMinFieldSpecified = value;
            }
        }
        
        public decimal xMax {
            get {
                return this.xMaxField;
            }
            set {
                this.xMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xMaxSpecified {
            get {
                return this.xMaxFieldSpecified;
            }
            set {
                this.xMaxFieldSpecified = value;
            }
        }
        
        public decimal yMin {
            get {
                return this.yMinField;
            }
            set {
                this.yMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yMinSpecified {
            get {
                return this.yMinFieldSpecified;
            }
            set {
                this.yMinFieldSpecified = value;
            }
        }
        
        public decimal yMax {
            get {
                return this.yMaxField;
            }
            set {
                this.yMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yMaxSpecified {
            get {
                return this.yMaxFieldSpecified;
            }
            set {
                this.yMaxFieldSpecified = value;
            }
        }
        
        public decimal perimeter {
            get {
                return this.perimeterField;
            }
            set {
                this.perimeterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool perimeterSpecified {
            get {
                return this.perimeterFieldSpecified;
            }
            set {
                this.perimeterFieldSpecified = value;
            }
        }
        
        public decimal area {
            get {
                return this.areaField;
            }
            set {
                this.areaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool areaSpecified {
            get {
                return this.areaFieldSpecified;
            }
            set {
                this.areaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string idConvexHullPolygon {
            get {
                return this.idConvexHullPolygonField;
            }
            set {
                this.idConvexHullPolygonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string nVertices {
            get {
                return this.nVerticesField;
            }
            set {
                this.nVerticesField = value;
            }
        }
    }



}
