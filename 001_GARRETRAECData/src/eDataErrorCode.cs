/*
 * Kinds of error a data operation can report: locks, formats, passwords, sources, connections and
 * providers.
 */
namespace GARRETRA.EC.Data {
  public enum eDataErrorCode {
    DataLocked,
    FormatError,
    InvalidPassword,
    CanceledPassword,
    InvalidSource,
    Connection,
    ConnectionLost,
    ConnectionRequired,
    IOMProvider,
    Unexpected
  }
}
