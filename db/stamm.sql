-- Schema des Katalogs STAMM.

-- Menüfunktionen, Rechte, Nutzungszähler und Favoriten
CREATE TABLE Funktionen (FuncNr INT, FuncNameShort NVARCHAR(100), FuncNameLong NVARCHAR(200), Beschreibung NVARCHAR(1000), FuncGrpNr INT, IsApothekenSpezifisch BIT);
CREATE TABLE FuncNrUseCount (BenutzerNr INT, FuncNr INT, UseCounter INT);
CREATE TABLE RechteBenutzerGrp (BenutzerGrpNr INT, FuncNr INT, IsExec BIT, IsRead BIT, IsWrite BIT, IsPrint BIT, IsExport BIT);
CREATE TABLE Favoriten (BenutzerNr INT, FuncNr INT, Rang INT);

-- Benutzer, Benutzergruppen und die erlaubten Apothekengruppen je Benutzergruppe
-- (eine Benutzergruppe ohne Zeile in RechteApoGrp darf alle Apothekengruppen)
CREATE TABLE Benutzer (BenutzerNr INT, IsPasswortAenderungBerechtigt BIT);
CREATE TABLE BenutzerGrpMitglieder (BenutzerGrpNr INT, BenutzerNr INT);
CREATE TABLE RechteApoGrp (BenutzerGrpNr INT, ApoGrNr INT);

-- Apothekengruppen: eine Pseudogruppe steht mit ihrer ApoIK für eine Apotheke, sonst ist ApoIK 0
CREATE TABLE Apothekengruppen (ApoGrNr INT, ApoGruppenname NVARCHAR(100), ApoIK INT);
CREATE TABLE ApothekengruppenMitglieder (ApoGrNr INT, ApoIK INT);

-- Online-Schlüssel der Apotheken (Bundesland 'SH', 'MV', ...)
CREATE TABLE PrivatePublicOnlineKey (ApoIK INT, ApothekenName NVARCHAR(100), Bundesland NVARCHAR(2), IsBelegerfassung BIT, IsEasytaxRezeptKontrolleTester BIT, IsCSVBestandsabgleich BIT, IsBestandsabgleichTester BIT);

-- Stammdaten
CREATE TABLE Arzt (ArztNr NVARCHAR(9), Name NVARCHAR(100), Strasse NVARCHAR(100), Plz NVARCHAR(10), Ort NVARCHAR(100));
CREATE TABLE Betriebsstaetten (BetriebsstaettenNr NVARCHAR(9), Name NVARCHAR(100), Strasse NVARCHAR(100), Plz NVARCHAR(10), Ort NVARCHAR(100));
CREATE TABLE Kunden (VersichertenNr NVARCHAR(20), KassenIK INT, Vorname NVARCHAR(100), Nachname NVARCHAR(100), Strasse NVARCHAR(100), Plz NVARCHAR(10), Ort NVARCHAR(100));
CREATE TABLE Kassen (KassenIK INT, KassenName NVARCHAR(100), KostentraegerIK INT);

-- Arzneimittel, gültig ab GueltigAb (JJJJMMTT), und OnlineArzneimittel für die Online-Recherche
CREATE TABLE Arzneimittel (PZN INT, GueltigAb INT, Kurzname NVARCHAR(100), Form NVARCHAR(10), Menge NVARCHAR(20), Einheit NVARCHAR(10));
CREATE TABLE OnlineArzneimittel (PZN INT, GueltigAb INT, Kurzname NVARCHAR(100), Form NVARCHAR(10), Menge NVARCHAR(20), Einheit NVARCHAR(10));

-- Nutzerdefinierte PZN-Listen und ihr PZN-Bestand
CREATE TABLE NutzerDefRecherche (PZNId INT, RechercheName NVARCHAR(100));
CREATE TABLE NutzerDefRecherchePZN (PZNId INT, PZN BIGINT);
CREATE TABLE NutzerDefPzn (PZN BIGINT, Bezeichnung NVARCHAR(200));

-- "Nicht wieder anzeigen" und Aufträge des Apo-Abgleichs
CREATE TABLE DontShowDocNr (BenutzerNr INT, DocNr INT);
CREATE TABLE Auftrag (Id INT, Bezeichnung NVARCHAR(100));

-- Die Funktionen, die MenueContainer.initialisierung immer ergänzt
INSERT INTO Funktionen VALUES (100002, 'Zugriffsrechte', 'Zugriffsrechte', '', 100000, 0);
INSERT INTO Funktionen VALUES (900003, 'eRezept-Manager', 'eRezept-Manager', '', 900000, 0);
