#!/bin/sh
# Makes the template databases in this folder. They are SQLite files, opened through the
# database stand-in in stubs/Data in place of Jet (.cdb) and Excel through Jet (.xls).
#   His_tmpl.cdb      empty; DatabaseAccess copies it for every Access-format database it creates
#                     (history, programmer and program databases) and then adds the tables itself.
#   Excel_tmpl.xls    empty; DatabaseAccess copies it for Excel exports and adds the sheet table.
#   Project_tmpl.cdb  the project database <Name>.cdb the ConfigDesigner reads and writes; Items
#                     has the columns the OPC server program reads (SytaLin ItemsInDatabase),
#                     HisGroups the history groups (fields of HISGROUP) that items name.
#   Progr_tmpl.cdb    the programmer database <Name>_Progr.cdb, with the tables of DataSetProgrammer.
# Needs the sqlite3 command (Debian package sqlite3). Run: sh make_templates.sh
set -e
cd "$(dirname "$0")"
rm -f His_tmpl.cdb Excel_tmpl.xls Project_tmpl.cdb Progr_tmpl.cdb

sqlite3 His_tmpl.cdb "VACUUM;"
sqlite3 Excel_tmpl.xls "VACUUM;"

sqlite3 Project_tmpl.cdb <<'EOF'
CREATE TABLE Interfaces (
  Nr TINYINT NOT NULL PRIMARY KEY, Protokoll TINYINT NOT NULL, Schnittstelle TINYINT,
  IPAdresse CHAR(15), Port INT, BlockAdresse SMALLINT, OPCServer CHAR(255), OPCNode CHAR(255),
  Timeout INT, Retries SMALLINT);
CREATE TABLE Comports (
  ComPort TINYINT NOT NULL PRIMARY KEY, Baudrate INT, Datenbits TINYINT, Parity TINYINT,
  Stopbits TINYINT, Timeout INT, Retries SMALLINT);
CREATE TABLE Profibus (
  Nr TINYINT NOT NULL PRIMARY KEY, Speicherformat TINYINT, Busformat TINYINT, Offset INT,
  Timeout INT, Retries SMALLINT);
CREATE TABLE Devices (
  Interfacenummer SMALLINT NOT NULL, Adresse SMALLINT NOT NULL, GeraeteFamilie SMALLINT NOT NULL,
  GeraeteCodierung SMALLINT, GeraeteBeschreibung CHAR(255),
  PRIMARY KEY (Interfacenummer, Adresse, GeraeteFamilie));
CREATE TABLE Items (
  PID INT NOT NULL PRIMARY KEY, Itemname CHAR(255) NOT NULL, Hierachie CHAR(255), Beschreibung CHAR(255),
  GeraeteFamilie SMALLINT, GeraeteCodierung SMALLINT, Interfacenummer SMALLINT, Adresse SMALLINT,
  Canonialtype SMALLINT, Accessrights SMALLINT, Intervall INT, Einheit CHAR(32),
  LowInstrRange DOUBLE, HighInstrRange DOUBLE, LowEU DOUBLE, HighEU DOUBLE, DefaultValue DOUBLE,
  Formel_aktivieren YESNO, Formel CHAR(255), PELRAVELFunktion_aktivieren YESNO, PELRAVELFunktion CHAR(255),
  Kanalname CHAR(255), ContactOpenLabel CHAR(50), ContactCloseLabel CHAR(50), Datenreduktion DOUBLE,
  Historiengruppe CHAR(50), Deaktiviert YESNO, OpcItem YESNO, InViewerVisible YESNO, ViewerSendType INT,
  ViewerSendData CHAR(255), Tag CHAR(255), BitNr TINYINT,
  Code SMALLINT, Funktionsblocknummer SMALLINT, Funktionsnummer SMALLINT, Bit TINYINT, B1Format TINYINT,
  ArrayPosition TINYINT, SpeicherAdresse INT, ReadCode TINYINT, WriteCode TINYINT, Format TINYINT,
  NoDec TINYINT, Datentyp INT, ModbusIndex INT, Ident INT, OPCItemName CHAR(255));
CREATE TABLE HisGroups (
  Name CHAR(50) NOT NULL PRIMARY KEY, Path CHAR(255), StoreIntervall INT, RingBuffer YESNO,
  StoreTime INT, Bit INT, ReadOnly YESNO, DbType INT);
CREATE TABLE PID (Nr TINYINT NOT NULL PRIMARY KEY, LastPid INT NOT NULL);
INSERT INTO PID (Nr, LastPid) VALUES (1, 0);
EOF

sqlite3 Progr_tmpl.cdb <<'EOF'
CREATE TABLE Programmgeber (
  Prog_ID INT NOT NULL UNIQUE, Name CHAR(30) NOT NULL UNIQUE, IfcNo TINYINT, DevAddr SMALLINT,
  Gruppe CHAR(30), ScaleTime REAL, TimeBase CHAR(20), Gradient CHAR(20), Directory CHAR(200),
  DBFile CHAR(50), Device CHAR(30), DeviceType SMALLINT, Nr_Progs SMALLINT, Anz_Segm SMALLINT,
  Nr_a_spur SMALLINT, Nr_d_spur SMALLINT, Show YESNO, Anz_Add SMALLINT, AccessType SMALLINT,
  Username CHAR(30), PRIMARY KEY (Prog_ID, Name));
CREATE TABLE ProgrammgeberKS108 (
  Prog_ID INT NOT NULL UNIQUE, Name CHAR(30) NOT NULL UNIQUE, IfcNo TINYINT, Directory CHAR(200),
  Gruppe CHAR(30), DBFile CHAR(50), ATracks SMALLINT, DTracks SMALLINT, KS108Directory CHAR(20),
  ATrack1Title CHAR(20), ATrack1Unit CHAR(20), ATrack1Min REAL, ATrack1Max REAL,
  ATrack2Title CHAR(20), ATrack2Unit CHAR(20), ATrack2TimeCol YESNO, ATrack2Min REAL, ATrack2Max REAL,
  ATrack3Title CHAR(20), ATrack3Unit CHAR(20), ATrack3TimeCol YESNO, ATrack3Min REAL, ATrack3Max REAL,
  ATrack4Title CHAR(20), ATrack4Unit CHAR(20), ATrack4TimeCol YESNO, ATrack4Min REAL, ATrack4Max REAL,
  DTrack1Title CHAR(20), DTrack2Title CHAR(20), DTrack3Title CHAR(20), DTrack4Title CHAR(20),
  DTrack5Title CHAR(20), DTrack6Title CHAR(20), DTrack7Title CHAR(20), DTrack8Title CHAR(20),
  DTrack9Title CHAR(20), DTrack10Title CHAR(20), DTrack11Title CHAR(20), DTrack12Title CHAR(20),
  DTrack13Title CHAR(20), DTrack14Title CHAR(20), DTrack15Title CHAR(20), DTrack16Title CHAR(20),
  PRIMARY KEY (Prog_ID, Name));
CREATE TABLE ProgSpuren (
  Programmgeber_nr SMALLINT NOT NULL, Spur_Nr SMALLINT NOT NULL, Spur_Typ CHAR(1) NOT NULL,
  Name CHAR(255), Dev_Address SMALLINT, Dev_Channel SMALLINT, MaxValue REAL, MinValue REAL,
  Time_scale YESNO, Gradient YESNO, Sprung YESNO,
  PRIMARY KEY (Programmgeber_nr, Spur_Nr, Spur_Typ));
CREATE TABLE Programme (
  Programmgeber_nr SMALLINT NOT NULL, Programm_Nr SMALLINT NOT NULL, Spur_Nr SMALLINT NOT NULL,
  Spur_Typ CHAR(1) NOT NULL, Dev_Block CHAR(20),
  PRIMARY KEY (Programmgeber_nr, Programm_Nr, Spur_Nr, Spur_Typ));
CREATE TABLE ProgBitText (
  Programmgeber_nr SMALLINT NOT NULL, Spur_Nr SMALLINT NOT NULL,
  Bit1 CHAR(20), Bit2 CHAR(20), Bit3 CHAR(20), Bit4 CHAR(20),
  Bit5 CHAR(20), Bit6 CHAR(20), Bit7 CHAR(20), Bit8 CHAR(20),
  PRIMARY KEY (Programmgeber_nr, Spur_Nr));
CREATE TABLE ProgAddParameter (
  Programmgeber_nr SMALLINT NOT NULL, Programm_Nr SMALLINT NOT NULL, Para_Nr SMALLINT NOT NULL,
  ItemName CHAR(255), PRIMARY KEY (Programmgeber_nr, Programm_Nr, Para_Nr));
EOF
