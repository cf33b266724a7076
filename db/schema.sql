-- Tables and columns that TDS and TDSPAN read from the deductor's database.
-- Prev_Year is the year after the start year ("2020" for 2019-20), FQuarter the quarter digit,
-- FMNo the form without Q ("24", "26", "27", "27E"); amounts are whole numbers.
CREATE TABLE Deductor_Master (DrCode INTEGER PRIMARY KEY, DName TEXT, UID TEXT, UPass TEXT, TAN TEXT);
CREATE TABLE Deductor_Trans (RecptNo TEXT, Prev_Year TEXT, FMNo TEXT, FQuarter INTEGER, DrCode INTEGER);
CREATE TABLE Challan_Trans (ChNo TEXT, TotDeposit INTEGER, Prev_Year TEXT, FMNo TEXT, FQuarter INTEGER, DrCode INTEGER);
CREATE TABLE Deductee_Trans (Prev_Year TEXT, FMNo TEXT, FQuarter INTEGER, DrCode INTEGER, ChNo TEXT, SrNo INTEGER,
    BBC TEXT, DtTaxPaid DATETIME, ChTotal INTEGER, Pan TEXT, AmtDed INTEGER, DeCode INTEGER, DName TEXT);
CREATE TABLE [24_Deductee_Trans] (Prev_Year TEXT, FQuarter INTEGER, DrCode INTEGER, ChNo TEXT, SrNo INTEGER,
    BSRCode TEXT, DtDeposit DATETIME, PAN TEXT, TotTaxDep INTEGER, DeCode INTEGER, DName TEXT);
-- The database password, which the Jet stand-in (stubs/OleDb) checks on Open.
CREATE TABLE DatabasePassword (Password TEXT NOT NULL);
