/*
 * Import destination choice: the default location, or asking every time.
 */
namespace HashPhotos_Transfer {


  public enum HPImportLocation
  {
    Default,
    AskEveryTime
  }
}
