// Stand-in for the Bonjour library's TXTRecord (see DNSSDService.cs): the keys and values that a
// registration publishes beside its port.
namespace Bonjour {
  using System.Collections.Generic;
  using System.Linq;
  
  
  public class TXTRecord {
    
    private readonly Dictionary<string, string> values = new Dictionary<string, string>();
    
    public void SetValue(string key, string value) {
      values[key] = value;
    }
    
    public override string ToString() {
      return string.Join(" ", values.Select(pair => pair.Key + "=" + pair.Value));
    }
  }
}
