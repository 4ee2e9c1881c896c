/*
 * Subfolder grouping for imports, ranging from none to year/month/day nesting.
 */
namespace HashPhotos_Transfer {

  public enum HPImportSubfolderFormat
  {
    None,
    Year, 
    Month, 
    Date, 
    YearMonth, 
    YearDate, 
    YearMonthDay
  }
}
