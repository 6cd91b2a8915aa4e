// Compiled into the projects whose files import System.Data.OleDb: points the OLE DB names they use
// at the stand-in provider over SQLite (the Windows provider does not run under Mono).
global using OleDbCommand = GARRETRA.IomProvider.OleDbCommand;
global using OleDbConnection = GARRETRA.IomProvider.OleDbConnection;
global using OleDbDataReader = GARRETRA.IomProvider.OleDbDataReader;
global using OleDbException = GARRETRA.IomProvider.OleDbException;
