/*
 * Says where a dataset lives: server, library and libref, member and an optional where clause,
 * along with root path, path, file name and delimiter fields. It also carries a password, a
 * filter, pending changes and the library kind. It can return its server object and an XML form of
 * itself.
 */
using System.Security;
using System.Xml.Linq;
using GARRETRA.EC.Data.Model;
using GARRETRA.EC.Session;
using GARRETRA.EC.Utilities;
using GARRETRA.EG.SDS;
using GARRETRA.EG.SDS.Configuration;
using GARRETRA.EG.SDS.Model;

namespace GARRETRA.EC.Data {
  public interface IDataSource {
    string Server { get; }
    string Library { get; }
    string Libref { get; }
    string Member { get; }
    string Where { get; }
    string ContextId { get; }
    string Id { get; }
    string Source { get; }
    bool IsRoot { get; }
    bool IsBoundDataset { get; }
    string RootPath { get; }
    string Path { get; }
    string FileName { get; }
    string Delimeter { get; }
    string Name { get; set; }
    SecureString Password { get; set; }
    bool Exist { get; set; }
    DataFilter Filter { get; }
    DataPending Pending { get; }
    eLibraryTypes LibraryType { get; }
    GARRETRA.EG.SDS.Model.Server GetServer();
    XElement GetXml();
    /// <summary>
    /// Compares this source with another source object.
    /// </summary>
    bool IsEqual(IDataSource datasource);
    /// <summary>
    /// Compares against the four raw parts that locate a filtered member, so no source object has
    /// to be built.
    /// </summary>
    bool IsEqual(string server, string libref, string member, string where);
    void Dispose();
  }
}
