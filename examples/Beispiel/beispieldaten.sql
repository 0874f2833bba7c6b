-- Beispieldaten für das Beispiel (erfunden): Apothekengruppen, Kassen, Arzneimittel und eine PZN-Liste.

-- Eine Gruppe mit zwei Mitgliedern und je eine Pseudogruppe für jede der beiden Apotheken
INSERT INTO Apothekengruppen VALUES (1, 'Verbund Nord', 0);
INSERT INTO Apothekengruppen VALUES (2, 'Sonnen-Apotheke', 301111111);
INSERT INTO Apothekengruppen VALUES (3, 'Hirsch-Apotheke', 302222222);
INSERT INTO ApothekengruppenMitglieder VALUES (1, 301111111);
INSERT INTO ApothekengruppenMitglieder VALUES (1, 302222222);

-- Kassen-Nr. (7-stellig wird mit "10" ergänzt) und ihr Kostenträger
INSERT INTO Kassen VALUES (101234567, 'Beispiel-Krankenkasse', 109000001);
INSERT INTO Kassen VALUES (102345678, 'Muster-Ersatzkasse', 109000002);

-- Arzneimittel für die Anzeige unter den PZN-Feldern
INSERT INTO Arzneimittel VALUES (1234567, 20240101, 'Schmerzfrei 400', 'FTA', '20', 'St');
INSERT INTO Arzneimittel VALUES (2345678, 20240101, 'Hustenstill', 'SAF', '100', 'ml');

-- Eine nutzerdefinierte PZN-Liste ("Benutzerdefinierte PZN-Listen" in den vordefinierten Recherchen)
INSERT INTO NutzerDefRecherche VALUES (1, 'Schmerzmittel');
INSERT INTO NutzerDefRecherchePZN VALUES (1, 1234567);
INSERT INTO NutzerDefPzn VALUES (1234567, 'Schmerzfrei 400');
