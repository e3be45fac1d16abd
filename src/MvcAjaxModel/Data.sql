-- The site's tables, as the model's SSDL names them, and their data; start.sh loads this at each start.
DROP TABLE IF EXISTS "City", "Country";
CREATE TABLE "Country" ("Id" int NOT NULL, "Code" varchar(10) PRIMARY KEY, "Name" varchar(50));
CREATE TABLE "City" ("Id" int PRIMARY KEY, "Name" varchar(50), "CountryCode" varchar(10) REFERENCES "Country");
INSERT INTO "Country" VALUES (1, 'FR', 'France'), (2, 'DE', 'Germany'), (3, 'IT', 'Italy'), (4, 'IS', 'Iceland');
INSERT INTO "City" VALUES (1, 'Paris', 'FR'), (2, 'Lyon', 'FR'), (3, 'Marseille', 'FR'),
	(4, 'Berlin', 'DE'), (5, 'Hamburg', 'DE'), (6, 'Munich', 'DE'),
	(7, 'Rome', 'IT'), (8, 'Milan', 'IT'), (9, 'Naples', 'IT');
