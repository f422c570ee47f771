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
