-- WelraLia schema for SQLite, one table per LINQ to SQL entity class; types follow each
-- ColumnAttribute DbType, identity keys are INTEGER PRIMARY KEY AUTOINCREMENT.

CREATE TABLE Agenda (
    idAgenda INTEGER PRIMARY KEY AUTOINCREMENT,
    fechaInicio DATETIME,
    fechaFin DATETIME
);

CREATE TABLE Alumno (
    idAlumno INTEGER PRIMARY KEY AUTOINCREMENT,
    codTipoDocumento INTEGER NOT NULL,
    nroDocumento INTEGER NOT NULL,
    fechaAlta DATE,
    fechaBaja DATE,
    idEstado INTEGER,
    codTipoDocTutor INTEGER,
    nroDocTutor INTEGER
);

CREATE TABLE AlumnoXCurso (
    idAlumno INTEGER NOT NULL,
    idCurso INTEGER NOT NULL,
    PRIMARY KEY (idAlumno, idCurso)
);

CREATE TABLE AlumnoXGrupo (
    idGrupoBaile INTEGER NOT NULL,
    año INTEGER NOT NULL,
    idAlumno INTEGER NOT NULL,
    PRIMARY KEY (idGrupoBaile, año, idAlumno)
);

CREATE TABLE Antecedente (
    idAntecedente INTEGER PRIMARY KEY AUTOINCREMENT,
    idFichaMedica INTEGER,
    idTipoAntecedente INTEGER,
    descripcion CHAR(100),
    fechaActualizacion DATE
);

CREATE TABLE Barrio (
    codBarrio INTEGER PRIMARY KEY AUTOINCREMENT,
    nombre CHAR(45),
    codigoPostal INTEGER,
    codLocalidad INTEGER
);

CREATE TABLE Catedra (
    codCatedra INTEGER PRIMARY KEY AUTOINCREMENT,
    denominacion CHAR(30),
    idEstado INTEGER,
    codDisciplina INTEGER,
    idTipoCatedra INTEGER
);

CREATE TABLE Coreografia (
    codCoreografia INTEGER PRIMARY KEY AUTOINCREMENT,
    nombre CHAR(50),
    codCatedra INTEGER
);

CREATE TABLE CuotaAlumno (
    nroCuota INTEGER NOT NULL,
    año INTEGER NOT NULL,
    idAlumno INTEGER NOT NULL,
    mes CHAR(15),
    fechaVencimiento DATE,
    importeTotal INTEGER,
    idPagoCuota INTEGER,
    PRIMARY KEY (nroCuota, año, idAlumno)
);

CREATE TABLE CuotaDisciplina (
    idCuotaDisciplina INTEGER PRIMARY KEY AUTOINCREMENT,
    codCatedra INTEGER,
    monto INTEGER
);

CREATE TABLE CuotaGrupo (
    idCuotaGrupo INTEGER PRIMARY KEY AUTOINCREMENT,
    idGrupo INTEGER,
    monto INTEGER
);

CREATE TABLE CurriculumVitae (
    idCurriculumVitae INTEGER PRIMARY KEY AUTOINCREMENT,
    idProfesor INTEGER
);

CREATE TABLE Curso (
    codCurso INTEGER PRIMARY KEY AUTOINCREMENT,
    codDisciplina INTEGER,
    codCatedra INTEGER,
    nombre CHAR(45),
    año INTEGER,
    cupo INTEGER,
    idEstado INTEGER,
    idProfesor INTEGER
);

CREATE TABLE DetalleCuotaDisciplina (
    idDetalleCuotaDisciplina INTEGER PRIMARY KEY AUTOINCREMENT,
    nroCuota INTEGER,
    año INTEGER,
    idAlumno INTEGER,
    idCuotaDisciplina INTEGER
);

CREATE TABLE DetalleCuotaGrupo (
    idDetalleCuotaGrupo INTEGER PRIMARY KEY AUTOINCREMENT,
    nroCuota INTEGER,
    año INTEGER,
    idAlumno INTEGER,
    idCuotaGrupo INTEGER
);

CREATE TABLE DetalleEvaluacion (
    idDetalleEvaluacion INTEGER PRIMARY KEY AUTOINCREMENT,
    fecha DATE,
    calificacion INTEGER,
    observaciones CHAR(50),
    idEvaluacion INTEGER,
    idAlumno INTEGER,
    estadoPago CHAR(10)
);

CREATE TABLE DetalleGrupoBaile (
    idGrupoBaile INTEGER NOT NULL,
    año INTEGER NOT NULL,
    cupo INTEGER,
    idProfesor INTEGER,
    fechaInicio DATE,
    idEstado INTEGER,
    PRIMARY KEY (idGrupoBaile, año)
);

CREATE TABLE DetalleInscripcionCurso (
    idDetalleInscripcionCurso INTEGER PRIMARY KEY AUTOINCREMENT,
    nroInscripcion INTEGER NOT NULL,
    idCurso INTEGER
);

CREATE TABLE DetalleInscripcionGrupo (
    idDetalleInscripcionGrupo INTEGER PRIMARY KEY AUTOINCREMENT,
    nroInscripcion INTEGER NOT NULL,
    idGrupoBaile INTEGER,
    año INTEGER
);

CREATE TABLE DetallePagoCuotaDisciplina (
    idDetallePagoCuotaDisciplina INTEGER PRIMARY KEY AUTOINCREMENT,
    idPagoCuota INTEGER,
    idDetalleCuotaDisciplina INTEGER,
    fecha DATE
);

CREATE TABLE DetallePagoCuotaGrupo (
    idDetallePagoCuotaGrupo INTEGER PRIMARY KEY AUTOINCREMENT,
    idPagoCuota INTEGER,
    idDetalleCuotaGrupo INTEGER,
    fecha DATE
);

CREATE TABLE Disciplina (
    codDisciplina INTEGER PRIMARY KEY AUTOINCREMENT,
    nombre CHAR(30),
    descripcion CHAR(50),
    idEstado INTEGER
);

CREATE TABLE Domicilio (
    codDomicilio INTEGER PRIMARY KEY AUTOINCREMENT,
    calle CHAR(45),
    numero CHAR(10),
    depto CHAR(8),
    piso CHAR(10),
    codBarrio INTEGER
);

CREATE TABLE Estado (
    idEstado INTEGER PRIMARY KEY AUTOINCREMENT,
    descripcion CHAR(15)
);

CREATE TABLE EstadoHorario (
    idEstado INTEGER PRIMARY KEY AUTOINCREMENT,
    descripcion CHAR(15)
);

CREATE TABLE EstadoPersona (
    idEstado INTEGER PRIMARY KEY AUTOINCREMENT,
    descripcion CHAR(15)
);

CREATE TABLE Evaluacion (
    idEvaluacion INTEGER PRIMARY KEY AUTOINCREMENT,
    fechaInicio DATE,
    idTipoEvaluacion INTEGER,
    idCurso INTEGER,
    fechaFin DATE,
    monto INTEGER,
    descripcion CHAR(50)
);

CREATE TABLE Experiencia (
    idExperiencia INTEGER PRIMARY KEY AUTOINCREMENT,
    idCurriculumVitae INTEGER
);

CREATE TABLE Factor (
    idFactor INTEGER PRIMARY KEY AUTOINCREMENT,
    descripcion CHAR(10)
);

CREATE TABLE FichaMedica (
    idFichaMedica INTEGER PRIMARY KEY AUTOINCREMENT,
    codTipoDocumento INTEGER,
    nroDocumento INTEGER,
    idGrupoSanguineo INTEGER,
    idFactor INTEGER,
    aptoFisico CHAR(10),
    obraSocial CHAR(45),
    observaciones CHAR(100)
);

CREATE TABLE Formacion (
    idFormacion INTEGER PRIMARY KEY AUTOINCREMENT,
    idCurriculumVitae INTEGER
);

CREATE TABLE GrupoBaile (
    idGrupoBaile INTEGER PRIMARY KEY AUTOINCREMENT,
    nombre CHAR(45),
    descripcion CHAR(50),
    idEstado INTEGER
);

CREATE TABLE GrupoSanguineo (
    idGrupoSanguineo INTEGER PRIMARY KEY AUTOINCREMENT,
    descripcion CHAR(5)
);

CREATE TABLE HorarioCurso (
    idHorarioCurso INTEGER PRIMARY KEY AUTOINCREMENT,
    codCurso INTEGER,
    idAgenda INTEGER,
    diaCursado CHAR(12) NOT NULL,
    horaInicio CHAR(5) NOT NULL,
    horaFin CHAR(5) NOT NULL,
    idEstado INTEGER
);

CREATE TABLE HorarioGrupo (
    idHorarioGrupo INTEGER PRIMARY KEY AUTOINCREMENT,
    idGrupoBaile INTEGER,
    año INTEGER,
    idAgenda INTEGER,
    diaCursado CHAR(12) NOT NULL,
    horaInicio CHAR(5) NOT NULL,
    horaFin CHAR(5) NOT NULL,
    idEstado INTEGER
);

CREATE TABLE Inscripcion (
    nroInscripcion INTEGER PRIMARY KEY AUTOINCREMENT,
    fecha DATETIME,
    idAlumno INTEGER,
    nroMatricula INTEGER
);

CREATE TABLE Localidad (
    codLocalidad INTEGER PRIMARY KEY AUTOINCREMENT,
    nombre CHAR(45),
    codProvincia INTEGER
);

CREATE TABLE MaterialEstudio (
    idMaterial INTEGER PRIMARY KEY AUTOINCREMENT,
    codCurso INTEGER NOT NULL,
    binario BLOB NOT NULL,
    nombre CHAR(50),
    extension CHAR(10)
);

CREATE TABLE MaterialEstudioCatedra (
    idMaterialCatedra INTEGER PRIMARY KEY AUTOINCREMENT,
    codCatedra INTEGER NOT NULL,
    binario BLOB NOT NULL,
    nombre VARCHAR(200),
    extension NCHAR(10)
);

CREATE TABLE Matricula (
    idMatricula INTEGER PRIMARY KEY AUTOINCREMENT,
    monto INTEGER,
    año INTEGER
);

CREATE TABLE PagoCuota (
    idPagoCuota INTEGER PRIMARY KEY AUTOINCREMENT,
    fechaPagoFinal DATE
);

CREATE TABLE PagoMatricula (
    nroMatricula INTEGER PRIMARY KEY AUTOINCREMENT,
    fechaPago DATE,
    idMatricula INTEGER
);

CREATE TABLE Persona (
    codTipoDocumento INTEGER NOT NULL,
    nroDocumento INTEGER NOT NULL,
    nombre CHAR(30),
    apellido CHAR(30),
    fechaNacimiento DATE,
    idSexo INTEGER,
    mail CHAR(45),
    idEstado INTEGER,
    nombreUsuario CHAR(30),
    codDomicilio INTEGER,
    PRIMARY KEY (codTipoDocumento, nroDocumento)
);

CREATE TABLE Premio (
    idPremio INTEGER PRIMARY KEY AUTOINCREMENT,
    idCurriculumVitae INTEGER
);

CREATE TABLE Profesor (
    idProfesor INTEGER PRIMARY KEY AUTOINCREMENT,
    codTipoDocumento INTEGER,
    nroDocumento INTEGER,
    idEstado INTEGER,
    fechaAlta DATE,
    fechaBaja DATE
);

CREATE TABLE Provincia (
    codProvincia INTEGER PRIMARY KEY AUTOINCREMENT,
    nombre CHAR(45)
);

CREATE TABLE Rol (
    idRol INTEGER PRIMARY KEY AUTOINCREMENT,
    nombre CHAR(30)
);

CREATE TABLE Sexo (
    idSexo INTEGER PRIMARY KEY AUTOINCREMENT,
    descripcion CHAR(15)
);

CREATE TABLE Telefono (
    numero CHAR(20) NOT NULL,
    idTipo INTEGER,
    codTipoDocumento INTEGER,
    nroDocumento INTEGER,
    PRIMARY KEY (numero)
);

CREATE TABLE TipoAntecedente (
    idTipoAntecedente INTEGER PRIMARY KEY AUTOINCREMENT,
    descripcion CHAR(30)
);

CREATE TABLE TipoCatedra (
    idTipoCatedra INTEGER PRIMARY KEY AUTOINCREMENT,
    nombre CHAR(45) NOT NULL
);

CREATE TABLE TipoDocumento (
    codTipoDocumento INTEGER PRIMARY KEY AUTOINCREMENT,
    nombre CHAR(15)
);

CREATE TABLE TipoEvaluacion (
    idTipoEvaluacion INTEGER PRIMARY KEY AUTOINCREMENT,
    descripcion CHAR(30)
);

CREATE TABLE TipoTelefono (
    idTipo INTEGER PRIMARY KEY AUTOINCREMENT,
    descripcion CHAR(15) NOT NULL
);

CREATE TABLE Usuario (
    nombreUsuario CHAR(30) NOT NULL,
    contraseña CHAR(48),
    PRIMARY KEY (nombreUsuario)
);

CREATE TABLE UsuarioXRol (
    nombreUsuario CHAR(30) NOT NULL,
    idRol INTEGER NOT NULL,
    PRIMARY KEY (nombreUsuario, idRol)
);
