// Enumeration BRepFill_TypeOfContact, values as OpenCascade's BRepFill_TypeOfContact.hxx gives them.
namespace OCC.BRepFill {

public enum BRepFill_TypeOfContact {
  BRepFill_NoContact = 0,
  BRepFill_Contact = 1,
  BRepFill_ContactOnBorder = 2
}

}
