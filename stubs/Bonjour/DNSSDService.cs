// Stand-in for the Bonjour library's DNSSDService. On Windows it comes from the Bonjour service, a
// system program reached through COM, which these machines lack; nothing is published on the
// network. Register checks what it is given and prints one line with what it registered.
namespace Bonjour {
  using System;
  
  
  public class DNSSDService {
    
    /// <summary>
    /// Returns the registered service, or null after raising OperationFailed on the event manager
    /// when there is no port or the registration type is not "_name._tcp" or "_name._udp".
    /// </summary>
    public DNSSDService Register(DNSSDFlags flags, uint ifIndex, string serviceName, string regtype, string domain, string host, ushort port, TXTRecord record, DNSSDEventManager eventManager) {
      string[] labels = (regtype ?? "").Split('.');
      bool validType = labels.Length == 2 && labels[0].Length > 1 && labels[0][0] == '_' && (labels[1] == "_tcp" || labels[1] == "_udp");
      if (port == 0 || !validType) {
        eventManager.RaiseOperationFailed(this, DNSSDError.kDNSSDError_BadParam);
        return null;
      }
      Console.WriteLine("Registered \"{0}\" as {1}.{2} on port {3}, TXT record: {4}", serviceName, regtype, domain ?? "local.", port, record);
      return new DNSSDService();
    }
    
    public void Stop() {
    }
  }
}
