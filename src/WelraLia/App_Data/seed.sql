-- Rows the code relies on (state, role and phone type ids), the lookups the forms list, a few
-- disciplines and the coordinator account to sign in with (coordinador / welralia).

INSERT INTO Estado (idEstado, descripcion) VALUES (1, 'Activo'), (2, 'Eliminado'), (3, 'Suspendido');
INSERT INTO EstadoPersona (idEstado, descripcion) VALUES (1, 'Activo'), (2, 'Eliminado'), (3, 'Suspendido');
INSERT INTO EstadoHorario (idEstado, descripcion) VALUES (1, 'Activo'), (2, 'Eliminado'), (3, 'Suspendido');

INSERT INTO Rol (idRol, nombre) VALUES (1, 'Coordinador'), (2, 'Alumno'), (3, 'Secretario'), (4, 'Administrador'), (5, 'Profesor'), (6, 'Utilero');

INSERT INTO TipoTelefono (idTipo, descripcion) VALUES (1, 'Fijo'), (2, 'Celular');
INSERT INTO TipoDocumento (codTipoDocumento, nombre) VALUES (1, 'DNI'), (2, 'LC'), (3, 'LE'), (4, 'Pasaporte');
INSERT INTO Sexo (idSexo, descripcion) VALUES (1, 'Femenino'), (2, 'Masculino');

INSERT INTO Provincia (codProvincia, nombre) VALUES (1, 'Córdoba'), (2, 'Buenos Aires');
INSERT INTO Localidad (codLocalidad, nombre, codProvincia) VALUES (1, 'Córdoba', 1), (2, 'Villa Carlos Paz', 1), (3, 'La Plata', 2);
INSERT INTO Barrio (codBarrio, nombre, codigoPostal, codLocalidad) VALUES
    (1, 'Nueva Córdoba', 5000, 1), (2, 'General Paz', 5000, 1), (3, 'Centro', 5152, 2), (4, 'Tolosa', 1900, 3);

INSERT INTO GrupoSanguineo (idGrupoSanguineo, descripcion) VALUES (1, 'A'), (2, 'B'), (3, 'AB'), (4, '0');
INSERT INTO Factor (idFactor, descripcion) VALUES (1, 'Positivo'), (2, 'Negativo');
INSERT INTO TipoAntecedente (idTipoAntecedente, descripcion) VALUES (1, 'Alergia'), (2, 'Enfermedad'), (3, 'Lesión'), (4, 'Cirugía');
INSERT INTO TipoCatedra (idTipoCatedra, nombre) VALUES (1, 'Teórica'), (2, 'Práctica');
INSERT INTO TipoEvaluacion (idTipoEvaluacion, descripcion) VALUES (1, 'Parcial'), (2, 'Final'), (3, 'Muestra');

INSERT INTO Disciplina (codDisciplina, nombre, descripcion, idEstado) VALUES
    (1, 'Tango', 'Tango de salón y escenario', 1), (2, 'Folklore', 'Danzas folklóricas argentinas', 1),
    (3, 'Danza Clásica', 'Ballet', 1), (4, 'Jazz', 'Jazz y comedia musical', 1);

INSERT INTO Domicilio (codDomicilio, calle, numero, codBarrio) VALUES (1, 'Obispo Trejo', '300', 1);
INSERT INTO Usuario (nombreUsuario, contraseña) VALUES ('coordinador', 'h17HC4kLYxrTew4TxOuKWdECLEVU34N8XEfnhz1qLxQSZYaG'); -- contraseña welralia, con sal y hash (MembershipService)
INSERT INTO UsuarioXRol (nombreUsuario, idRol) VALUES ('coordinador', 1);
INSERT INTO Persona (codTipoDocumento, nroDocumento, nombre, apellido, fechaNacimiento, idSexo, mail, idEstado, nombreUsuario, codDomicilio)
    VALUES (1, 20111222, 'Laura', 'Gómez', '1975-04-10', 1, 'coordinacion@escuela.example', 1, 'coordinador', 1);
