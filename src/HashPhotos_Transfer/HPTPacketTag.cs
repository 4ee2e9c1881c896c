/*
 * Marks whether a packet part is the header (0) or the body (1).
 */
namespace HashPhotos_Transfer {


  public enum HPTPacketTag
  {
    Header,
    Body 
  }
}
