/*
 * Names two UI items, the status and the phone name, valued 0 and 1.
 */
namespace HashPhotos_Transfer {


  public enum UIFlag
  {
    Status,
    PhoneName
  }
}
