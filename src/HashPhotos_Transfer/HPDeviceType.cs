/*
 * Two device kinds, phone and pad, valued 0 and 1.
 */
namespace HashPhotos_Transfer {


  public enum HPDeviceType {
      Phone,
      Pad
  }
}
