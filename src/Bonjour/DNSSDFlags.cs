/*
 * Bit values for the flags exchanged with the Bonjour COM calls. Each member is a single bit, so
 * several can be combined with OR and tested with AND. No member uses 0x2.
 */
namespace Bonjour {
  using System;
  using System.Runtime.InteropServices;
  
  
  [Guid("4085DD59-D0E1-4EFE-B6EE-DDBF7631B9C0")]
  [TypeIdentifier("18fbed6d-f2b7-4ec8-a4a4-46282e635308", "Bonjour.DNSSDFlags")]
  public enum DNSSDFlags {
    
    // Constants
    kDNSSDFlagsMoreComing = 0x1,
    kDNSSDFlagsDefault = 0x4,
    kDNSSDFlagsNoAutoRename = 0x8,
    kDNSSDFlagsShared = 0x10,
    kDNSSDFlagsUnique = 0x20,
    kDNSSDFlagsBrowseDomains = 0x40,
    kDNSSDFlagsRegistrationDomains = 0x80,
    kDNSSDFlagsLongLivedQuery = 0x100,
    kDNSSDFlagsAllowRemoteQuery = 0x200,
    kDNSSDFlagsForceMulticast = 0x400,
    kDNSSDFlagsForce = 0x800,
    kDNSSDFlagsReturnIntermediates = 0x1000,
    kDNSSDFlagsNonBrowsable = 0x2000,
  }
}
