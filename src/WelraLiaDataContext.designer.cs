#pragma warning disable 1591

namespace WelraLia.Models
{
	using System.Configuration;
	using System.Data.Common;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Opens the connection named WelraLiaConnectionString through the ADO.NET provider its
	/// providerName registers (DbProviderFactories), so the same code runs on SQL Server or on the
	/// stand-in of stubs/.
	/// </summary>
	public partial class WelraLiaDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public WelraLiaDataContext() : 
				base(CrearConexion(), mappingSource)
		{
		}
		
		private static DbConnection CrearConexion()
		{
			ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["WelraLiaConnectionString"];
			DbConnection connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection();
			connection.ConnectionString = settings.ConnectionString;
			return connection;
		}
		
		public System.Data.Linq.Table<Alumno> Alumno
		{
			get
			{
				return this.GetTable<Alumno>();
			}
		}
		
		public System.Data.Linq.Table<AlumnoXCurso> AlumnoXCurso
		{
			get
			{
				return this.GetTable<AlumnoXCurso>();
			}
		}
		
		public System.Data.Linq.Table<AlumnoXGrupo> AlumnoXGrupos
		{
			get
			{
				return this.GetTable<AlumnoXGrupo>();
			}
		}
		
		public System.Data.Linq.Table<Antecedente> Antecedentes
		{
			get
			{
				return this.GetTable<Antecedente>();
			}
		}
		
		public System.Data.Linq.Table<Barrio> Barrios
		{
			get
			{
				return this.GetTable<Barrio>();
			}
		}
		
		public System.Data.Linq.Table<Catedra> Catedra
		{
			get
			{
				return this.GetTable<Catedra>();
			}
		}
		
		public System.Data.Linq.Table<Coreografia> Coreografia
		{
			get
			{
				return this.GetTable<Coreografia>();
			}
		}
		
		public System.Data.Linq.Table<CuotaAlumno> CuotaAlumnos
		{
			get
			{
				return this.GetTable<CuotaAlumno>();
			}
		}
		
		public System.Data.Linq.Table<Curso> Curso
		{
			get
			{
				return this.GetTable<Curso>();
			}
		}
		
		public System.Data.Linq.Table<DetalleGrupoBaile> DetalleGrupoBaile
		{
			get
			{
				return this.GetTable<DetalleGrupoBaile>();
			}
		}
		
		public System.Data.Linq.Table<DetalleInscripcionCurso> DetalleInscripcionCurso
		{
			get
			{
				return this.GetTable<DetalleInscripcionCurso>();
			}
		}
		
		public System.Data.Linq.Table<DetalleInscripcionGrupo> DetalleInscripcionGrupo
		{
			get
			{
				return this.GetTable<DetalleInscripcionGrupo>();
			}
		}
		
		public System.Data.Linq.Table<DetallePagoCuotaDisciplina> DetallePagoCuotaDisciplinas
		{
			get
			{
				return this.GetTable<DetallePagoCuotaDisciplina>();
			}
		}
		
		public System.Data.Linq.Table<DetallePagoCuotaGrupo> DetallePagoCuotaGrupos
		{
			get
			{
				return this.GetTable<DetallePagoCuotaGrupo>();
			}
		}
		
		public System.Data.Linq.Table<Disciplina> Disciplina
		{
			get
			{
				return this.GetTable<Disciplina>();
			}
		}
		
		public System.Data.Linq.Table<Domicilio> Domicilios
		{
			get
			{
				return this.GetTable<Domicilio>();
			}
		}
		
		public System.Data.Linq.Table<Factor> Factor
		{
			get
			{
				return this.GetTable<Factor>();
			}
		}
		
		public System.Data.Linq.Table<FichaMedica> FichaMedicas
		{
			get
			{
				return this.GetTable<FichaMedica>();
			}
		}
		
		public System.Data.Linq.Table<GrupoBaile> GrupoBaile
		{
			get
			{
				return this.GetTable<GrupoBaile>();
			}
		}
		
		public System.Data.Linq.Table<GrupoSanguineo> GrupoSanguineo
		{
			get
			{
				return this.GetTable<GrupoSanguineo>();
			}
		}
		
		public System.Data.Linq.Table<HorarioCurso> HorarioCurso
		{
			get
			{
				return this.GetTable<HorarioCurso>();
			}
		}
		
		public System.Data.Linq.Table<HorarioGrupo> HorarioGrupo
		{
			get
			{
				return this.GetTable<HorarioGrupo>();
			}
		}
		
		public System.Data.Linq.Table<Inscripcion> Inscripcion
		{
			get
			{
				return this.GetTable<Inscripcion>();
			}
		}
		
		public System.Data.Linq.Table<Localidad> Localidads
		{
			get
			{
				return this.GetTable<Localidad>();
			}
		}
		
		public System.Data.Linq.Table<MaterialEstudioCatedra> MaterialEstudioCatedras
		{
			get
			{
				return this.GetTable<MaterialEstudioCatedra>();
			}
		}
		
		public System.Data.Linq.Table<MaterialEstudio> MaterialEstudios
		{
			get
			{
				return this.GetTable<MaterialEstudio>();
			}
		}
		
		public System.Data.Linq.Table<PagoCuota> PagoCuotas
		{
			get
			{
				return this.GetTable<PagoCuota>();
			}
		}
		
		public System.Data.Linq.Table<PagoMatricula> PagoMatriculas
		{
			get
			{
				return this.GetTable<PagoMatricula>();
			}
		}
		
		public System.Data.Linq.Table<Persona> Personas
		{
			get
			{
				return this.GetTable<Persona>();
			}
		}
		
		public System.Data.Linq.Table<Profesor> Profesors
		{
			get
			{
				return this.GetTable<Profesor>();
			}
		}
		
		public System.Data.Linq.Table<Provincia> Provincias
		{
			get
			{
				return this.GetTable<Provincia>();
			}
		}
		
		public System.Data.Linq.Table<Rol> Rols
		{
			get
			{
				return this.GetTable<Rol>();
			}
		}
		
		public System.Data.Linq.Table<Sexo> Sexo
		{
			get
			{
				return this.GetTable<Sexo>();
			}
		}
		
		public System.Data.Linq.Table<Telefono> Telefonos
		{
			get
			{
				return this.GetTable<Telefono>();
			}
		}
		
		public System.Data.Linq.Table<TipoAntecedente> TipoAntecedente
		{
			get
			{
				return this.GetTable<TipoAntecedente>();
			}
		}
		
		public System.Data.Linq.Table<TipoCatedra> TipoCatedra
		{
			get
			{
				return this.GetTable<TipoCatedra>();
			}
		}
		
		public System.Data.Linq.Table<TipoDocumento> TipoDocumentos
		{
			get
			{
				return this.GetTable<TipoDocumento>();
			}
		}
		
		public System.Data.Linq.Table<UsuarioXRol> UsuarioXRols
		{
			get
			{
				return this.GetTable<UsuarioXRol>();
			}
		}
		
		public System.Data.Linq.Table<Usuario> Usuarios
		{
			get
			{
				return this.GetTable<Usuario>();
			}
		}
	}
}
#pragma warning restore 1591
