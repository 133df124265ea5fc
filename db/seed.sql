-- Seed data for DalnoLia, loaded by db/setup.sh after DalnoLia.SchemaExport has created the tables.
-- Sign-in: user admin, password secreto (role 1, every module).
INSERT INTO Rol (ID, Name) VALUES (1, 'Administrador'), (2, 'Medico');
INSERT INTO ModuleByRol (ID, Module, IDRol) VALUES
  (1, 'Usuario', 1), (2, 'Ciudad', 1), (3, 'Colegio', 1), (4, 'Grupo', 1), (5, 'Poblacion', 1),
  (6, 'Factor', 1), (7, 'Enfermedad', 1), (8, 'Analisis', 1), (9, 'Analisis', 2), (10, 'Poblacion', 2);
INSERT INTO User (IDUser, Name, LastName, User, Password, IDRol) VALUES
  (1, 'Ana', 'Torres', 'admin', PASSWORD('secreto'), 1),
  (2, 'Luis', 'Quispe', 'lquispe', PASSWORD('medico'), 2);
INSERT INTO Ciudad (ID, Name) VALUES (1, 'Lima'), (2, 'Cusco'), (3, 'Arequipa');
INSERT INTO Colegio (ID, Name, Address, IDCiudad) VALUES
  (1, 'San Martin', 'Av. Grau 120', 1), (2, 'Santa Rosa', 'Jr. Puno 45', 2), (3, 'Belen', 'Av. Ejercito 300', 3);
INSERT INTO Grupo (ID, Name) VALUES (1, 'Primero A'), (2, 'Segundo B'), (3, 'Tercero C');
INSERT INTO Poblacion (ID, Name, LastName, District, IDCiudad, IDColegio, IDGrupo) VALUES
  (1, 'Carlos', 'Mamani', 'Miraflores', 1, 1, 1),
  (2, 'Rosa', 'Huaman', 'Wanchaq', 2, 2, 2),
  (3, 'Jorge', 'Flores', 'Cayma', 3, 3, 3);
INSERT INTO Factor (ID, Name) VALUES (1, 'Glucosa'), (2, 'Presion arterial'), (3, 'Indice de masa corporal');
INSERT INTO Enfermedad (ID, Name) VALUES (1, 'Diabetes'), (2, 'Hipertension'), (3, 'Obesidad');
INSERT INTO FactorByDisease (ID, IDEnfermedad, IDFactor, Symbol, Valor) VALUES
  (1, 1, 1, '>', 126), (2, 2, 2, '>', 140), (3, 3, 3, '>', 30), (4, 3, 1, '>', 110);
INSERT INTO Analisis (ID, IDEnfermedad, IDFactor, IDPoblacion, Valor, Date) VALUES
  (1, 1, 1, 1, 98, '2026-03-10'), (2, 2, 2, 2, 120, '2026-04-02'), (3, 3, 3, 3, 27, '2026-05-21');
