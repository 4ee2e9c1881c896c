// Stand-in for the Bonjour library's DNSSDEventManager (see DNSSDService.cs): it carries the
// OperationFailed event that the stand-in's Register raises.
namespace Bonjour {
  
  
  public class DNSSDEventManager {
    
    public event _IDNSSDEvents_OperationFailedEventHandler OperationFailed;
    
    internal void RaiseOperationFailed(DNSSDService service, DNSSDError error) {
      if (OperationFailed != null) {
        OperationFailed(service, error);
      }
    }
  }
}
