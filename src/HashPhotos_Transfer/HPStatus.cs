/*
 * Three connection states, valued 0 to 2: waiting, connected and transferring.
 */
namespace HashPhotos_Transfer {

  public enum HPStatus
  {
    Waiting,
    Connected,
    Transferring
  }
}
