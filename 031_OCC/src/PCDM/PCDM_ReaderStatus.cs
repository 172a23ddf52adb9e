// Enumeration PCDM_ReaderStatus, values as OpenCascade's PCDM_ReaderStatus.hxx gives them.
namespace OCC.PCDM {

public enum PCDM_ReaderStatus {
  /// <summary>
  /// OK is 0, the default of the type, so a status variable that is never assigned reads as OK.
  /// Each value from 1 to 22 is a distinct failure, so status != PCDM_RS_OK catches all of them.
  /// </summary>
  PCDM_RS_OK = 0,
  PCDM_RS_NoDriver = 1,
  PCDM_RS_UnknownFileDriver = 2,
  PCDM_RS_OpenError = 3,
  PCDM_RS_NoVersion = 4,
  PCDM_RS_NoSchema = 5,
  PCDM_RS_NoDocument = 6,
  PCDM_RS_ExtensionFailure = 7,
  PCDM_RS_WrongStreamMode = 8,
  PCDM_RS_FormatFailure = 9,
  PCDM_RS_TypeFailure = 10,
  PCDM_RS_TypeNotFoundInSchema = 11,
  PCDM_RS_UnrecognizedFileFormat = 12,
  PCDM_RS_MakeFailure = 13,
  PCDM_RS_PermissionDenied = 14,
  PCDM_RS_DriverFailure = 15,
  PCDM_RS_AlreadyRetrievedAndModified = 16,
  PCDM_RS_AlreadyRetrieved = 17,
  PCDM_RS_UnknownDocument = 18,
  PCDM_RS_WrongResource = 19,
  PCDM_RS_ReaderException = 20,
  PCDM_RS_NoModel = 21,
  PCDM_RS_UserBreak = 22
}

}
