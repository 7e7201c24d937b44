-- Sample favourites, headings and Mass-reading table for Prebib3.sdf. The build turns it into
-- a SQLite file.
CREATE TABLE tblFavorites (RedakID INTEGER PRIMARY KEY, KraticaKnjige TEXT, Poglavlje INTEGER, PocRedak INTEGER, KrajRedak INTEGER, Tekst TEXT);
CREATE TABLE tblNaslovi (ID INTEGER PRIMARY KEY, Relative TEXT, Relations INTEGER, Kljuc TEXT, Text TEXT, Knjiga INTEGER, PocPoglavlje INTEGER, PocRedak TEXT, ZavPoglavlje INTEGER, ZavRedak TEXT);
CREATE TABLE tblTablicaCitanja (ID INTEGER PRIMARY KEY, Vrijeme TEXT, Ciklus TEXT, Tjedan INTEGER, Dan INTEGER, PrvoCitanje TEXT, Psalam TEXT, DrugoCitanje TEXT, Evandjelje TEXT, Opis TEXT);
INSERT INTO tblFavorites VALUES
(432,'Iv',3,16,18,'Bog je toliko ljubio svijet da mu je dao sve što ima. On ne dođe suditi svijetu, nego da svijet bude spašen. Tko vjeruje, ne stoji pred sudom.'),
(92,'Ps',16,8,8,'Gospodin je uvijek preda mnom, zato ne posrćem.'),
(227,'Iz',55,1,1,'Dođite k vodi svi koji ste žedni, dođite i bez novca.'),
(344,'Mk',16,6,6,'Ne bojte se, on nije ovdje, ustao je.');
INSERT INTO tblNaslovi VALUES
(1,'',0,'Bib','BIBLIJA',0,0,'',0,''),
(2,'Bib',0,'SZ','Stari zavjet',0,0,'',0,''),
(3,'SZ',0,'POST','Knjiga Postanka',0,0,'',0,''),
(4,'POST',0,'POST1','Stvaranje svijeta',1,1,'1',2,'4'),
(5,'POST',0,'POST22','Abrahamova kušnja',1,22,'1',22,'18'),
(6,'SZ',0,'IZL','Knjiga Izlaska',0,0,'',0,''),
(7,'IZL',0,'IZL14','Prijelaz preko mora',2,14,'15',14,'31'),
(8,'IZL',0,'IZL15','Mojsijeva pjesma',2,15,'1',15,'18'),
(9,'Bib',0,'NZ','Novi zavjet',0,0,'',0,''),
(10,'NZ',0,'MK','Evanđelje po Marku',0,0,'',0,''),
(11,'MK',0,'MK16','Uskrsnuće Isusovo',48,16,'1',16,'8'),
(12,'NZ',0,'IV','Evanđelje po Ivanu',0,0,'',0,''),
(13,'IV',0,'IV1','Riječ je tijelom postala',50,1,'1',1,'18'),
(14,'IV',0,'IV3','Razgovor s Nikodemom',50,3,'1',3,'21');
INSERT INTO tblTablicaCitanja VALUES
(1,'Advent','B',3,1,'Iz 61,1-2.10-11','Lk 1,46-50.53-54','1 Sol 5,16-24','Iv 1,6-8.19-28',NULL),
(2,'KrozGodinu','I',2,4,'Heb 7,1-3.15-17','Ps 110,1-4',NULL,'Mk 3,1-6',NULL),
(3,'Bozic','PON',50,25,'Iz 9,1-6','Ps 96,1-3.11-13','Tit 2,11-14','Lk 2,1-14','BOŽIĆ - Polnoćka'),
(4,'Bozic','JUT',50,25,'Iz 62,11-12','Ps 97,1.6.11-12','Tit 3,4-7','Lk 2,15-20','BOŽIĆ - Misa zornica'),
(5,'Bozic','DAN',50,25,'Iz 52,7-10','Ps 98,1-6','Heb 1,1-6','Iv 1,1-18','BOŽIĆ - Danja misa'),
(6,'Korizma','PEP',0,4,'Jl 2,12-18','Ps 51,3-6.12-14.17','2 Kor 5,20-6,2','Mt 6,1-6.16-18','PEPELNICA - Čista srijeda');
