// Stand-in for the analytics server's COM workspace type library (namespace GARRETRA): the
// workspace, its language and data services, the libref and data set interfaces that the data
// code calls.
using System;

namespace GARRETRA
{
    public interface IWorkspace
    {
        string UniqueIdentifier { get; }
        ILanguageService LanguageService { get; }
        IDataService DataService { get; }
    }

    public interface ILanguageService
    {
        void Submit(string code);
        string FlushLog(int numBytes);
        void ResetLogLineNumbers();
    }

    public interface IDataService
    {
        Libref UseLibref(string name);
    }

    public interface Libref
    {
        IDataSet OpenDataSet(int flags, string name, string options, ref Array passwords, out string label,
            out string type, out DateTime dateCreated, out DateTime dateModified, out int recordLength,
            out string compressionRoutine, out int bookmarkLength, out int logicalRecordCount,
            out int physicalRecordCount, out int attributes);
    }

    public interface ILibref_1_2
    {
        IDataSet OpenDataSet_2(int flags, string name, string options, ref Array passwords, out string label,
            out string type, out DateTime dateCreated, out DateTime dateModified, out int recordLength,
            out string compressionRoutine, out int bookmarkLength, out decimal logicalRecordCount,
            out decimal physicalRecordCount, out int attributes);
    }

    public interface ILibref_1_3
    {
        IDataSet OpenDataSet_3(int flags, string name, string options, ref Array passwords, out string label,
            out string type, out DateTime dateCreated, out DateTime dateModified, out int recordLength,
            out string compressionRoutine, out int bookmarkLength, out long logicalRecordCount,
            out long physicalRecordCount, out int attributes);
    }

    public interface IDataSet
    {
        void Close();
    }
}
