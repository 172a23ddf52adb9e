namespace MiteVex.Nesting.FileIO
{
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://globalnest.fe.up.pt/nesting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class nfpPolygonType {
        
        private string idPolygonField;
        
        private decimal angleField;
        
        private bool angleFieldSpecified;
        
        private mirrorType mirrorField;
        
        private bool mirrorFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string idPolygon {
            get {
                return this.idPolygonField;
            }
            set {
                this.idPolygonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal angle {
            get {
                return this.angleField;
            }
            set {
                this.angleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool angleSpecified {
            get {
                return this.angleFieldSpecified;
            }
            set {
                this.angleFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public mirrorType mirror {
            get {
                return this.mirrorField;
            }
            set {
                this.mirrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mirrorSpecified {
            get {
                return this.mirrorFieldSpecified;
            }
            set {
                this.mirrorFieldSpecified = value;
            }
        }
    }



}
