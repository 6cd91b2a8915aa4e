// Part of the stand-in for the analytics server's workspace (see Interfaces.cs): reads the members
// of a library database and their columns. Labels, formats and informats come from the library's
// attribute table _columns(memname, name, label, format, informat) where a column has a row there.
using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace GARRETRA
{
    public class ColumnInfo
    {
        public string Name;
        public bool Character;
        public int Length;
        public int VarNum;
        public int Position;
        public string Label = string.Empty;
        public string Format = string.Empty;
        public string Informat = string.Empty;
    }

    public static class Catalog
    {
        public const string AttributeTable = "_columns";

        /// <summary>
        /// The tables and views of one schema (name, "table" or "view"), without the attribute
        /// table and SQLite's own tables.
        /// </summary>
        public static List<KeyValuePair<string, string>> ReadMembers(SqliteConnection connection, string schema)
        {
            var members = new List<KeyValuePair<string, string>>();
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT name, type FROM " + schema + ".sqlite_master WHERE type IN (@table, @view)"
                    + " AND name <> @attributes AND name NOT LIKE @internal ORDER BY name";
                command.Parameters.AddWithValue("@table", "table");
                command.Parameters.AddWithValue("@view", "view");
                command.Parameters.AddWithValue("@attributes", AttributeTable);
                command.Parameters.AddWithValue("@internal", "sqlite_%");
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                        members.Add(new KeyValuePair<string, string>(reader.GetString(0), reader.GetString(1)));
                }
            }
            return members;
        }

        /// <summary>
        /// "table" or "view" for a member of the schema (name compared ignoring case), null when
        /// there is none.
        /// </summary>
        public static string MemberType(SqliteConnection connection, string schema, string member)
        {
            foreach (KeyValuePair<string, string> item in ReadMembers(connection, schema))
            {
                if (string.Equals(item.Key, member, StringComparison.OrdinalIgnoreCase))
                    return item.Value;
            }
            return null;
        }

        public static List<ColumnInfo> ReadColumns(SqliteConnection connection, string schema, string member)
        {
            var columns = new List<ColumnInfo>();
            string source = schema + "." + SqlDialect.Quote(member);
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT name, type FROM pragma_table_info(@member, @schema) ORDER BY cid";
                command.Parameters.AddWithValue("@member", member);
                command.Parameters.AddWithValue("@schema", schema.Trim('"'));
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        columns.Add(new ColumnInfo
                        {
                            Name = reader.GetString(0),
                            Format = reader.IsDBNull(1) ? string.Empty : reader.GetString(1).ToUpperInvariant(),
                            VarNum = columns.Count + 1
                        });
                    }
                }
            }

            int position = 0;
            foreach (ColumnInfo column in columns)
            {
                // The declared type is held in Format until the attributes are read.
                string declared = column.Format;
                column.Format = string.Empty;
                if (declared.Contains("INT") || declared.Contains("REAL") || declared.Contains("FLOA") || declared.Contains("DOUB") || declared.Contains("NUM"))
                    column.Character = false;
                else if (declared.Contains("CHAR") || declared.Contains("CLOB") || declared.Contains("TEXT"))
                    column.Character = true;
                else
                    column.Character = Convert.ToString(Scalar(connection, "SELECT typeof(" + SqlDialect.Quote(column.Name) + ") FROM " + source
                        + " WHERE " + SqlDialect.Quote(column.Name) + " IS NOT NULL LIMIT 1")) == "text";

                column.Length = 8;
                // A character column takes its length from a size in its declared type. Failing
                // that, it takes the longest stored value, or 1 when there is none, so the length
                // can change as rows change. The server keeps one fixed length per column.
                if (column.Character)
                {
                    int open = declared.IndexOf('(');
                    int length;
                    if (open < 0 || !int.TryParse(declared.Substring(open + 1).TrimEnd(')', ' '), NumberStyles.Integer, CultureInfo.InvariantCulture, out length))
                    {
                        object longest = Scalar(connection, "SELECT max(length(" + SqlDialect.Quote(column.Name) + ")) FROM " + source);
                        length = longest == null || longest == DBNull.Value ? 1 : Math.Max(1, Convert.ToInt32(longest, CultureInfo.InvariantCulture));
                    }
                    column.Length = length;
                }
                column.Position = position;
                position += column.Length;
            }

            if (HasAttributes(connection, schema))
            {
                using (SqliteCommand command = connection.CreateCommand())
                {
                    command.CommandText = "SELECT name, label, format, informat FROM " + schema + "." + AttributeTable
                        + " WHERE memname = @member COLLATE NOCASE";
                    command.Parameters.AddWithValue("@member", member);
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            ColumnInfo column = columns.Find(c => string.Equals(c.Name, reader.GetString(0), StringComparison.OrdinalIgnoreCase));
                            if (column == null)
                                continue;
                            column.Label = reader.IsDBNull(1) ? string.Empty : reader.GetString(1);
                            column.Format = reader.IsDBNull(2) ? string.Empty : reader.GetString(2);
                            column.Informat = reader.IsDBNull(3) ? string.Empty : reader.GetString(3);
                        }
                    }
                }
            }
            return columns;
        }

        /// <summary>
        /// Removes a member's rows from the attribute table, when the schema has one.
        /// </summary>
        public static void DropAttributes(SqliteConnection connection, string schema, string member)
        {
            if (!HasAttributes(connection, schema))
                return;
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.CommandText = "DELETE FROM " + schema + "." + AttributeTable + " WHERE memname = @member COLLATE NOCASE";
                command.Parameters.AddWithValue("@member", member);
                command.ExecuteNonQuery();
            }
        }

        static bool HasAttributes(SqliteConnection connection, string schema)
        {
            if (schema == "temp")
                return false;
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT count(*) FROM " + schema + ".sqlite_master WHERE type = @table AND name = @attributes";
                command.Parameters.AddWithValue("@table", "table");
                command.Parameters.AddWithValue("@attributes", AttributeTable);
                return Convert.ToInt64(command.ExecuteScalar(), CultureInfo.InvariantCulture) > 0;
            }
        }

        public static object Scalar(SqliteConnection connection, string sql)
        {
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.CommandText = sql;
                return command.ExecuteScalar();
            }
        }
    }
}
