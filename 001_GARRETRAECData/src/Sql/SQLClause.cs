/*
 * Names the parts of an SQL statement, from connect and header through drop and sample.
 */
namespace GARRETRA.EC.Data.Sql {
   enum SQLClause {
CONNECT,
HEADER,
FOOTER,
CREATE,
FROM,
WHERE,
GROUPBY,
HAVING,
ORDERBY,
DISCONNECT,
DROP,
SAMPLE
  }
}
