/*
 * Holds the DNS record class of query results; IN, valued 1, is its only member.
 */
namespace Bonjour {
  using System;
  using System.Runtime.InteropServices;
  
  
  [Guid("72BF3EC3-19BC-47E5-8D95-3B73FF37D893")]
  [TypeIdentifier("18fbed6d-f2b7-4ec8-a4a4-46282e635308", "Bonjour.DNSSDRRClass")]
  public enum DNSSDRRClass {
    
    // Constants
    kDNSSDClass_IN = 1,
  }
}
