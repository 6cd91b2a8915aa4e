-- The sample library of the local analytics server stand-in (stubs/SDS): running this script on an
-- empty SQLite database makes SAMPLE.db, e.g.
--   sqlite3 <library folder>/SAMPLE.db < stubs/SampleLibrary/SAMPLE.sql
-- Dates hold days and datetimes seconds from 1 January 1960; a NULL is a missing value.
-- _columns holds the labels, formats and informats of the columns that have them.
CREATE TABLE STAFF (Name CHAR(10), Dept CHAR(8), Salary REAL, Hired INTEGER, LastLogin REAL, Rating REAL);
INSERT INTO STAFF VALUES ('Avery', 'Sales', 52000, 20149, 2030603400, 4.5);
INSERT INTO STAFF VALUES ('Blake', 'IT', 61250.5, 21381, 2030375112, 3.8);
INSERT INTO STAFF VALUES ('Casey', 'Sales', 48900, 19302, 2030086800, NULL);
INSERT INTO STAFF VALUES ('Devon', 'Finance', 70500, 21927, 2030622330, 4.1);
INSERT INTO STAFF VALUES ('Emery', 'IT', 58000, 21822, 2030255880, 2.9);
INSERT INTO STAFF VALUES ('Finley', 'Finance', 66120.25, 20597, 2030526671, 4.7);
CREATE VIEW STAFF_IT AS SELECT Name, Salary FROM STAFF WHERE Dept = 'IT';
CREATE TABLE _columns (memname TEXT, name TEXT, label TEXT, format TEXT, informat TEXT);
INSERT INTO _columns VALUES ('STAFF', 'Name', 'Employee name', '$10.', '$10.');
INSERT INTO _columns VALUES ('STAFF', 'Salary', 'Yearly salary', 'DOLLAR12.2', '');
INSERT INTO _columns VALUES ('STAFF', 'Hired', 'Date hired', 'DATE9.', 'DATE9.');
INSERT INTO _columns VALUES ('STAFF', 'LastLogin', 'Last sign-in', 'DATETIME19.', '');
INSERT INTO _columns VALUES ('STAFF', 'Rating', 'Review rating', '4.1', '');
INSERT INTO _columns VALUES ('STAFF_IT', 'Salary', 'Yearly salary', 'DOLLAR12.2', '');
