/*
 * Naming choices for imported files; Custom is fixed at 99, apart from the others at 0 to 3.
 */
namespace HashPhotos_Transfer {

  public enum HPImportFileNameStyle
  {
    FileName,
    DateTime,
    Sequential,
    OriginalFileName,
    Custom = 99
  }
}
