namespace MiteVex.Nesting.FileIO
{
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://globalnest.fe.up.pt/nesting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    public enum mirrorType {
        
        none,

        x,

        y,


    }


    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://globalnest.fe.up.pt/nesting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    public enum nestingCoordinatesOrigin {
        
        [System.Xml.Serialization.XmlEnumAttribute("up-left")]
        upleft,
        
        [System.Xml.Serialization.XmlEnumAttribute("down-left")]
        downleft,


    }


    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://globalnest.fe.up.pt/nesting")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    public enum nestingVerticesOrientation {
        
        clockwise,

        counterclockwise,
    }
}
