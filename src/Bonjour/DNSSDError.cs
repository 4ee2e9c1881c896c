/*
 * Names the status codes reported through the Bonjour COM interface, such as the error argument of
 * the operation-failed handler. Zero means success, and every failure code is a negative 32-bit
 * value. The codes are written as unchecked hex so that the unsigned bit pattern fits in this
 * int-backed enum.
 */
namespace Bonjour {
  using System;
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  /// The Guid and TypeIdentifier attributes let the runtime treat this enum as the same type as any
  /// other declaration with the same scope GUID and name, so values can cross assemblies through
  /// COM.
  /// </summary>
  [Guid("3B0059E7-5297-4301-9AAB-1522F31EC8A7")]
  [TypeIdentifier("18fbed6d-f2b7-4ec8-a4a4-46282e635308", "Bonjour.DNSSDError")]
  public enum DNSSDError {
    
    // Constants
    kDNSSDError_NoError = 0,
    /// <summary>
    /// The codes count down by one from here: 0xFFFEFFFF is -65537, 0xFFFEFFFE is -65538, and so
    /// on. 0xFFFEFFF6 has no named member, so that value would print as a bare number.
    /// </summary>
    kDNSSDError_Unknown = unchecked((int)0xFFFEFFFF),
    kDNSSDError_NoSuchName = unchecked((int)0xFFFEFFFE),
    kDNSSDError_NoMemory = unchecked((int)0xFFFEFFFD),
    kDNSSDError_BadParam = unchecked((int)0xFFFEFFFC),
    kDNSSDError_BadReference = unchecked((int)0xFFFEFFFB),
    kDNSSDError_BadState = unchecked((int)0xFFFEFFFA),
    kDNSSDError_BadFlags = unchecked((int)0xFFFEFFF9),
    kDNSSDError_Unsupported = unchecked((int)0xFFFEFFF8),
    kDNSSDError_NotInitialized = unchecked((int)0xFFFEFFF7),
    kDNSSDError_AlreadyRegistered = unchecked((int)0xFFFEFFF5),
    kDNSSDError_NameConflict = unchecked((int)0xFFFEFFF4),
    kDNSSDError_Invalid = unchecked((int)0xFFFEFFF3),
    kDNSSDError_Firewall = unchecked((int)0xFFFEFFF2),
    kDNSSDError_Incompatible = unchecked((int)0xFFFEFFF1),
    kDNSSDError_BadInterfaceIndex = unchecked((int)0xFFFEFFF0),
    kDNSSDError_Refused = unchecked((int)0xFFFEFFEF),
    kDNSSDError_NoSuchRecord = unchecked((int)0xFFFEFFEE),
    kDNSSDError_NoAuth = unchecked((int)0xFFFEFFED),
    kDNSSDError_NoSuchKey = unchecked((int)0xFFFEFFEC),
    kDNSSDError_NATTraversal = unchecked((int)0xFFFEFFEB),
    kDNSSDError_DoubleNAT = unchecked((int)0xFFFEFFEA),
    kDNSSDError_BadTime = unchecked((int)0xFFFEFFE9),
    kDNSSDError_BadSig = unchecked((int)0xFFFEFFE8),
    kDNSSDError_BadKey = unchecked((int)0xFFFEFFE7),
    kDNSSDError_Transient = unchecked((int)0xFFFEFFE6),
    kDNSSDError_ServiceNotRunning = unchecked((int)0xFFFEFFE5),
    kDNSSDError_NATPortMappingUnsupported = unchecked((int)0xFFFEFFE4),
    kDNSSDError_NATPortMappingDisabled = unchecked((int)0xFFFEFFE3),
    kDNSSDError_NoRouter = unchecked((int)0xFFFEFFE2),
    kDNSSDError_PollingMode = unchecked((int)0xFFFEFFE1),
  }
}
