// Enumeration IFSelect_PrintCount, values as OpenCascade's IFSelect_PrintCount.hxx gives them.
namespace OCC.IFSelect {

public enum IFSelect_PrintCount {
  IFSelect_ItemsByEntity = 0,
  IFSelect_CountByItem = 1,
  IFSelect_ShortByItem = 2,
  IFSelect_ListByItem = 3,
  IFSelect_EntitiesByItem = 4,
  IFSelect_CountSummary = 5,
  IFSelect_GeneralInfo = 6,
  IFSelect_Mapping = 7,
  IFSelect_ResultCount = 8
}

}
