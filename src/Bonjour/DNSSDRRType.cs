/*
 * Names DNS resource record types by their numeric codes, as passed in the rrtype argument of the
 * query-answered handler. For example, A is 1, PTR is 12, TXT is 16, AAAA is 28 and SRV is 33.
 */
namespace Bonjour {
  using System;
  using System.Runtime.InteropServices;
  
  
  [Guid("08E362DF-5468-4C9A-AC66-FD4747B917BD")]
  [TypeIdentifier("18fbed6d-f2b7-4ec8-a4a4-46282e635308", "Bonjour.DNSSDRRType")]
  public enum DNSSDRRType {
    
    // Constants
    kDNSSDType_A = 1,
    kDNSSDType_NS = 2,
    kDNSSDType_MD = 3,
    kDNSSDType_MF = 4,
    kDNSSDType_CNAME = 5,
    kDNSSDType_SOA = 6,
    kDNSSDType_MB = 7,
    kDNSSDType_MG = 8,
    kDNSSDType_MR = 9,
    kDNSSDType_NULL = 10,
    kDNSSDType_WKS = 11,
    kDNSSDType_PTR = 12,
    kDNSSDType_HINFO = 13,
    kDNSSDType_MINFO = 14,
    kDNSSDType_MX = 15,
    kDNSSDType_TXT = 16,
    kDNSSDType_RP = 17,
    kDNSSDType_AFSDB = 18,
    kDNSSDType_X25 = 19,
    kDNSSDType_ISDN = 20,
    kDNSSDType_RT = 21,
    kDNSSDType_NSAP = 22,
    kDNSSDType_NSAP_PTR = 23,
    kDNSSDType_SIG = 24,
    kDNSSDType_KEY = 25,
    kDNSSDType_PX = 26,
    kDNSSDType_GPOS = 27,
    kDNSSDType_AAAA = 28,
    kDNSSDType_LOC = 29,
    kDNSSDType_NXT = 30,
    kDNSSDType_EID = 31,
    kDNSSDType_NIMLOC = 32,
    kDNSSDType_SRV = 33,
    kDNSSDType_ATMA = 34,
    kDNSSDType_NAPTR = 35,
    kDNSSDType_KX = 36,
    kDNSSDType_CERT = 37,
    kDNSSDType_A6 = 38,
    kDNSSDType_DNAME = 39,
    kDNSSDType_SINK = 40,
    kDNSSDType_OPT = 41,
    kDNSSDType_APL = 42,
    kDNSSDType_DS = 43,
    kDNSSDType_SSHFP = 44,
    kDNSSDType_IPSECKEY = 45,
    kDNSSDType_RRSIG = 46,
    kDNSSDType_NSEC = 47,
    kDNSSDType_DNSKEY = 48,
    kDNSSDType_DHCID = 49,
    kDNSSDType_NSEC3 = 50,
    kDNSSDType_NSEC3PARAM = 51,
    /// <summary>
    /// The numbering has gaps: 52 to 54 are skipped before HIP, and 56 to 98 before SPF. A cast
    /// from an unlisted code gives an unnamed enum value.
    /// </summary>
    kDNSSDType_HIP = 55,
    kDNSSDType_SPF = 99,
    kDNSSDType_UINFO = 100,
    kDNSSDType_UID = 101,
    kDNSSDType_GID = 102,
    kDNSSDType_UNSPEC = 103,
    /// <summary>
    /// Values 249 to 255 are the DNS standard's meta and query types, not ordinary data records.
    /// </summary>
    kDNSSDType_TKEY = 249,
    kDNSSDType_TSIG = 250,
    kDNSSDType_IXFR = 251,
    kDNSSDType_AXFR = 252,
    kDNSSDType_MAILB = 253,
    kDNSSDType_MAILA = 254,
    kDNSSDType_ANY = 255,
  }
}
