/*
 * Transfer protocol commands valued 0 to 11 in their declared order, with Waiting set apart at 99.
 */
namespace HashPhotos_Transfer {


  public enum HPTCommand
  {
    Hello,
    Welcome,
    AnotherClientConnected,
    Deny,
    DifferentProtocolVersion,
    MultiDataInfo,
    Ready,
    Cancel,
    Error,
    Data,
    OK,
    InvalidDataHeader,
    Waiting = 99
  }
}
