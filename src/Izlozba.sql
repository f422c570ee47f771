CREATE TABLE Drustvo (Drustvo_ID INT AUTO_INCREMENT PRIMARY KEY, Naziv VARCHAR(100) NOT NULL, Maticni_Broj VARCHAR(20));
CREATE TABLE Mjesto (Mjesto_ID INT AUTO_INCREMENT PRIMARY KEY, Naziv VARCHAR(100) NOT NULL);
CREATE TABLE Users (User_ID INT AUTO_INCREMENT PRIMARY KEY, Username VARCHAR(50) NOT NULL, Password VARCHAR(100), IsActive BOOLEAN NOT NULL,
	Drustvo_ID INT NOT NULL, FOREIGN KEY (Drustvo_ID) REFERENCES Drustvo (Drustvo_ID));
CREATE TABLE Uzgajivac (Uzgajivac_ID INT AUTO_INCREMENT PRIMARY KEY, Ime VARCHAR(100) NOT NULL, Adresa VARCHAR(100), Telefon VARCHAR(30), Maticni_Broj VARCHAR(20),
	Drustvo_ID INT NOT NULL, IsSudac BOOLEAN NOT NULL, IsUzgajivac BOOLEAN NOT NULL, Mjesto_ID INT,
	FOREIGN KEY (Drustvo_ID) REFERENCES Drustvo (Drustvo_ID), FOREIGN KEY (Mjesto_ID) REFERENCES Mjesto (Mjesto_ID));
CREATE TABLE Vrsta_Izlozbe (Vrsta_Izlozbe_ID INT AUTO_INCREMENT PRIMARY KEY, Ime_Vrste VARCHAR(100) NOT NULL);
CREATE TABLE Izlozba (Izlozba_ID INT AUTO_INCREMENT PRIMARY KEY, Vrsta_Izlozbe_ID INT NOT NULL, Ime_izlozbe VARCHAR(100) NOT NULL, Prvi_dan DATE, Zadnji_dan DATE,
	FOREIGN KEY (Vrsta_Izlozbe_ID) REFERENCES Vrsta_Izlozbe (Vrsta_Izlozbe_ID));
CREATE TABLE sysdiagrams (name VARCHAR(128) NOT NULL, principal_id INT NOT NULL, diagram_id INT AUTO_INCREMENT PRIMARY KEY, version INT, definition LONGBLOB);
CREATE TABLE Grupa (Grupa_ID INT AUTO_INCREMENT PRIMARY KEY, SlovoGrupe VARCHAR(5) NOT NULL, Ime_Grupe VARCHAR(100) NOT NULL);
CREATE TABLE Klasa (Klasa_ID INT AUTO_INCREMENT PRIMARY KEY, Grupa_ID INT NOT NULL, Broj_Klase INT NOT NULL, Ime_Klase VARCHAR(100) NOT NULL,
	Tip_Klase ENUM('Lipohromska', 'Melaninska', 'Mutacija') NOT NULL, FOREIGN KEY (Grupa_ID) REFERENCES Grupa (Grupa_ID));
CREATE TABLE Ptica (Ptica_ID INT AUTO_INCREMENT PRIMARY KEY, Izlozba_ID INT NOT NULL, Klasa_ID INT NOT NULL, Uzgajivac_ID INT NOT NULL, Sudac_ID INT,
	Broj_Kafeza INT, IsKolekcija BOOLEAN NOT NULL, Broj_Prstena1 VARCHAR(20), Broj_Prstena2 VARCHAR(20), Broj_Prstena3 VARCHAR(20), Broj_Prstena4 VARCHAR(20),
	Ocjena1 INT, Ocjena2 INT, Ocjena3 INT, Ocjena4 INT, Sklad INT, Mjesto INT,
	FOREIGN KEY (Izlozba_ID) REFERENCES Izlozba (Izlozba_ID), FOREIGN KEY (Klasa_ID) REFERENCES Klasa (Klasa_ID),
	FOREIGN KEY (Uzgajivac_ID) REFERENCES Uzgajivac (Uzgajivac_ID), FOREIGN KEY (Sudac_ID) REFERENCES Uzgajivac (Uzgajivac_ID));
INSERT INTO Grupa VALUES (1, 'A', 'Kanarinci');
INSERT INTO Klasa VALUES (1, 1, 1, 'Lipohromni', 'Lipohromska'), (2, 1, 2, 'Melaninski', 'Melaninska'), (3, 1, 3, 'Mutacije', 'Mutacija');
CREATE VIEW Ptica_Izlozbe AS SELECT p.*, i.Ime_izlozbe, i.Prvi_dan, i.Zadnji_dan, v.Ime_Vrste, g.SlovoGrupe, g.Ime_Grupe, k.Broj_Klase, k.Ime_Klase, k.Tip_Klase,
	u.Ime, u.Drustvo_ID, d.Naziv AS Ime_Drustva, s.Ime AS Ime_sudije, IF(p.IsKolekcija, p.Ocjena1 + p.Ocjena2 + p.Ocjena3 + p.Ocjena4 + p.Sklad, p.Ocjena1) AS Bodovi
	FROM Ptica p JOIN Izlozba i ON i.Izlozba_ID = p.Izlozba_ID JOIN Vrsta_Izlozbe v ON v.Vrsta_Izlozbe_ID = i.Vrsta_Izlozbe_ID
	JOIN Klasa k ON k.Klasa_ID = p.Klasa_ID JOIN Grupa g ON g.Grupa_ID = k.Grupa_ID JOIN Uzgajivac u ON u.Uzgajivac_ID = p.Uzgajivac_ID
	JOIN Drustvo d ON d.Drustvo_ID = u.Drustvo_ID LEFT JOIN Uzgajivac s ON s.Uzgajivac_ID = p.Sudac_ID;
CREATE PROCEDURE sp_rpt_NeocjenjenePtice(p_Izlozba_ID INT) SELECT Izlozba_ID, Ime_izlozbe, Ime_Vrste, IsKolekcija, Broj_Prstena1, Broj_Prstena2, Broj_Prstena3, Broj_Prstena4,
	Broj_Kafeza, COUNT(*) OVER () AS Ukupno FROM Ptica_Izlozbe WHERE Izlozba_ID = p_Izlozba_ID AND Ocjena1 IS NULL ORDER BY SlovoGrupe, Broj_Klase, Broj_Kafeza;
CREATE PROCEDURE sp_rpt_OsvojeniBodoviIMedaljePoDrustvima(p_Izlozba_ID INT) SELECT Izlozba_ID, Ime_izlozbe, Ime_Vrste, Ime_Drustva AS Drustvo, COUNT(*) AS Ptice,
	SUM(Mjesto <=> 1) AS Zlato, SUM(Mjesto <=> 2) AS Srebro, SUM(Mjesto <=> 3) AS Bronca, SUM(Bodovi) AS Bodovi, Prvi_dan, Zadnji_dan
	FROM Ptica_Izlozbe WHERE Izlozba_ID = p_Izlozba_ID GROUP BY Drustvo_ID ORDER BY SUM(Bodovi) DESC, Drustvo;
CREATE PROCEDURE sp_rpt_OsvojeniBodoviIMedaljePoIzlagacima(p_Izlozba_ID INT) SELECT Izlozba_ID, Ime_izlozbe, Ime AS Izlagac, Ime_Vrste, Ime_Drustva AS Drustvo, COUNT(*) AS Ptice,
	SUM(Mjesto <=> 1) AS Zlato, SUM(Mjesto <=> 2) AS Srebro, SUM(Mjesto <=> 3) AS Bronca, SUM(Bodovi) AS Bodovi, Prvi_dan, Zadnji_dan
	FROM Ptica_Izlozbe WHERE Izlozba_ID = p_Izlozba_ID GROUP BY Uzgajivac_ID ORDER BY SUM(Bodovi) DESC, Izlagac;
CREATE PROCEDURE sp_rpt_PrijavljenePticePoIzlozbi(p_Izlozba_ID INT) SELECT Izlozba_ID, Ime_izlozbe, Ime_Vrste, Ime_Drustva AS Drustvo, Ime AS Izlagac,
	COUNT(*) AS Prijavljene, COUNT(Broj_Prstena1) AS Sa_prstenom, Prvi_dan, Zadnji_dan
	FROM Ptica_Izlozbe WHERE Izlozba_ID = p_Izlozba_ID GROUP BY Uzgajivac_ID ORDER BY Drustvo, Izlagac;
CREATE PROCEDURE sp_rpt_PopisIzlagaca(p_Izlozba_ID INT) SELECT DISTINCT p.Izlozba_ID, p.Ime_izlozbe, p.Ime_Vrste, u.Maticni_Broj, u.Adresa, m.Naziv AS Mjesto, u.Telefon,
	u.Ime AS Ime_uzgajivaca, p.Ime_Drustva AS Naziv_drustva, d.Maticni_Broj AS Maticni_drustva, p.Prvi_dan, p.Zadnji_dan
	FROM Ptica_Izlozbe p JOIN Uzgajivac u ON u.Uzgajivac_ID = p.Uzgajivac_ID LEFT JOIN Mjesto m ON m.Mjesto_ID = u.Mjesto_ID JOIN Drustvo d ON d.Drustvo_ID = u.Drustvo_ID
	WHERE p.Izlozba_ID = p_Izlozba_ID ORDER BY Ime_uzgajivaca;
CREATE PROCEDURE sp_rpt_PticeISuci(p_Izlozba_ID INT) SELECT Izlozba_ID, Ime_izlozbe, Ime_Grupe, Ime_Klase, SlovoGrupe, Broj_Klase, Broj_Kafeza, IsKolekcija,
	Broj_Prstena1, Broj_Prstena2, Broj_Prstena3, Broj_Prstena4, Sudac_ID, Ime_sudije AS Ime, Ime_Vrste
	FROM Ptica_Izlozbe WHERE Izlozba_ID = p_Izlozba_ID ORDER BY SlovoGrupe, Broj_Klase, Broj_Kafeza;
CREATE PROCEDURE sp_rpt_nagradjeniIzlagaci(p_Izlozba_ID INT) SELECT Izlozba_ID, Ime_izlozbe, Ime_Vrste, SlovoGrupe, Ime_Grupe, Broj_Klase, Ime_Klase, Mjesto, Broj_Kafeza,
	Ime, CONCAT(Bodovi) AS Bodovi, Prvi_dan, Zadnji_dan, IF(IsKolekcija, CONCAT_WS(' ', Broj_Prstena1, Ocjena1), NULL) AS Podaci1,
	IF(IsKolekcija, CONCAT_WS(' ', Broj_Prstena2, Ocjena2), NULL) AS Podaci2, IF(IsKolekcija, CONCAT_WS(' ', Broj_Prstena3, Ocjena3), NULL) AS Podaci3,
	IF(IsKolekcija, CONCAT_WS(' ', Broj_Prstena4, Ocjena4), NULL) AS Podaci4, IF(IsKolekcija, NULL, CONCAT(Ocjena1)) AS Ocjena1Poj, IsKolekcija
	FROM Ptica_Izlozbe p WHERE Izlozba_ID = p_Izlozba_ID AND Mjesto IS NOT NULL ORDER BY SlovoGrupe, Broj_Klase, Mjesto, p.Bodovi DESC;
CREATE PROCEDURE sp_rpt_nagradjeniIzlagaciGrupe(p_Izlozba_ID INT) SELECT SlovoGrupe, Ime, Izlozba_ID, Ime_izlozbe, Prvi_dan, Zadnji_dan, Ime_Vrste, Ime_Grupe, Ime_Drustva,
	SUM(Bodovi) AS Bodovi, SUM(Tip_Klase = 'Lipohromska') AS Lipohromski, SUM(Tip_Klase = 'Melaninska') AS Melaninski, SUM(Tip_Klase = 'Mutacija') AS Mutacije
	FROM Ptica_Izlozbe WHERE Izlozba_ID = p_Izlozba_ID AND Mjesto IS NOT NULL GROUP BY SlovoGrupe, Uzgajivac_ID ORDER BY SlovoGrupe, SUM(Bodovi) DESC, Ime;
CREATE PROCEDURE sp_rpt_naljepnice(p_Izlozba_ID INT) SELECT Izlozba_ID, SlovoGrupe, Ime_Grupe, Ime_sudije, Broj_Klase, Ime_Klase, Mjesto, Broj_Kafeza, Ime, Bodovi, Ime_Drustva,
	CONCAT(Ocjena1) AS Ocjena1, CONCAT(Ocjena2) AS Ocjena2, CONCAT(Ocjena3) AS Ocjena3, CONCAT(Ocjena4) AS Ocjena4, IsKolekcija
	FROM Ptica_Izlozbe WHERE Izlozba_ID = p_Izlozba_ID ORDER BY SlovoGrupe, Broj_Klase, Broj_Kafeza;
CREATE PROCEDURE sp_rpt_naljepnice_kol(p_Izlozba_ID INT) SELECT Izlozba_ID, SlovoGrupe, Ime_Grupe, Broj_Klase, Ime_Klase, CONCAT(Sklad) AS Sklad, Mjesto, Broj_Kafeza, Ime, Bodovi,
	Ime_Drustva, CONCAT(Ocjena1) AS Ocjena1, CONCAT(Ocjena2) AS Ocjena2, CONCAT(Ocjena3) AS Ocjena3, CONCAT(Ocjena4) AS Ocjena4, IsKolekcija,
	CONCAT(Ocjena1 + Ocjena2 + Ocjena3 + Ocjena4) AS Suma, Ime_sudije FROM Ptica_Izlozbe WHERE Izlozba_ID = p_Izlozba_ID AND IsKolekcija ORDER BY SlovoGrupe, Broj_Klase, Broj_Kafeza;
CREATE PROCEDURE sp_rpt_naljepnice_poj(p_Izlozba_ID INT) SELECT Izlozba_ID, SlovoGrupe, Ime_Grupe, Broj_Klase, Ime_Klase, Mjesto, Broj_Kafeza, Ime, Bodovi, Ime_Drustva,
	CONCAT(Ocjena1) AS Ocjena1, CONCAT(Ocjena2) AS Ocjena2, CONCAT(Ocjena3) AS Ocjena3, CONCAT(Ocjena4) AS Ocjena4, IsKolekcija, Ime_sudije
	FROM Ptica_Izlozbe WHERE Izlozba_ID = p_Izlozba_ID AND NOT IsKolekcija ORDER BY SlovoGrupe, Broj_Klase, Broj_Kafeza;
